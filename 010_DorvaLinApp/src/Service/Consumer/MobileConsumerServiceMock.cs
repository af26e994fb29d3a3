/*
 * Builds a consumer service from the same three dependencies as its base, then swaps the base's
 * Service for an XCServiceMock once base construction has finished.
 */
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Service.Consumer;


namespace DorvaLin.App.Service.Consumer;

public class MobileConsumerServiceMock : MobileConsumerService
{
    public MobileConsumerServiceMock(IMobileDatabaseService mobileDbService, INotificationRegistrationService notifService, IUserConfigurationService userConfigService) : base(mobileDbService, notifService, userConfigService)
    {
        Service = new XCServiceMock();
    }
}
