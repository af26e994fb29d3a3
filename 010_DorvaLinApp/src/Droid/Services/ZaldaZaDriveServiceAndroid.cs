using Android.Content;
using System;
using System.Linq;
using DorvaLin.App.Services.Interfaces;
using Org.Zaldaza.Sdk.Model.Params;
using Org.Zaldaza.Sdk;
using EventHandler = System.EventHandler;
using DorvaLin.App.Models.Events;
using System.Collections.Generic;
using DorvaLin.App.Droid;
using DorvaLin.Utility;
using DorvaLin.Models.Settings;
using DorvaLin.App.Resources;
using DorvaLin.App.Services;

namespace DorvaLin.App.Droid.Services
{
    /// <summary>
    /// Connects the app to the external e-consignment app through its SDK and explicit intents.
    /// Results come back through ProcessResult as either a success event or an error event.
    /// </summary>
    public class ZaldaZaDriveServiceAndroid : IZaldaZaDriveService
    {
        public string ExternalProviderName => "ZaldaZa";
        /// <summary>
        /// Holds the document IDs from the last SignFreight call. A conditional signing result that
        /// carries no IDs is filled from this list.
        /// </summary>
        private List<string> _listFreightId;

        string username { get; set; }
        string password { get; set; }
        public EventHandler OnSuccess;
        public EventHandler OnError;
        private Android.OS.Messenger _messenger;

        /// <summary>
        /// sets the username and password, so the code doesn't have to ask for them
        /// </summary>
        /// <param name="pUsername"></param>
        /// <param name="pPassword"></param>
        public void SetCredentials(string pUsername, string pPassword)
        {
            username = pUsername;
            password = pPassword;
        }

        /// <summary>
        /// Handlers are added with +=, so registering the same pair twice makes each event fire
        /// twice. Remove them with the same delegate instances.
        /// </summary>
        public void AddEventHandlers(EventHandler evthdl, EventHandler evthdlErr)
        {
            OnSuccess += evthdl;
            OnError += evthdlErr;
        }

        public void RemoveEventHandlers(EventHandler evthdl, EventHandler evthdlErr)
        {
            OnSuccess -= evthdl;
            OnError -= evthdlErr;
        }

