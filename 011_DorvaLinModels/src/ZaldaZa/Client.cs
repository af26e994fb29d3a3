/*
 * Describes the client party by contact, address and identifier fields. Its members match
 * Consignee and Consignor by name and type, and contactFaxNumber is the only member it has that
 * they lack.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class Client
    {
        public string accountId { get; set; }
        /// <summary>
        /// The notification parties are List&lt;object&gt;, so their entries carry no declared
        /// type.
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
        public string glnCode { get; set; }
        public string name { get; set; }
        public string postalBox { get; set; }
        public string postalCode { get; set; }
        public string roleId { get; set; }
        public string streetName { get; set; }
        public string addressComplement { get; set; }
        public string submittedAccountEmailAddress { get; set; }
        /// <summary>
        /// All three identifiers are typed object here, while Carrier types the same names as
        /// string, so any value fits these three.
        /// </summary>
        public object taxIdentificationNumber { get; set; }
        public object taxIdentificationNumberType { get; set; }
        public object traderIdentificationNumber { get; set; }
    }
}
