/*
 * Describes the place of taking over with the usual party fields plus a timeWindow member. Unlike
 * the other party classes, it types its notification parties as
 * AdditionalDeliveryNotificationParty, so each entry has a declared email address.
 */
using System.Collections.Generic;

namespace DorvaLin.Models.ZaldaZa
{
    public class PlaceOfTakingOver
    {
        public string accountId { get; set; }
        public List<AdditionalDeliveryNotificationParty> additionalDeliveryNotificationParties { get; set; }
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
        /// The tax and trader identifiers are object-typed, so any value fits them, while accountId
        /// here is a plain string.
        /// </summary>
        public object taxIdentificationNumber { get; set; }
        public object taxIdentificationNumberType { get; set; }
        public TimeWindow timeWindow { get; set; }
        public object traderIdentificationNumber { get; set; }
    }
}
