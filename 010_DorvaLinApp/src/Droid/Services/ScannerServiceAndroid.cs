/*
 * Drives a DataWedge barcode scanner through broadcast intents and turns its scans into
 * StatusChanged and DataRead events for shared code. Init must run first: it stores the
 * MainActivity and registers a ScanReceiver, which calls back into SetStatus and ReadData when
 * scans or status replies arrive. Setup clears the enabled flag and asks DataWedge for its status,
 * so IsEnabled becomes true once any reply or scan comes back. SkipNext lets callers suppress one
 * scan that arrives within 400 ms.
 */
using Android.Content;
using Android.Media;
using Android.OS;
using Java.Lang;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Interfaces;

namespace DorvaLin.App.Droid.Services
{
    public class ScannerServiceAndroid : Java.Lang.Object,  IScannerService
    {
        public event StatusChangedEventHandler StatusChanged;
        public event DataReadEventHandler DataRead;

        /// <summary>
        /// Set only by Init; every method here that touches the activity needs Init to have run
        /// first.
        /// </summary>
        private MainActivity _context;
        private string scannedData = string.Empty;
        private bool canDetect;
        private bool skipNext;
        private bool isEnabled;

        private DateTime lastTimeFlashedOrTyped = DateTime.MinValue;
        
        public ScannerServiceAndroid()
        {
        }

        /// <summary>
        /// Raises StatusChanged on the UI thread and relies on Init having set _context.
        /// </summary>
        public void OnClosed()
        {
            //Handle the closure of EMDK
            _context.RunOnUiThread(() => {
                StatusChanged?.Invoke("Status: EMDK closed unexpectedly! Please close and restart the application.");
            });
        }

        public void Init(object context)
        {
            // Any object other than a MainActivity makes the cast throw; null passes the cast and
            // then fails at RegisterReceiver.
            _context = (MainActivity) context;
            // Scans and the status reply that Setup asks for come back through this receiver.
            IntentFilter filter = new IntentFilter(ScanReceiver.IntentAction);
            filter.AddAction(ScanServiceConstants.RESULT_ACTION);
            filter.AddCategory(ScanReceiver.IntentCategory);
            _context.RegisterReceiver(new ScanReceiver(this), filter);
        }

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public bool IsEnabled()
        {
            return isEnabled;
        }

        public void Beep()
        {  
            using(var tone = RingtoneManager.GetRingtone(_context, RingtoneManager.GetDefaultUri(RingtoneType.Notification)))
            {
                tone.Play();
            }
        }

        public void Setup()
        {
            LoggerService.Instance.Log("Setup");

            getDataWedgeStatus();
        }

        public void ReadData(string val)
        {

            // A SkipNext call affects only the next scan: the flag is cleared here, and the scan
            // is dropped only if it arrives within 400 ms of SkipNext. With SkipNext at time t, a
            // scan at t+300 ms is dropped, while a scan at t+500 ms is delivered and the flag is
            // still cleared.
            if (skipNext) 
            { 
                LoggerService.Instance.Log("skipNext " + val);

                skipNext = false; 
                if (lastTimeFlashedOrTyped.AddMilliseconds(400) > DateTime.Now)
                {
                    return;
                }
            }

            // The two events are queued to the UI thread separately, StatusChanged first, so
            // handlers can update views directly.
            _context.RunOnUiThread(() => {
                StatusChanged?.Invoke(val + " /"); // aggiungo '/' in modo da fare cambiare il risultato del confronto
            });

            _context.RunOnUiThread(() => {
                // ScanReceiver returns early on null data and never passes null here; the ??
                // covers other callers.
                DataRead?.Invoke(val ?? "");
            });
        }

        public void SkipNext()
        {
            skipNext = true;
            lastTimeFlashedOrTyped = DateTime.Now;
        }

        /// <summary>
        /// The value is only logged; any call, whether from a scan or a status reply, marks the
        /// scanner as enabled.
        /// </summary>
        public void SetStatus(string val)
        {
            LoggerService.Instance.Log("SetStatus : '" + val + "'");

            isEnabled = true;
        }

        /// <summary>
        /// Enabling and switching happen on every call, while creating and configuring the profile
        /// happen only until the datawedge_updated preference is set; clearing that preference
        /// makes the next call configure the profile again.
        /// </summary>
        private void dataWedgeProcess()
        {
            enableDataWedge();

            // Controllo se ho già provveduto a creare il PROFILE e gli aspetti collega
            if (Preferences.Get("datawedge_updated", false) == false)
            {
                CreateProfile();
                UpdateProfile();
                Preferences.Set("datawedge_updated", true );
            }

            SwitchToProfile();
        }

        private void enableDataWedge()
        {
            // DataWedge is disabled by default
            // In order to use DataWedge to decode barcodes, we need to enable it
            Intent i = new Intent();
            i.SetAction(ScanServiceConstants.ACTION_DATAWEDGE_FROM_6_2);
            i.PutExtra(ScanServiceConstants.EXTRA_ENABLE_DATAWEDGE, true);
            _context.SendBroadcast(i);
        }

