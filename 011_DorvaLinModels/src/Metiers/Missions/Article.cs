using System;
using System.Collections.Generic;
using DorvaLin.Utility;

namespace DorvaLin.Models.Metiers.Missions
{
    /// <summary>
    /// One goods line of a transport order.
    /// </summary>
    public class Article
    {
        public string Code { get; set; }
        public string Label { get; set; }   //  Texte technique, libre 
        public string ArticleCode { get; set; }   
        public string ArticleCodeDetail { get; set; }
        public string ArticleLabel { get; set; }     // Texte technique, libre
        public string ArticleLabelDetail { get; set; }
        public string LotCode { get; set; }

        public string WrappingMode { get; set; }
        public double WrappingQuantity{ get; set; }

        public string UnitCode { get; set; }      // Unité (ONU)
        public string ReceivedUnitCode { get; set; }       // Unité code de l'expéditeur
        public string ShortUnitCode { get; set; }
        public string ReceivedShortUnitCode { get; set; }

        public double Quantity { get; set; }
        public double NetWeight { get; set; }
        public double GrossWeight { get; set; }
        public double Volume{ get; set; }

        public string DimensionCode { get; set; }
        public string DimensionDescription { get; set; }

        /// <summary>
        /// Used for goods in unwrapped bulk bins.
        /// </summary>
        public double Length { get; set; }               // 3 dimensions ajoutées pour les articles pour palox non emballés                                                
        public double Height { get; set; }               // Sinon on n'a pas la taille pour charger et décharger...
        public double Width { get; set; }

        public double TemperatureMin { get; set; }
        public double TemperatureMax { get; set; }

        public string PackagingCode { get; set; }
        /// <summary>
        /// Null when the goods have no expiry date.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Dangerous goods class, number and letter of the goods.
        /// </summary>
        public string Class { get; set; }
        public string Number { get; set; }
        public string Letter { get; set; }

        public int Pallets { get; set; }
        public int GroundPallets { get; set; }
        public int ParcelsQuantity { get; set; }
        public int HandlingUnitQuantity { get; set; }
        public double WeightKg { get; set; }
        public double WeightTon { get; set; }
        /// <summary>
        /// Custom quantities by position, as in TransportParameters.
        /// </summary>
        public List<double?> CustomQuantity { get; set; }
    }
}
