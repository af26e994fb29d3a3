/*
 * Describes the consignee party by contact, address and identifier fields. Its members match
 * Consignor exactly in name and type, while Client adds contactFaxNumber to this same set.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class Consignee
    {
        public string accountId { get; set; }
        /// <summary>
        /// The notification parties are List&lt;object&gt;, so they have no declared shape here.
        /// </summary>
        public List<object> additionalDeliveryNotificationParties { get; set; }
        public string buildingNumber { get; set; }
        public string cityName { get; set; }
        public string contactEmailAddress { get; set; }
        public string contactName { get; set; }
        public string contactNote { get; set; }
        public string contactPhoneNumber { get; set; }
        public string countryCode { get; set; }
        public string countryName { get; set; }
        public string glnCode { get; set; }
        public string name { get; set; }
        public string postalBox { get; set; }
        public string postalCode { get; set; }
        public string roleId { get; set; }
        public string streetName { get; set; }
        public string addressComplement { get; set; }
        public string submittedAccountEmailAddress { get; set; }
        /// <summary>
        /// These three identifiers are typed object, so any value can be stored, unlike Carrier,
        /// which types them as strings.
        /// </summary>
        public object taxIdentificationNumber { get; set; }
        public object taxIdentificationNumberType { get; set; }
        public object traderIdentificationNumber { get; set; }
    }
}