        private void getDataWedgeStatus()
        {
            LoggerService.Instance.Log("getDataWedgeStatus");

            // Stays false until ScanReceiver passes a reply to SetStatus, so IsEnabled called
            // right after Setup returns false.
            isEnabled = false;

            Intent i = new Intent();
            i.SetAction(ScanServiceConstants.ACTION_DATAWEDGE_FROM_6_2);
            i.PutExtra(ScanServiceConstants.EXTRA_GET_STATUS, "");
            _context.SendBroadcast(i);
        }

        private void CreateProfile()
        {
            Intent i = new Intent();
            i.SetAction(ScanServiceConstants.ACTION_DATAWEDGE_FROM_6_2);
            i.PutExtra(ScanServiceConstants.EXTRA_CREATE_PROFILE, ScanServiceConstants.PROFILE_NAME);
            _context.SendBroadcast(i);
        }

        /// <summary>
        /// The two SET_CONFIG broadcasts reuse the same profileConfig bundle: the profile name,
        /// CONFIG_MODE UPDATE and APP_LIST carry over, and only PLUGIN_CONFIG changes from the
        /// barcode plugin to the intent-output plugin.
        /// </summary>
        private void UpdateProfile()
        {
            // All params are stored in a Bundle
            Bundle profileConfig = new Bundle();
            profileConfig.PutString("PROFILE_NAME", ScanServiceConstants.PROFILE_NAME);
            profileConfig.PutString("PROFILE_ENABLED", "true"); //Seems these are all strings
            profileConfig.PutString("CONFIG_MODE", "UPDATE");   // Update specified settings in profile

            Bundle barcodeConfig = new Bundle();
            barcodeConfig.PutString("PLUGIN_NAME", "BARCODE"); //添加plug-in 
            barcodeConfig.PutString("RESET_CONFIG", "true");   // 默认为true
            Bundle barcodeProps = new Bundle();
            barcodeProps.PutString("scanner_input_enabled", "true");
            barcodeProps.PutString("scanner_selection", "auto");
            barcodeProps.PutString("decoder_ean8", "true");
            barcodeProps.PutString("decoder_ean13", "true");
            barcodeProps.PutString("decoder_code39", "true");
            barcodeProps.PutString("decoder_code128", "true");
            barcodeProps.PutString("decoder_upca", "true");
            barcodeProps.PutString("decoder_upce0", "true");
            barcodeProps.PutString("decoder_upce1", "true");
            barcodeProps.PutString("decoder_d2of5", "true");
            barcodeProps.PutString("decoder_i2of5", "true");
            barcodeProps.PutString("decoder_aztec", "true");
            barcodeProps.PutString("decoder_pdf417", "true");
            barcodeProps.PutString("decoder_qrcode", "true");
            barcodeConfig.PutBundle("PARAM_LIST", barcodeProps);
            profileConfig.PutBundle("PLUGIN_CONFIG", barcodeConfig);
            Bundle appConfig = new Bundle();
            appConfig.PutString("PACKAGE_NAME", _context.PackageName);      //Associate the profile with this app
            appConfig.PutStringArray("ACTIVITY_LIST", new string[]{ "*" });

            /* For example purposes, we choose to allow all activities */
            profileConfig.PutParcelableArray("APP_LIST", new Bundle[]{ appConfig });

            SendDataWedgeIntentWithExtra(ScanServiceConstants.ACTION_DATAWEDGE_FROM_6_2,
                    ScanServiceConstants.EXTRA_SET_CONFIG, profileConfig);

            //  You can only configure one plugin at a time, we have done the barcode input, now do the intent output
            profileConfig.Remove("PLUGIN_CONFIG");
            Bundle intentConfig = new Bundle();
            intentConfig.PutString("PLUGIN_NAME", "INTENT");
            intentConfig.PutString("RESET_CONFIG", "true");
            Bundle intentProps = new Bundle();
            intentProps.PutString("intent_output_enabled", "true");
            intentProps.PutString("intent_delivery", "2");
            intentConfig.PutBundle("PARAM_LIST", intentProps);
            profileConfig.PutBundle("PLUGIN_CONFIG", intentConfig);
            SendDataWedgeIntentWithExtra(ScanServiceConstants.ACTION_DATAWEDGE_FROM_6_2,
                    ScanServiceConstants.EXTRA_SET_CONFIG, profileConfig);
        }

        private void SwitchToProfile()
        {
            Intent i = new Intent();
            i.SetAction(ScanServiceConstants.ACTION_DATAWEDGE_FROM_6_2);
            i.PutExtra(ScanServiceConstants.EXTRA_SWITCH_TO_PROFILE, ScanServiceConstants.PROFILE_NAME);
            _context.SendBroadcast(i);
        }

        private void SendDataWedgeIntentWithExtra(string action, string key, Bundle value)
        {
            Intent i = new Intent();
            i.SetAction(action);
            i.PutExtra(key, value);
            _context.SendBroadcast(i);
        }

    }
}
