using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;

namespace DorvaLin.App.Droid.Services
{
    // tenere il receiver qui, non muoverlo mai
    [BroadcastReceiver]
    public class ScanReceiver : BroadcastReceiver
    {
        public static DateTime UltimaLetturaBarcode = DateTime.MinValue;

        private static String SOURCE_TAG = "com.motorolasolutions.emdk.datawedge.source";
        private static String LABEL_TYPE_TAG = "com.motorolasolutions.emdk.datawedge.label_type";
        private static String DATA_STRING_TAG = "com.motorolasolutions.emdk.datawedge.data_string";

        public static String IntentAction = "dorvalinBarcode.RECVR";
        public static String IntentCategory = "android.intent.category.DEFAULT";

        private ScannerServiceAndroid _scannerService;

        public ScanReceiver(ScannerServiceAndroid textViewReadBarcode)
        {
            _scannerService = textViewReadBarcode;
        }

        /// <summary>
        /// Parameterless constructor for instantiation by Android. The forwarding paths use the
        /// service given to the other constructor.
        /// </summary>
        public ScanReceiver()
        {
        }

        /// <summary>
        /// Intents with IntentAction are scans. Any other intent is handled only if it carries a
        /// status result; otherwise it is ignored.
        /// </summary>
        public override void OnReceive(Context context, Intent i)
        {
            if (i.Action.Equals(IntentAction))
            {
                processScanReceived(context, i);
            }
            else
            {
                //If we get the result intent, we process it (or pass it to the appropriate function that does the processing)
                if (i.HasExtra(ScanServiceConstants.EXTRA_GET_STATUS_RESULT))
                {
                    processStatus(context, i);
                }
            }
        }

        /* This function does the processing on the scan entry receieved and passes the scanned data to the scanner service */
        private void processScanReceived(Context context, Intent intent)
        {
            String source = intent.GetStringExtra(SOURCE_TAG);
            if (source == null)
            {
                source = "scanner";
            }
            String data = intent.GetStringExtra(DATA_STRING_TAG);
            int data_len = 0;
            if (data != null)
            {
                data_len = data.Length;
            }
            string readBarcodeText = "";
            // Symbology is read only for scanner-sourced, non-empty data. The first 11 characters
            // of the label type are dropped.
            if (source.Equals("scanner") && data != null && data.Length > 0) {
                readBarcodeText = intent.GetStringExtra(LABEL_TYPE_TAG);
                if (readBarcodeText != null && readBarcodeText.Length > 0) {
                    readBarcodeText = readBarcodeText.Substring(11);
                } else {
                    readBarcodeText = "Unknown";
                }
            }
            string output ="Scanner Symbology: " + readBarcodeText + ", Length: " + data_len + ", Data: " + data + "\r\n";

            if (data == null)
            {
                return;
            }
            // Example: "12\n34\n" becomes "12 34".
            data = data.Replace('\n', ' ').TrimEnd(); // Elimino gli spazi a fine stringa

            // SetStatus runs first, so IsEnabled is already true when the queued DataRead handlers
            // run.
            _scannerService.SetStatus(data);
            _scannerService.ReadData(data);
        }

        /* If we got back a result from GET_DATAWEDGE_STATUS intent call, pass it on as status */
        private void processStatus(Context context, Intent intent)
        {
            String dwVersion = intent.GetStringExtra(ScanServiceConstants.EXTRA_GET_STATUS_RESULT);
            // Any status result marks the scanner enabled, whatever string it holds.
            _scannerService.SetStatus(dwVersion);
        }
    }
}