        /// <summary>
        /// Turns one activity result into one event. Document IDs are collected from the four known
        /// list extras in extras order, so a document that appears in two lists is added twice.
        /// </summary>
        public void ProcessResult(int requestCode, int ResultCode, Intent data)
        {
            EcmrEventArgs args = new EcmrEventArgs
            {
                MessageCode = ResultCode,
                FreightDocumentId = new List<string>()
            };

            XDebug.WriteLine($"requestCode:{requestCode} - ResultCode:{ResultCode}");
            if (data?.Extras != null)
            {
                foreach (var key in data.Extras.KeySet())
                {
                    // An extra whose value is not a string list gives null. It is skipped, as are
                    // keys that are not in the list below.
                    var itemM = data.Extras.GetStringArrayList(key);
                    XDebug.WriteLine($"Key: {key} Value: {itemM?.Count}");
                    if (itemM != null && new string[] {
                        "freightDocumentsForWhichErrorOccurred",
                        "unsignedFreightDocuments",
                        "accessibleFreightDocuments",
                        "signedFreightDocuments"
                    }.Contains(key))
                    {
                        for (int i = 0; i < itemM?.Count; i++)
                        {
                            args.FreightDocumentId.Add(itemM[i]);
                        }
                    }
                }
            }


            // Resource keys follow "<code>_Title" and "<code>_Body", for example "3007_Title". A
            // missing entry falls back to the generic text, and the generic body takes the result
            // code as {0}.
            args.MessageTitle = MobileZaldaZaResources.ResourceManager.GetString($"{ResultCode}_Title");
            args.MessageBody = MobileZaldaZaResources.ResourceManager.GetString($"{ResultCode}_Body");

            if (string.IsNullOrEmpty(args.MessageTitle))
            {
                args.MessageTitle = MobileZaldaZaResources.ResourceManager.GetString("Generic_Title");
            }

            if (string.IsNullOrEmpty(args.MessageBody))
            {
                args.MessageBody = string.Format(MobileZaldaZaResources.ResourceManager.GetString("Generic_Body"), ResultCode);
            }


            // Listed codes that do not set IsError count as success, including cancel and
            // camera-not-found. Any code not listed is an error.
            switch (ResultCode)
            {
                case 1002: // No signatory name was provided
                case 1003: // No approval type was provided
                case 1004: // No driver name was provided
                case 1005: // No transfer type was provided
                case 1006: // No freight documents were provided
                case 2002: // No login credentials were provided
                case 2003: // No login API key was provided
                case 3001: // No freight document ID was provided
                case 3002: // No observation body was provided
                case 3003: // No author name was provided
                case 3006: // No quality type was provided
                case 3011: // No freight document IDs were provided
                case 4002: // No freight document IDs were provided
                case 6002: // No freight document ID was provided
                case 6003: // No PDF file path was provided
                case 7002: // No third party app name was provided
                case 7003: // No login credentials were provided
                case 7004: // No agency name was provided
                case 7005: // No agency area code was provided
                case 7006: // No agency port was provided
                case 7007: // No driver first name was provided
                case 7008: // No driver last name was provided
                case 7009: // No agency phone number was provided
                case 10002: // Miss freight parameter
                case 12002: // No login credentials were provided
                case 12003: // No freight document ID was provided
                case 14001: // No client Id was provided
                case 18001: // Attachment lost due to phone shutdown, external restriction, or hardware failure
                    args.IsError = true;
                    break;
                case 1001: // Success
                    break;
                case 2001: // Success
                    break;
                case 3004: // Success for observation
                    break;
                case 3005: // Conditional success
                    break;
                case 3007: // Success for signing
                    break;
                case 3008: // Conditional success for signing  
                    // Applies only when the result itself carries no IDs. It reuses the list sent
                    // with the last SignFreight call.
                    if (args.FreightDocumentId.Count == 0)
                    {
                        args.FreightDocumentId = _listFreightId;
                    }
                    break;
                // Partial results are raised as errors with an empty ID list, so listeners treat
                // no document as signed.
                case 3009: // Partial signing successful, due to unsigned freight
                    args.IsError = true;
                    args.FreightDocumentId.Clear();
                    break;
                case 3010: // Partial signing successful, due to duplicate signing request
                    args.FreightDocumentId.Clear();
                    args.IsError = true;
                    break;
                case 4001: // Success
                    break;
                case 5001: // Success for download
                    break;
                case 5002: // Conditional success for download
                    break;
                case 6001: // Action successful for document request
                    break;
                case 7001: // Success
                    break;
                case 12001: // Success
                    break;
                case 13001: // Canceled
                case 13002: // Unable to find camera
                    break;
                case 18000: // The freight document has been sent for image capture
                    break;
                default:
                    args.IsError = true;
                    break;
            }

            // The logged count is the size of the last signing list, not the number of IDs in this
            // result.
            LoggerService.Instance.Log($"ZaldaZa (nb:{_listFreightId?.Count ?? 0}) result:{ResultCode}. IsError?{args.IsError}", false);

            if (args.IsError)
            {
                OnError(this, args);
            }
            else
            {
                OnSuccess(this, args);
            }
        }

        public void SignFreightIntent(string DocumentId)
        {
            try
            {
                // Launches the signing screen directly through an explicit component with fixed
                // extras, without using the SDK. NewTask is needed because the activity is started
                // from the application context.
                Intent intent = new Intent();
                intent.SetComponent(new ComponentName("com.zaldaza.tf.partner", "com.zaldaza.tf.routing.RoutingActivity"));
                intent.SetAction("com.zaldaza.tf.intent.action.SIGN_MULTIPLE");
                intent.AddFlags(ActivityFlags.NewTask);

                // Set freight document IDs.
                List<string> arrayListExtra = new List<string>();
                arrayListExtra.Add(DocumentId);
                intent.PutStringArrayListExtra("com.zaldaza.tf.intent.extras.FREIGHT_DOCUMENT_IDS", arrayListExtra);

                // Set other required parameters
                intent.PutExtra("com.zaldaza.tf.intent.extras.DRIVER_NAME", "DriveIntent");
                intent.PutExtra("com.zaldaza.tf.intent.extras.SIGNATORY_NAME", "DriveIntent");
                intent.PutExtra("com.zaldaza.tf.intent.extras.TRANSFER_TYPE", "COLLECTION");
                intent.PutExtra("com.zaldaza.tf.intent.extras.APPROVAL_TYPE", "SIGN_ON_GLASS");
                Android.App.Application.Context.StartActivity(intent);
            }
            catch (Android.Content.ActivityNotFoundException e)
            {
                XDebug.WriteLine($"Meh.... crap {e.InnerException}");
            }
        }

