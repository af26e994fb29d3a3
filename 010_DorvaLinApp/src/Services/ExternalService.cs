using System.Globalization;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Models.Metiers.Missions;
using PhoneNumbers;

namespace DorvaLin.App.Services
{
    /// <summary>
    /// Hands calls, text messages, e-mails and navigation over to the device's own apps.
    /// </summary>
    public class ExternalService : IExternalService
    {
        public Task PhoneCall(string phoneNumber, string countryIso = "FR")
        {
            PhoneDialer.Default.Open(formatNumber(phoneNumber, countryIso));
            return Task.CompletedTask;
        }

        public Task SmsMessage(string phoneNumber, string countryIso = "FR", string body = "")
        {
            return Sms.Default.ComposeAsync(new Microsoft.Maui.ApplicationModel.Communication.SmsMessage(body, formatNumber(phoneNumber, countryIso)));
        }

        public Task EmailSend()
        {
            return Email.Default.ComposeAsync(new EmailMessage());
        }

        public Task GPSLocation(double latitude, double longitude, string pointName)
        {
            string point = string.Format(CultureInfo.InvariantCulture, "{0},{1}", latitude, longitude);
            return Launcher.Default.OpenAsync($"geo:{point}?q={point}({Uri.EscapeDataString(pointName ?? string.Empty)})");
        }

        /// <summary>
        /// By its GPS point when the address has one, else by its postal address.
        /// </summary>
        public Task GPSLocation(FullAddress fullAddress, string pointName)
        {
            if (fullAddress.Latitude != 0 || fullAddress.Longitude != 0)
            {
                return GPSLocation(fullAddress.Latitude, fullAddress.Longitude, pointName);
            }
            var parts = (fullAddress.Address ?? new List<string>()).Concat(new[] { fullAddress.Zipcode, fullAddress.Town, fullAddress.Country });
            string address = string.Join(" ", parts.Where(part => !string.IsNullOrWhiteSpace(part)));
            return Launcher.Default.OpenAsync($"geo:0,0?q={Uri.EscapeDataString(address)}");
        }

        /// <summary>
        /// The number in international form (+33612345678 for "06 12 34 56 78" in FR); a number that
        /// can't be parsed is passed on as it is.
        /// </summary>
        private static string formatNumber(string phoneNumber, string countryIso)
        {
            try
            {
                var phoneNumberUtil = PhoneNumberUtil.GetInstance();
                return phoneNumberUtil.Format(phoneNumberUtil.Parse(phoneNumber, countryIso), PhoneNumberFormat.E164);
            }
            catch (NumberParseException)
            {
                return phoneNumber;
            }
        }
    }
}
