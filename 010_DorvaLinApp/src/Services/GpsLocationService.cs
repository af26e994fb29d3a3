using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Services
{
    /// <summary>
    /// Positions from the device's geolocation. Run is the loop of the background location
    /// service: it records a position every RUN_PERIOD_DELAY until cancelled.
    /// </summary>
    public class GpsLocationService : IGpsService
    {
        /// <summary>
        /// In milliseconds, the period of the position alarm.
        /// </summary>
        private const int RUN_PERIOD_DELAY = 30 * 1000;

        /// <summary>
        /// Null when no position can be had (permission refused, location off, timeout).
        /// </summary>
        public async Task<DorvaLin.Models.Metiers.Missions.Location> GetPosition()
        {
            try
            {
                var position = await Geolocation.Default.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(10)))
                               ?? await Geolocation.Default.GetLastKnownLocationAsync();
                if (position == null)
                {
                    return null;
                }
                return new DorvaLin.Models.Metiers.Missions.Location
                {
                    Latitude = position.Latitude,
                    Longitude = position.Longitude,
                    RetrievedDate = position.Timestamp
                };
            }
            catch (Exception ex)
            {
                LoggerService.Instance.Log("GetPosition - " + ex.Message);
                return null;
            }
        }

        public async Task Run(CancellationToken token)
        {
            while (true)
            {
                token.ThrowIfCancellationRequested();
                var position = await GetPosition();
                if (position != null)
                {
                    await App.Instance.AppTaskService.RequestLocation(position);
                }
                await Task.Delay(RUN_PERIOD_DELAY, token);
            }
        }
    }
}