        public void AddObservation(string DocumentId, string observ)
        {
            if (ZaldaZaBackground.IsServiceAvailable(Android.App.Application.Context))
            {
                LoginCredentials credentials = new LoginCredentials(this.username, this.password, "");
                AddObservationParams param = new AddObservationParams(observ, new List<Org.Zaldaza.Sdk.Model.Params.Attachment>(), "Test Author Name");

                try
                {
                    ZaldaZaBackground.AddObservation(Android.App.Application.Context, DocumentId, param, credentials);
                }
                catch (Exception e)
                {
                    XDebug.WriteLine($"Meh.... crap");
                }
            }
        }

        public void SignFreight(string DocumentId, string transfertType, string driverName, string approvalType, string signatoryName)
        {
            // Single-document form of the list overload.
            SignFreight(new List<string> { DocumentId }, transfertType, driverName, approvalType, signatoryName);
        }

        public void SignFreight(List<string> DocumentIds, string transfertType, string driverName, string approvalType, string signatoryName)
        {
            // Throws only when neither the app nor its background service is present. Signing
            // itself runs only when the app is installed.
            checkTFInstall();
            if (signatoryName == null)
                signatoryName = "";

            if (ZaldaZa.IsAppInstalled(Android.App.Application.Context))
            {
                // Any approval string not matched below stays Own.
                ApprovalType _approvalType = ApprovalType.Own;
                switch (approvalType)
                {
                    case "Own":
                        _approvalType = ApprovalType.Own;
                        break;
                    case "SignOnGlass":
                        _approvalType = ApprovalType.SignOnGlass;
                        break;
                    case "ZaldazaApproval":
                        _approvalType = ApprovalType.ZaldazaApproval;
                        break;
                }

                SigningParams param = new SigningParams();
                param.FreightDocumentIds = DocumentIds;
                param.DriverName = driverName;
                param.InvokeSignatoryName(signatoryName);
                // "C" maps to collection and "L" to delivery. Any other value leaves the transfer
                // type unset.
                if (transfertType == "C")
                    param.InvokeTransferType(TransferType.Collection);
                if (transfertType == "L")
                    param.InvokeTransferType(TransferType.Delivery);
                LoginCredentials credentials = new LoginCredentials(this.username, this.password, "");
                // Stored before launching so that ProcessResult can fall back to these IDs.
                _listFreightId = DocumentIds;
                ZaldaZa.SignFreightDocuments(MainActivity.Instance, param, credentials);
            }
            ZaldaZaBackground.IsServiceAvailable(Android.App.Application.Context);
        }


        public void PreloadFreightDocuments(string DocumentId)
        {
            checkTFInstall();

            // Preloading needs both the app and its background service. It logs in with the stored
            // credentials before preloading.
            if (ZaldaZa.IsAppInstalled(Android.App.Application.Context) && ZaldaZaBackground.IsServiceAvailable(Android.App.Application.Context))
            {
                PreloadParams param = new PreloadParams
                {
                    FreightDocumentIds = new List<string> { DocumentId }
                };

                LoginParams loginParams = new LoginParams { ThirdPartyAppName = "DorvaLin" };
                ZaldaZaBackground.Login(MainActivity.Instance, username, password, loginParams);
                ZaldaZaBackground.PreloadFreightDocuments(MainActivity.Instance, param);
            }
        }

        public void ShowDocumentPdf(string DocumentId)
        {
            checkTFInstall();

            if (ZaldaZa.IsAppInstalled(Android.App.Application.Context))
            {
                LoginCredentials credentials = new LoginCredentials(this.username, this.password, "");
                ZaldaZa.ShowFreightDocumentPdf(MainActivity.Instance, DocumentId, credentials);
            }
        }

        void onSuccess(object sender, EventArgs e)
        {
            XDebug.WriteLine($"show me some beautiful things");
        }

        void onError(object sender, EventArgs e)
        {
            XDebug.WriteLine($"show me some beautiful things");
        }

        /// <summary>
        /// Throws only when both the app and the background service are missing, so either one is
        /// enough. The message is taken from the resources.
        /// </summary>
        void checkTFInstall()
        {
            if (!ZaldaZa.IsAppInstalled(Android.App.Application.Context) && !ZaldaZaBackground.IsServiceAvailable(Android.App.Application.Context))
            {
                throw new Exception(MobileZaldaZaResources.ResourceManager.GetString("Not_Installed"));
            }
        }
    }
}
