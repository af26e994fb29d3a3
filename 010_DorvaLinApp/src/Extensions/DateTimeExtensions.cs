/*
 * Converts a Unix timestamp in seconds to local time.
 */
namespace DorvaLin.App.Extensions
{
    public static class DateTimeExtensions
    {
        public static DateTime ToDateTime(this long unixTimeStamp)
        {
            // The epoch is set as UTC so that ToLocalTime shifts it by the device's time zone
            // offset.
            DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }
    }
}
