/*
 * Broadcast receiver that runs AppTaskService.ProcessThirdPartyData on each broadcast.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Provider;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;
using Microsoft.Maui;

namespace DorvaLin.App.Droid.Intents
{
    [BroadcastReceiver]
    public class UpdateThirdPartyDataIntentReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // Any exception is caught and only its message is written to debug output, so a
            // failure never propagates out of OnReceive.
            try
            {
                App.Instance.AppTaskService.ProcessThirdPartyData();
            }
            catch (System.Exception ex)
            {
                XDebug.WriteLine("UpdateThirdPartyDataIntentReceiver.OnReceive() Exception found : " + ex.Message);
            }
           
           
           
        }
    }
}
