using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using DorvaLin.Models.Settings.Connections;

namespace DorvaLin.Service.Consumer
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.10.7.0 (NJsonSchema v10.3.9.0 (Newtonsoft.Json v11.0.0.0))")]
    public interface IXCGatewayService
    {
        string RootRoute { get; set; }

        void SetAuthentication(string token);

        System.Threading.Tasks.Task<GatewayResult> ApiGatewayDirectAsync();

        System.Threading.Tasks.Task<GatewayResult> ApiGatewayDirectAsync(System.Threading.CancellationToken cancellationToken);

    }
}
