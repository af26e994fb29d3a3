using DorvaLin.Models.Metiers.Enums;

namespace DorvaLin.Models.Metiers.Referentiels
{
    /// <summary>
    /// One field of an event. FieldName is the path of the value it reads and writes, e.g.
    /// "Order.Articles[0].Pallets".
    /// </summary>
    public class MobileEventField
    {
        public string FieldName { get; set; }
        public string FieldLabel { get; set; }
        public EMobileEventRequirement? Requirement { get; set; }
        /// <summary>
        /// Null when the back end gives no type.
        /// </summary>
        public ETypeField? Type { get; set; }
        /// <summary>
        /// Name of the MobileEventFieldTemplate the field expands into; empty for a plain field.
        /// </summary>
        public string Template { get; set; }
        /// <summary>
        /// Most documents the field takes; null for no limit.
        /// </summary>
        public int? MaxNumber { get; set; }
        /// <summary>
        /// Reference list the value is picked from, and the field it is linked to.
        /// </summary>
        public string DataSource { get; set; }
        public string Link { get; set; }
    }
}
