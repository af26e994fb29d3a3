/*
 * Holds the message keys exchanged between senders and subscribers. It also declares three empty
 * message classes, which carry no data.
 */
namespace DorvaLin.App.Models.App
{
    public static class MessagingCenterConstants
    {

        /// <summary>
        /// These keys are static but not readonly, so any code can reassign them. A sender and its
        /// subscribers only match while both read the same value.
        /// </summary>
        public static string MissionsListModelUpdate = "MISSMODEL";

        public static string MissionsListTemplateUpdate = "SETTING";

        public static string MissionsDataUpdate = "MISSUPD";

        public static string Connectivity = "CONNECTIVITY";
        public static string Disconnect = "DISCONNECT";


        public static string MissionEventsUpdate = "MISSEVT";
        public static string Information = "INFO";
    }

    public class StartServiceMessage
    {
    }

    public class StopServiceMessage
    {
    }

    public class AskServiceMessage
    {
    }
}
