/*
 * Describes the carrier party by contact, address and tax or trader identifiers, plus a permit
 * number, estimated times of taking over and delivery, and license plate data. Unlike Client,
 * Consignee and Consignor, it types its three identifiers as strings.
 */
using System;
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class Carrier
    {
        public string accountId { get; set; }
        /// <summary>
        /// The notification parties are List&lt;object&gt;, so their entries have no declared
        /// shape, unlike PlaceOfTakingOver's typed list.
        /// </summary>
        public List<object> additionalDeliveryNotificationParties { get; set; }
        public string buildingNumber { get; set; }
        public string cityName { get; set; }
        public string contactEmailAddress { get; set; }
        public string contactName { get; set; }
        public string contactNote { get; set; }
        public string contactPhoneNumber { get; set; }
        public string contactFaxNumber { get; set; }
        public string countryCode { get; set; }
        public string countryName { get; set; }
        /// <summary>
        /// These two estimated times are non-nullable DateTime and read as DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime estimatedDateTimeOfDelivery { get; set; }
        public DateTime estimatedDateTimeOfTakingOver { get; set; }
        public string glnCode { get; set; }
        public LicensePlateData licensePlateData { get; set; }
        public string name { get; set; }
        public string permitNumber { get; set; }
        public string postalBox { get; set; }
        public string postalCode { get; set; }
        public string roleId { get; set; }
        public string streetName { get; set; }
        public string addressComplement { get; set; }
        public string submittedAccountEmailAddress { get; set; }
        public string taxIdentificationNumber { get; set; }
        public string taxIdentificationNumberType { get; set; }
        public string traderIdentificationNumber { get; set; }
    }
}
