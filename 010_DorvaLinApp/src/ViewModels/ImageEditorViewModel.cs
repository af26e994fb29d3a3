/*
 * Holds the image shown by an editor page and exposes confirm and cancel commands, both of which
 * close the current modal page through the application's main page navigation. The ImageConfirmed
 * event is raised only through the private OnPhotoConfirmed helper.
 */
using System.Windows.Input;
using DorvaLin.App.Pages.Base;

namespace DorvaLin.App.ViewModels;

public class ImageEditorViewModel : BaseViewModel
{
    private ImageSource _image;

    public event EventHandler<byte[]> ImageConfirmed;
    
    public ICommand ConfirmCommand => new Command(OnConfirm);
    public ICommand CancelCommand => new Command(OnCancel);
    public ImageSource Image
    {
        get { return _image; }
        set
        {
            // Change notification is raised only when the reference differs.
            if (_image != value)
            {
                _image = value;
                OnPropertyChanged(nameof(Image));
            }
        }
    }
    
    private void OnPhotoConfirmed(byte[] imageData)
    {
        ImageConfirmed?.Invoke(this, imageData);
    }
    
    private async void OnConfirm()
    {
        await Application.Current.MainPage.Navigation.PopModalAsync();
    }    
    private async void OnCancel()
    {
        await Application.Current.MainPage.Navigation.PopModalAsync();
    }
}
