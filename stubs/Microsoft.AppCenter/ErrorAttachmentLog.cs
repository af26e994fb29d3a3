// Stand-in for App Center's ErrorAttachmentLog, a file attached to an error report; the app only
// names the type in its TrackError signature.
namespace Microsoft.AppCenter.Crashes;

public class ErrorAttachmentLog
{
}
