/*
 * Popup that captures a signature. It offers a text entry for the signer's value and a drawing pad
 * with a clear button, plus validate and cancel buttons. When the popup appears, strokes
 * previously stored on the wrapper view model are put back on the pad. Validating saves the
 * current strokes to the wrapper and renders them to an image stream with a five-second limit. The
 * stream is then passed to the wrapper's validate command, while cancel runs the wrapper's cancel
 * command through a binding.
 */
using CommunityToolkit.Maui.Views;
using DorvaLin.App.ViewModels;
using DorvaLin.App.ViewModels.Wrappers;
using DorvaLin.Pages.Base;
using CommunityToolkit.Maui.Core;
using DorvaLin.App.Controls;
namespace DorvaLin.App.Pages.Popups;
public class SignaturePopup : PopupPageBase
{
    Stream _signature;
    bool _appeared;
    private DrawingView signaturePad;
    private Image gestureImage = new Image();
    public SignaturePopup(SignatureWrapperViewModel signatureWrapperVm)
    {
        BindingContext = signatureWrapperVm;

        var title = new XLabel(styleclass: "TitleLabelStyle")
        {
            Text = App.GetStringResource("Popup_Signature_Title"),
        };

        // The entry has its own binding context, so the path "Value" resolves against the
        // signature field and edits flow back two-way.
        var txt_Signature = new CustomEntry
        {
            Text = signatureWrapperVm.MobEventFieldSignature.Value,
            Placeholder = App.GetStringResource("EventSelectionPage_Signature_Tooltip"),
            StyleClass = ["RoundedEntryCustomRendererStyle"],
            BindingContext = signatureWrapperVm.MobEventFieldSignature
        };
        txt_Signature.SetBinding(Entry.TextProperty, nameof(signatureWrapperVm.MobEventFieldSignature.Value), BindingMode.TwoWay);

        // Inner grid for the pad area: an auto row for the clear button above a star row that lets
        // the pad take the remaining height.
        var btn = new Grid();
        btn.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
        btn.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Star)
        });

        // Multi-line mode allows several strokes, and turning off clear-on-finish keeps each
        // stroke after the finger lifts.
        signaturePad = new DrawingView
        {
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            IsMultiLineModeEnabled = true,
            ShouldClearOnFinish = false,
        };

        // Clearing empties the pad's lines but leaves any strokes already saved on the wrapper
        // until the next validate.
        var clearPadBtn = new Button
        {
            Text = App.GetStringResource("SignaturePopup_Clear"),
            StyleClass = ["ButtonNoDecorationStyle"],
            HorizontalOptions = LayoutOptions.End,
            Command = new Command(() => { signaturePad.Lines.Clear(); }),
        };

        // The resource must exist and be a Color, or the lookup or cast throws while the popup is
        // being built.
        var adminBorder = new Border
        {
            Stroke = (Color)Application.Current.Resources["DigitalBackgroundDarker"],
            StrokeThickness = 2,
            Margin = (Thickness)5,
            Content = btn
        };

        btn.Add(clearPadBtn, 0, 0);
        btn.Add(signaturePad, 0, 1);

        var validateButton = new Button
        {
            StyleClass = ["RoundedButtonHighEmphazeStyle"],
            Text = App.GetStringResource("Generic_Validate_Label")
        };
        validateButton.Clicked += BtnValidate_Clicked;

        var cancelButton = new Button
        {
            StyleClass = ["RoundedButtonModerateEmphazeStyle"],
            Text = App.GetStringResource("Generic_Cancel_Label"),
        };
        cancelButton.SetBinding(Button.CommandProperty, nameof(signatureWrapperVm.OnSignatureCancelCommand));

        // These five rows match the definitions in BuildComponents. Row 2 is the star row, so the
        // bordered pad absorbs the spare height.
        InnerGrid.Add(title, 0, 0);
        InnerGrid.Add(txt_Signature, 0, 1);
        InnerGrid.Add(adminBorder, 0, 2);
        InnerGrid.Add(validateButton, 0, 3);
        InnerGrid.Add(cancelButton, 0, 4);

        InnerGrid.BackgroundColor = (Color)Application.Current.Resources["DigitalBackground"];
        InnerGrid.HorizontalOptions = LayoutOptions.Fill;
        InnerGrid.VerticalOptions = LayoutOptions.Fill;

        Content = InnerGrid;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Restores strokes saved by an earlier validate, so reopening the popup shows the previous
        // drawing.
        if ((BindingContext as SignatureWrapperViewModel).SignatureStrokes != null)
        {
            signaturePad.Lines = (BindingContext as SignatureWrapperViewModel).SignatureStrokes;
        }
        _appeared = true;
    }

    private async void BtnValidate_Clicked(object sender, EventArgs e)
    {
        (BindingContext as SignatureWrapperViewModel).SignatureStrokes = signaturePad.Lines;
        // The strokes are stored on the wrapper before rendering. If rendering throws or exceeds
        // five seconds, the handler returns without running the validate command, but the strokes
        // stay saved.
        CancellationTokenSource cancellationTokenSource = new(TimeSpan.FromSeconds(5));
        Stream stream;
        try
        {
            // The image takes the pad's current on-screen size and a white background.
            stream = await DrawingView.GetImageStream(signaturePad.Lines, new Size(signaturePad.Width, signaturePad.Height), Colors.White.AsPaint(), cancellationTokenSource.Token);
        }
        catch (Exception)
        {
            return;
        }
        _signature = stream;
        (BindingContext as SignatureWrapperViewModel).OnSignatureValidateCommand.Execute(_signature);
    }

    /// <summary>
    /// Five rows: auto rows for the title and entry, a star row for the pad, and auto rows for the
    /// validate and cancel buttons. No columns are added, so everything shares one column.
    /// </summary>
    protected override void BuildComponents()
    {
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Star)
        });
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
        InnerGrid.RowDefinitions.Add(new RowDefinition
        {
            Height = new GridLength(value: 1, type: GridUnitType.Auto)
        });
    }
}
