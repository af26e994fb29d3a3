/*
 * Holds a single email address, and PlaceOfTakingOver keeps a typed list of these.
 */
namespace DorvaLin.Models.ZaldaZa
{
    public class AdditionalDeliveryNotificationParty
    {
        public string emailAddress { get; set; }
    }
}
