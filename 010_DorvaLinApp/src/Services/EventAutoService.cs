using DorvaLin.App.Managers;
using DorvaLin.App.Models.App;
using DorvaLin.App.Models.Entities;
using DorvaLin.App.Models.Enums;
using DorvaLin.App.Models.Extensions;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Services
{
    /// <summary>
    /// Automatic events ("arrival on site"): run by the event-auto alarm every TimeLapseTriggering
    /// minutes.
    /// </summary>
    public class EventAutoService : IEventAutoService
    {
        /// <summary>
        /// Distance in kilometres from a mission's address under which the driver has arrived.
        /// </summary>
        private const double ARRIVAL_DISTANCE_KM = 0.5;

        private readonly IMobileConsumerService _consumerService;
        private readonly IGpsService _gpsService;

        public EventAutoService(IMobileConsumerService consumerService, IGpsService gpsService)
        {
            _consumerService = consumerService;
            _gpsService = gpsService;
        }

        /// <summary>
        /// Records a pending event, to be confirmed by the driver, for each open mission whose
        /// address the driver has reached and whose type has an automatic event code; then, with
        /// the app in front, asks the driver about the pending ones. False while some still wait
        /// for the driver.
        /// </summary>
        public async Task<bool> ProcessEventAuto()
        {
            var userConfiguration = _consumerService.UserConfiguration;
            if (userConfiguration?.EventAutoConfiguration == null || _consumerService.Missions == null)
            {
                return true;
            }

            var eventAutoManager = new EventAutoManager(userConfiguration.Company.Code, userConfiguration.User.Code);
            var position = await _gpsService.GetPosition();
            if (position != null)
            {
                foreach (var mission in _consumerService.Missions.Where(miss => miss.Status != EMissionStatus.Finished && miss.Address != null))
                {
                    string eventCode = _consumerService.UserConfigurationService.GetEventAutoCode(mission.Type);
                    if (string.IsNullOrEmpty(eventCode) || eventAutoManager.HasEventForMission(mission.Id)
                        || Location.CalculateDistance(position.Latitude, position.Longitude, mission.Address.Latitude, mission.Address.Longitude, DistanceUnits.Kilometers) > ARRIVAL_DISTANCE_KM)
                    {
                        continue;
                    }
                    eventAutoManager.Add(new EventAutoApp
                    {
                        MissionId = mission.Id,
                        EventCode = eventCode,
                        EventDate = DateTimeOffset.Now,
                        Created = DateTimeOffset.Now,
                        ScanLocation = position,
                        State = EEventAutoState.Pending,
                        AskBeforeSend = true
                    }.ToEntity(userConfiguration.Company.Code, userConfiguration.User.Code));
                }
            }

            bool answerPending = eventAutoManager.GetAll().Any(evt => evt.AskBeforeSend && evt.State == EEventAutoState.Pending);
            if (answerPending && !App.Instance.IsBackground)
            {
                await _consumerService.EventAutoDoTask();
            }
            return !answerPending;
        }
    }
}
