/*
 * Outside actions: phone calls, SMS, email and map locations. Phone numbers come with a country
 * ISO code defaulting to "FR", and the SMS body defaults to empty.
 */
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Services.Interfaces
{
    public interface IExternalService
    {
        Task PhoneCall(string phoneNumber, string countryIso = "FR");
        Task SmsMessage(string phoneNumber, string countryIso = "FR", string body = "");
        Task EmailSend();
        Task GPSLocation(double latitude, double longitude, string pointName);
        Task GPSLocation(FullAddress fullAddress, string pointName);
    }
}
