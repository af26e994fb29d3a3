/*
 * Shows a live camera preview that continuously detects document boundaries and, after the user
 * taps the capture button, replaces itself with a CameraOverlayEditorPopup. That editor receives
 * the frame's original image and the detected quads. The constructor connects the capture router
 * to the camera enhancer and registers this page for results. OnHandlerChanged attaches the
 * preview view, OnAppearing checks camera permission, then opens the camera and starts capturing,
 * and OnDisappearing stops both. The capture button only sets a flag, and the next detection
 * callback reads and clears that flag.
 */
using Dynamsoft.CameraEnhancer.Maui;
using Dynamsoft.CaptureVisionRouter.Maui;
using Dynamsoft.Core.Maui;
using Dynamsoft.DocumentNormalizer.Maui;
using Dynamsoft.License.Maui;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Pages;
using DorvaLin.App.Pages.Base;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels;
using DorvaLin.Pages.Base;
using DorvaLin.Utility;


namespace DorvaLin.App.Pages.Popups;

/// <summary>
/// This one instance is handed to InitLicense, AddResultReceiver and StartCapturing, so it receives
/// license, detection-result and capture-completion callbacks.
/// </summary>
public class CameraOverlayCapturePopup : PopupPageBase, ILicenseVerificationListener, ICapturedResultReceiver, ICompletionListener
{
    private readonly BaseViewModel _viewModel;
    public readonly PictureWrapperViewModel _wrapper;
    private CameraEnhancer enhancer;
    private CaptureVisionRouter router;
    /// <summary>
    /// Set by the capture button and cleared by the first detection callback that follows. If that
    /// result holds no quads or no image, nothing opens and the user must tap again.
    /// </summary>
    private bool isClicked = false;
    private CameraView camera = new Dynamsoft.CameraEnhancer.Maui.CameraView();
    /// <summary>
    /// Resolved from the app's service container when the page is constructed; GetService returns
    /// null if no IPopupService is registered.
    /// </summary>
    private IPopupService _popupService = IPlatformApplication.Current.Services.GetService<IPopupService>();

    public CameraOverlayCapturePopup(BaseViewModel bvm, PictureWrapperViewModel wrapper)
    {
        LicenseManager.InitLicense(
        "YOUR_DYNAMSOFT_LICENSE_KEY",
        this);
        enhancer = new CameraEnhancer();
        router = new CaptureVisionRouter();

        // The router pulls its frames from the enhancer; the enhancer only gets its preview view
        // later, in OnHandlerChanged.
        router.SetInput(enhancer);

        router.AddResultReceiver(this);
        _viewModel = bvm;
        _wrapper = wrapper;

        var btnGrid = new Grid();
        btnGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        btnGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

        var cameraButton = new ImageButton()
        {
            Source = ImageSource.FromFile("photo.png"),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Padding = 10,
        };
        cameraButton.Clicked += Button_Clicked;

        var backArrow = new ImageButton()
        {
            Source = ImageSource.FromFile("left_arrow.png"),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Padding = 10,
        };

        backArrow.Clicked += BackButton_Clicked;

        // Grid.Add takes the column before the row, so the back arrow sits in the left half and
        // the capture button in the right half.
        btnGrid.Add(cameraButton, 1, 0);
        btnGrid.Add(backArrow, 0, 0);

        camera.HorizontalOptions = LayoutOptions.FillAndExpand;
        camera.VerticalOptions = LayoutOptions.FillAndExpand;
        camera.TorchButtonVisible = true;

        // The preview goes in row 0 and the buttons in row 1, using the row heights that
        // BuildComponents adds to InnerGrid.
        InnerGrid.Add(camera, 0, 0);
        InnerGrid.Add(btnGrid, 0, 1);
    }
    protected override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            // The user is asked for permission only when the current status is not already
            // Granted.
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();

            if (status != PermissionStatus.Granted)
            {
                status = await Permissions.RequestAsync<Permissions.Camera>();
            }

            // If permission is still refused, the camera is not opened and capturing does not
            // start.
            if (status != PermissionStatus.Granted)
            {
                // Returning early to avoid opening the camera if permission is not granted
                return;
            }

            enhancer?.Open();
            if (router != null)
            {
                // Detection results for this template arrive in OnDetectedQuadsReceived; this page
                // is also the completion listener.
                router.StartCapturing("DetectDocumentBoundaries_Default", this);
                return;
            }
            // This line is reached only when the router is null.
            XDebug.WriteLine("Router is not initialized.");
        }
        catch (Exception ex)
        {
            // Handle any exception that occurred during permission request or camera operations
            XDebug.WriteLine("Error in OnAppearing: " + ex.Message);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Capturing stops and the camera is released whenever the popup leaves the screen;
        // OnAppearing opens them again if it returns.
        router?.StopCapturing();
        enhancer?.Close();
    }

    /// <summary>
    /// The enhancer is given the camera view only once a native handler exists; on detach the
    /// handler is null and the call is skipped.
    /// </summary>
    protected override void OnHandlerChanged()
    {
        base.OnHandlerChanged();
        if (this.Handler != null)
        {
            enhancer?.SetCameraView(camera);
        }
    }
    /// <summary>
    /// Row 0 takes all the remaining height and row 1 is fixed at 70 for the buttons. Clearing the
    /// columns leaves InnerGrid with a single column.
    /// </summary>
    protected override void BuildComponents()
    {
        var rd = new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) };
        var rd2 = new RowDefinition() { Height = new GridLength(70) };

        this.InnerGrid.RowDefinitions.Add(rd);
        this.InnerGrid.RowDefinitions.Add(rd2);
        this.InnerGrid.ColumnDefinitions.Clear();
        this.InnerGrid.VerticalOptions = LayoutOptions.FillAndExpand;
        this.InnerGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
    }

   

    /// <summary>
    /// A failed license check is only logged; the camera and capture still start in OnAppearing.
    /// </summary>
    public void OnLicenseVerified(bool isSuccess, string message)
    {
        if (!isSuccess)
        {
            XDebug.WriteLine(message);
        }
    }

    public void OnFailure(int errorCode, string errorMessage)
    {
        Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
        {
        });
    }

    /// <summary>
    /// Frames that arrive while the flag is false are ignored, so detections keep running without
    /// opening anything until a tap.
    /// </summary>
    public void OnDetectedQuadsReceived(DetectedQuadsResult result)
    {
        if (isClicked)
        {
            isClicked = false;

            if (result?.Items?.Count > 0)
            {
                // The intermediate result manager looks up the full frame that produced this
                // result by the result's hash id.
                ImageData data = router.GetIntermediateResultManager().GetOriginalImage(result.OriginalImageHashId);

                if (data is not null)
                {
                    // UI work is posted to the main thread. This popup is popped before the editor
                    // is pushed, so the editor replaces it instead of stacking on top.
                    Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        CameraOverlayEditorPopup popup = new CameraOverlayEditorPopup(_viewModel, _wrapper, data, result.Items);
                        await _popupService.PopAsync(true);
                        await _popupService.PushAsync(popup, true);
                    });
                }
            }
        }
    }
    /// <summary>
    /// The wrapper is told the scan has ended before the popup closes.
    /// </summary>
    private async void BackButton_Clicked(object sender, EventArgs e)
    {
        _wrapper.onEndScanDocument();
        await _popupService.PopAsync(true);
    }
    private void Button_Clicked(object sender, EventArgs e)
    {
        isClicked = true;
    }

}
