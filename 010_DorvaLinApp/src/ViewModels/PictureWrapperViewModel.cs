/*
 * Collects photos for one document field of an event, shrinks or recolours them according to the
 * user's picture settings, and appends the resulting bytes both to the field's ByteListValue and
 * to ImageObsCollection. Photos arrive by two routes. onPicture takes one with the device camera
 * and passes its file path to processPicture. The capture popup opened by onScanDocument works
 * with raw bytes, which OnPhotoConfirmedAsync writes to a temporary file so that the same
 * path-based getImageBytes step can read them. The parent EventViewModel's IsBusy flag gates
 * CanTakePicture, so after images or the busy state change, the code raises change notices for the
 * three computed properties, which have no setters.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Media;

using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Services;
using DorvaLin.App.Services.Consumer;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.Utility;
using DorvaLin.Models.Settings;

namespace DorvaLin.App.ViewModels;

public class PictureWrapperViewModel : BindableObject
{
    /// <summary>
    /// These services come from the application-wide service container at construction, because the
    /// constructor receives only the field and the parent view model.
    /// </summary>
    private IPopupService _popupService = IPlatformApplication.Current.Services.GetService<IPopupService>();
    private INavigationService _navigationService = IPlatformApplication.Current.Services.GetService<INavigationService>();

    /// <summary>
    /// Starts empty, so images already present in the field's ByteListValue when the wrapper is
    /// built are not in it. It only holds the bytes added through this wrapper.
    /// </summary>
    public ObservableCollection<byte[]> ImageObsCollection { get; set; } = new ObservableCollection<byte[]>();
    private IImageProcessorService _imageProcessor;
    /// <summary>
    /// Resolved on first access, which in practice happens inside getImageBytes on a Task.Run
    /// thread.
    /// </summary>
    public IImageProcessorService ImageProcessor
    {
        get
        {
            if (_imageProcessor == null)
            {
                _imageProcessor = IPlatformApplication.Current.Services.GetService<IImageProcessorService>();
            }
            return _imageProcessor;
        }
    }

    public EventViewModel ViewModel { get; private set; }

    //UI
    private bool _isProcessingPicture;
    public bool IsProcessingPicture
    {
        get => _isProcessingPicture;
        set
        {
            _isProcessingPicture = value;
            OnPropertyChanged("IsProcessingPicture");
        }
    }

    private MobileEventFieldDocumentApp _mobileEventFieldImageApp;
    /// <summary>
    /// Counts the field's list rather than ImageObsCollection; a null list yields "0".
    /// </summary>
    public string DocumentCount
    {
        get => (MobEventFieldImage.ByteListValue?.Count ?? 0).ToString();
    }

    public bool HasImage
    {
        get => MobEventFieldImage.ByteListValue != null && MobEventFieldImage.ByteListValue.Count > 0;
    }

    /// <summary>
    /// False while the parent is busy. Otherwise it is true when the list is null or holds fewer
    /// items than MaxNumber. For example, with MaxNumber 3, a count of 2 gives true and a count of
    /// 3 gives false.
    /// </summary>
    public bool CanTakePicture
    {
        get => !ViewModel.IsBusy && (MobEventFieldImage.ByteListValue == null || (MobEventFieldImage.ByteListValue?.Count < MobEventFieldImage.MaxNumber));
    }

    public MobileEventFieldDocumentApp MobEventFieldImage =>_mobileEventFieldImageApp;

    private IMobileConsumerService _consumerService = IPlatformApplication.Current.Services.GetService<IMobileConsumerService>();

    public PictureWrapperViewModel(MobileEventFieldDocumentApp mobileEventFieldImageApp, EventViewModel vm)
    {
        _mobileEventFieldImageApp = mobileEventFieldImageApp;
        ViewModel = vm;
        IsProcessingPicture = false;
    }
    /// <summary>
    /// Keeps IsProcessingPicture true for the whole processing step. processScanDocument catches
    /// its own exceptions, so the flag is always cleared afterwards.
    /// </summary>
    public async Task OnPhotoConfirmedAsync(byte[] imageData)
    {
        IsProcessingPicture = true;
        await processScanDocument(imageData, _mobileEventFieldImageApp);
        IsProcessingPicture = false;
    }


    #region COMMANDS    
    public ICommand ClosePopupCommand => ViewModel.ClosePopupCommand;
    /// <summary>
    /// Each read of these properties builds a new Command instance.
    /// </summary>
    public ICommand OnPictureCommand => new Command(() => onPicture());
    public ICommand OnScanDocumentCommand => new Command(() => onScanDocument());
    public ICommand OnPictureListCommand => new Command(() => onPictureList());

    /// <summary>
    /// The parameter is the image's byte array itself. Removal in onDeleteImage matches it by
    /// reference.
    /// </summary>
    public ICommand OnDeleteImageCommand => new Command<byte[]>(imgbyte => onDeleteImage(imgbyte));
    #endregion

    #region Commands methods

    /// <summary>
    /// IsBusy is raised before the popup opens and is not cleared here. It is cleared by
    /// onEndScanDocument or by the finally block of processScanDocument.
    /// </summary>
    private async void onScanDocument()
    {

        ViewModel.IsBusy = true;
        var popup = new CameraOverlayCapturePopup(ViewModel, this);
        await _popupService.PushAsync(popup, true);


        OnPropertyChanged("CanTakePicture");
        OnPropertyChanged("HasImage");
        OnPropertyChanged("DocumentCount");
    }

    /// <summary>
    /// Public so the capture flow can end a scan that added no image; it clears IsBusy and
    /// refreshes the computed properties.
    /// </summary>
    public void onEndScanDocument()
    {
        ViewModel.IsBusy = false;
        OnPropertyChanged("CanTakePicture");
        OnPropertyChanged("HasImage");
        OnPropertyChanged("DocumentCount");
    }


    /// <summary>
    /// async void because it runs from a command. Every failure, including capture errors, is
    /// tracked and reported with the permission-required message. The finally block resets IsBusy
    /// on all paths, including the early return when no camera exists.
    /// </summary>
    private async void onPicture()
    {
        ViewModel.IsBusy = true;
        try
        {
            // When capture is unsupported, a fixed message is shown and the method returns; the
            // finally block still runs.
            if (MediaPicker.Default.IsCaptureSupported)
            {
                // Take a photo using the default camera
                var file = await MediaPicker.CapturePhotoAsync(new MediaPickerOptions());
                
                // A null result means no photo came back, and nothing is added.
                if (file != null)
                {
                    IsProcessingPicture = true;
                    await processPicture(file.FullPath, _mobileEventFieldImageApp);
                    IsProcessingPicture = false;
                }
            }
            else
            {
                await ViewModel.ShowPopupAsync(new MessagePopup(ViewModel, "", "Pas de caméra détectée", ECacheStillValidationState.Always_check_validity));
                return;
            }
        }
        catch (Exception ex)
        {
            AnalyticsService.Instance.TrackError(ex);
            await ViewModel.ShowPopupAsync(new MessagePopup(ViewModel, 
                                                            App.GetStringResource("MessagePopup_PermissionRequired_Title"),
                                                            App.GetStringResource("MessagePopup_PermissionRequired_Photo_Text"), 
                                                            ECacheStillValidationState.Always_check_validity));
        }
        finally
        {
            ViewModel.IsBusy = false;
            OnPropertyChanged("CanTakePicture");
            OnPropertyChanged("HasImage");
            OnPropertyChanged("DocumentCount");
        }
         
    }

    /// <summary>
    /// IsBusy is only raised when images exist, but it is cleared after the push returns in every
    /// case.
    /// </summary>
    private async void onPictureList()
    {
        if (_mobileEventFieldImageApp.ByteListValue?.Count > 0)
        {
            ViewModel.IsBusy = true;
        }

        await _popupService.PushAsync(new ListImagePopup(this, null, null, null), true);
        ViewModel.IsBusy = false;
    }

    /// <summary>
    /// The bytes are written to a temporary file because getImageBytes and the image processor take
    /// a file path. The temporary file is deleted right after reading. Errors go to the debug
    /// output only, and the finally block clears the IsBusy flag set by onScanDocument.
    /// </summary>
    private async Task processScanDocument(byte[] imgbyte, MobileEventFieldDocumentApp mobileEventFielImg)
    {
        try
        {
            await Task.Run(() =>
            {
                // Génération du fichier temporaire
                var tempPath = Path.GetTempFileName();
                System.IO.File.WriteAllBytes(tempPath, imgbyte);

                // Traitement du fichier
                var fileByte = this.getImageBytes(tempPath);

                //Delete file
                if (System.IO.File.Exists(tempPath))
                    System.IO.File.Delete(tempPath);


                // Ajout du fichier à la liste de la pièce jointe
                if (mobileEventFielImg.ByteListValue == null)
                    mobileEventFielImg.ByteListValue = new List<byte[]>();
                // The field's list is created on the first image. The same array instance goes
                // into both lists, which lets onDeleteImage remove it from each by reference.
                mobileEventFielImg.ByteListValue.Add(fileByte);

                //Add image to collection mobile
                ImageObsCollection.Add(fileByte);
            });
        }
        catch (Exception ex)
        {
            XDebug.WriteLine("Erreur lors de processScanDocument : " + ex.Message);
        }
        finally
        {
            ViewModel.IsBusy = false;
            OnPropertyChanged("CanTakePicture");
            OnPropertyChanged("HasImage");
            OnPropertyChanged("DocumentCount");
        }


        
    }

   

    /// <summary>
    /// Has no catch of its own, so any processing error propagates to the catch block in onPicture.
    /// </summary>
    private async Task processPicture(string filePath, MobileEventFieldDocumentApp mobileEventFielImg)
    {
        

        await Task.Run(() =>
        {
            // Traitement du fichier
            var fileByte = this.getImageBytes(filePath);
            

            // Ajout du fichier à la liste de la pièce jointe
            if (mobileEventFielImg.ByteListValue == null)
                mobileEventFielImg.ByteListValue = new List<byte[]>();
            mobileEventFielImg.ByteListValue.Add(fileByte);


            //Add image to collection mobile
            ImageObsCollection.Add(fileByte);
        });
        
        OnPropertyChanged("CanTakePicture");
        OnPropertyChanged("HasImage");
        OnPropertyChanged("DocumentCount");
    }

    /// <summary>
    /// Without a PictureConfiguration, the image is always forced to 1024×768 and converted to
    /// grayscale. With one, MaxSize chooses the scale and ColorMode decides whether grayscale
    /// follows. For example, Size_Medium with Black_And_White gives ScaleImage(path, 2048) and then
    /// ConvertToGrayScale on that result.
    /// </summary>
    byte[] getImageBytes(string filePath)
    {

        byte[] imageBytes;
        if (ViewModel.ConsumerService.UserConfiguration.PictureConfiguration == null)
        {
            //On reduit la fichier en 1024*768(force) puis on passe en black/white sinon les fichiers dépassent 50Ko
            var smallByte = ImageProcessor.ResizeImage(filePath, 1024, 768);
            imageBytes = ImageProcessor.ConvertToGrayScale(smallByte);
        }
        else
        {
            // NoResize and any unlisted value keep the original bytes. Small, Medium and Large
            // pass 1024, 2048 and 4096 to ScaleImage.
            switch (ViewModel.ConsumerService.UserConfiguration.PictureConfiguration.MaxSize)
            {
                case EImageScaleSize.NoResize:
                    imageBytes = ImageProcessor.GetByteImage(filePath);
                    break;
                case EImageScaleSize.Size_Small:
                    imageBytes = ImageProcessor.ScaleImage(filePath, 1024);
                    break;
                case EImageScaleSize.Size_Medium:
                    imageBytes = ImageProcessor.ScaleImage(filePath, 2048);
                    break;
                case EImageScaleSize.Size_Large:
                    imageBytes = ImageProcessor.ScaleImage(filePath, 4096);
                    break;
                default:
                    imageBytes = ImageProcessor.GetByteImage(filePath);
                    break;
            }
            // Grayscale conversion runs after scaling, on the already-scaled bytes.
            if (ViewModel.ConsumerService.UserConfiguration.PictureConfiguration.ColorMode == EImageColorMode.Black_And_White)
            {
                imageBytes = ImageProcessor.ConvertToGrayScale(imageBytes);
            }
        }
        return imageBytes;
    }

    /// <summary>
    /// List.Remove on byte arrays compares references, so only the exact instance passed by the
    /// delete command is removed. A missing item makes Remove return false without error.
    /// </summary>
    private void onDeleteImage(byte[] imgbyte)
    {
        _mobileEventFieldImageApp.ByteListValue.Remove(imgbyte);
        this.ImageObsCollection.Remove(imgbyte);
        OnPropertyChanged("CanTakePicture");
        OnPropertyChanged("HasImage");
        OnPropertyChanged("DocumentCount");
    }

    #endregion


}
