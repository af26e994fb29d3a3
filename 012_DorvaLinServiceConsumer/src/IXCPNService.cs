using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using DorvaLin.Models.Metiers.Wrappers;
using PushNotification.Service.Models;

namespace DorvaLin.Service.Consumer
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.10.7.0 (NJsonSchema v10.3.9.0 (Newtonsoft.Json v11.0.0.0))")]
    public interface IXCPNService
    {

        string RootRoute { get; set; }

        string BaseUrl { get; set; }

        System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string,string>> HeaderLists { get; }

        void SetAuthorization(string token);

        System.Threading.Tasks.Task ApiInstallationPutAsync(DeviceInstallation body);

        System.Threading.Tasks.Task ApiInstallationPutAsync(DeviceInstallation body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task ApiInstallationDeleteAsync(string installationId);

        System.Threading.Tasks.Task ApiInstallationDeleteAsync(string installationId, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task ApiInstallationShowAsync();

        System.Threading.Tasks.Task ApiInstallationShowAsync(System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task ApiPushAsync(NotificationRequest body);

        System.Threading.Tasks.Task ApiPushAsync(NotificationRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task ApiPushMissionsAsync(string companyId, string userId, NotificationMissionWrap body);

        System.Threading.Tasks.Task ApiPushMissionsAsync(string companyId, string userId, NotificationMissionWrap body, System.Threading.CancellationToken cancellationToken);
    }
}
