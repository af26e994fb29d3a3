// Stands in for Dynamsoft.License.Maui, the vendor's licence manager, which asks the vendor's
// licence server. There is no licence server here, so, as that server's stand-in, it grants no
// licence: every key is refused and the listener is told so, as the server's answer would come,
// off the caller's thread.
using System.Threading.Tasks;

namespace Dynamsoft.License.Maui;

public interface ILicenseVerificationListener
{
    void OnLicenseVerified(bool isSuccess, string message);
}

public static class LicenseManager
{
    public static void InitLicense(string license, ILicenseVerificationListener listener)
    {
        const string refusal = "The licence could not be verified: there is no licence server here.";
        System.Console.WriteLine($"[Dynamsoft] licence '{license}' refused: {refusal}");
        Task.Run(() => listener?.OnLicenseVerified(false, refusal));
    }
}
