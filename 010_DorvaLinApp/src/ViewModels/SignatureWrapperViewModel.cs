/*
 * Manages one signature field of an event. It opens a signature popup, and when the popup returns
 * the drawn image as a stream, it stores those bytes as the first entry of the field's
 * ByteListValue. It then shows that image in place of the placeholder pen picture. Only index 0 is
 * ever written, so a new signature replaces the previous one instead of adding another.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using System.Collections.ObjectModel;
using System.Windows.Input;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;

namespace DorvaLin.App.ViewModels;

public class SignatureWrapperViewModel : BindableObject
{
    public EventViewModel ViewModel { get; private set; }

    public ObservableCollection<IDrawingLine> SignatureStrokes;

    private ImageSource _signatureImageSource;
    public ImageSource SignatureImageSource
    {
        get => _signatureImageSource;
        set
        {
            _signatureImageSource = value;
            OnPropertyChanged("SignatureImageSource");
        }
    }

    private MobileEventFieldDocumentApp _mobileEventFieldSignatureApp;
    public MobileEventFieldDocumentApp MobEventFieldSignature => _mobileEventFieldSignatureApp;

    public SignatureWrapperViewModel(MobileEventFieldDocumentApp mobileEventFieldImageApp, EventViewModel vm)
    {
        _mobileEventFieldSignatureApp = mobileEventFieldImageApp;
        ViewModel = vm;

        // The placeholder is shown even when the field already holds signature bytes. Only
        // onSignatureValidate replaces it.
        SignatureImageSource = ImageSource.FromFile("ballpen2.png");

        
    }

    #region COMMANDS
    public ICommand OnSignatureValidateCommand => new Command<Stream>(x => onSignatureValidate(x));

    /// <summary>
    /// The popup is built around the wrapper passed as the command parameter, which can differ from
    /// this instance.
    /// </summary>
    public ICommand OnSignatureCommand => new Command<SignatureWrapperViewModel>(mefda => onSignature(mefda));
    public ICommand OnSignatureCancelCommand => new Command(async () => await ViewModel.ClosePopupAsync(false));

    #endregion

    #region Commands methods
    private async void onSignature(SignatureWrapperViewModel sigWrapVm)
    {
        var popup = new SignaturePopup(sigWrapVm);
        await ViewModel.ShowPopupAsync(popup);
    }

    /// <summary>
    /// The popup is closed before anything else. A null stream leaves the field untouched.
    /// Otherwise the stream is copied on a background thread into memory, and the bytes either
    /// create the list, fill an empty one, or overwrite index 0. The stream is closed here after
    /// copying.
    /// </summary>
    private async void onSignatureValidate(Stream signatureStr)
    {
        await ViewModel.ClosePopupAsync(false);

        if (signatureStr == null) return;

        await Task.Run(() =>
        {
            using (var ms = new MemoryStream())
            {
                signatureStr.CopyTo(ms);
                byte[] resizedImageByte = ms.ToArray();
                if (_mobileEventFieldSignatureApp.ByteListValue == null)
                {
                    _mobileEventFieldSignatureApp.ByteListValue = new List<byte[]>();
                    _mobileEventFieldSignatureApp.ByteListValue.Add(resizedImageByte);
                }
                else if (_mobileEventFieldSignatureApp.ByteListValue.Count == 0)
                    _mobileEventFieldSignatureApp.ByteListValue.Add(resizedImageByte);
                else
                    _mobileEventFieldSignatureApp.ByteListValue[0] = resizedImageByte;

                // The factory opens a fresh MemoryStream on each call, so the image can be loaded
                // more than once from the same bytes.
                SignatureImageSource = ImageSource.FromStream(() => new MemoryStream(resizedImageByte)); // image croquis

                signatureStr.Close();
            }
        });
    }
    #endregion
}
