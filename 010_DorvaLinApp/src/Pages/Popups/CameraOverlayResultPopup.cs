/*
 * Crops and straightens an image to a chosen quadrilateral, previews the result in a selectable
 * colour mode, and hands its encoded bytes to the wrapper on confirm. Normalize writes the quad
 * and the colour mode into the "NormalizeDocument_Default" template, runs a capture on the stored
 * image, and shows the first normalized result. It runs once in colour after the handler attaches
 * and again for each colour button press. The latest preview is kept in _imageSource, which
 * confirm turns into a byte array for OnPhotoConfirmedAsync before closing all popups.
 */
using Dynamsoft.CameraEnhancer.Maui;
using Dynamsoft.Core.Maui;
using Dynamsoft.DocumentNormalizer.Maui;
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Maui.Storage;
using System.Linq;
using DorvaLin.App.Services.Interfaces;
using DorvaLin.App.ViewModels;
using Microsoft.Maui.Layouts;
using Mopups.Services;
using DorvaLin.App.Pages.Popups;
using DorvaLin.App.Pages.Base;
using Dynamsoft.CaptureVisionRouter.Maui;
using DorvaLin.Pages.Base;
using DorvaLin.Utility;

namespace DorvaLin.App.Pages.Popups
{
	public class CameraOverlayResultPopup : PopupPageBase
	{
		ImageData _data;
		Quadrilateral _quadrilateral;
		/// <summary>
		/// One router per popup, reused by every Normalize call; its template settings are
		/// overwritten on each call.
		/// </summary>
		CaptureVisionRouter _cvr;
		Image _image;
		ImageSource _imageSource;
		readonly BaseViewModel _viewModel;
		public readonly PictureWrapperViewModel _wrapper;
		IPopupService _popupService = IPlatformApplication.Current.Services.GetService<IPopupService>();

		public CameraOverlayResultPopup(BaseViewModel bvm, PictureWrapperViewModel wrapper, ImageData data, Quadrilateral quadrilateral)
		{
			Grid grid = new Grid();
			_data = data;
			_quadrilateral = quadrilateral;
			_cvr = new CaptureVisionRouter();
			_image = new Image();
			_viewModel = bvm;
			_wrapper = wrapper;
			// Stays null until a Normalize call yields a normalized image, and while it is null
			// confirm does nothing.
			_imageSource = null;
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			ImageButton nextButton = new ImageButton { Source = ImageSource.FromFile("check.png"), HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 5 };
			nextButton.Clicked += Button_Clicked;

			ImageButton backButton = new ImageButton { Source = ImageSource.FromFile("left_arrow.png"), HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 5 };
			backButton.Clicked += BackButton_Clicked;

			ImageButton binaryButton = new ImageButton { Source = ImageSource.FromFile("binary.png"), BackgroundColor = Colors.Transparent };
			binaryButton.Clicked += BinaryButton_Clicked;

			ImageButton grayscaleButton = new ImageButton { Source = ImageSource.FromFile("grayscale.png"), BackgroundColor = Colors.Transparent };
			grayscaleButton.Clicked += GrayscaleButton_Clicked;

			ImageButton colorButton = new ImageButton { Source = ImageSource.FromFile("colors.png"), BackgroundColor = Colors.Transparent };
			colorButton.Clicked += ColorButton_Clicked;

			// Row 0 holds colour, grayscale and binary; row 1 holds back on the left and confirm
			// on the right, with the middle column left empty.
			grid.Add(colorButton, 0, 0);
			grid.Add(grayscaleButton, 1, 0);
			grid.Add(binaryButton, 2, 0);
			grid.Add(nextButton, 2, 1);
			grid.Add(backButton, 0, 1);
			InnerGrid.Add(_image, 0, 0);
			InnerGrid.Add(grid, 0, 1);
		}

		protected override void BuildComponents()
		{
			InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			// The preview image in row 0 takes all the height left above the fixed 130-unit button
			// rows.
			InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(130, GridUnitType.Absolute) });
			InnerGrid.VerticalOptions = LayoutOptions.FillAndExpand;
			InnerGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
		}

		// color production of the image
		private void Normalize(EnumImageColourMode type)
		{
			NormalizedImageResultItem item;

			string templateName = "NormalizeDocument_Default";
			// Settings are read fresh and written back by UpdateSettings each time, so the latest
			// call's mode and region replace the previous ones.
			SimplifiedCaptureVisionSettings settings = _cvr.GetSimplifiedSettings(templateName);
			try
			{
				// If setting the mode throws, the error is logged and the capture still runs with
				// whatever colour mode the settings already hold.
				settings.DocumentSettings.ColourMode = type;
			}
			catch (Exception ex)
			{
				XDebug.WriteLine("Error durring mode selection... " + ex.Message);
			}
			settings.Roi = this._quadrilateral;
			// The quad's points are treated as pixel coordinates of _data, not as percentages.
			settings.RoiMeasuredInPercentage = false;
			_cvr.UpdateSettings(templateName, settings);
			CapturedResult capturedResult = _cvr.Capture(this._data, templateName);
			if (capturedResult != null)
			{
				// Only the first result item is checked. If it is missing or not a normalized
				// image, the preview and _imageSource keep the previous mode's image.
				if (capturedResult.Items?.Count > 0 && capturedResult.Items[0].Type == EnumCapturedResultItemType.NormalizedImage)
				{
					item = (NormalizedImageResultItem)capturedResult.Items[0];
					MainThread.BeginInvokeOnMainThread(() =>
					{
						_image.Source = item.ImageData.ToImageSource();
						// A second source is created from the same data and kept for confirm.
						// ProcessImageSource accepts it only if it is a StreamImageSource.
						_imageSource = item.ImageData.ToImageSource();
						_image.HorizontalOptions = LayoutOptions.FillAndExpand;
						_image.VerticalOptions = LayoutOptions.FillAndExpand;
					});
				}
			}
		}


		protected async override void OnHandlerChanged()
		{
			base.OnHandlerChanged();
			// The await lets OnHandlerChanged return to its caller before the first normalization
			// starts.
			await Task.Delay(1);
			if (_data != null && _quadrilateral != null)
			{
				await MainThread.InvokeOnMainThreadAsync(() => Normalize(EnumImageColourMode.ICM_COLOUR));
			}
			else
			{
				XDebug.WriteLine("Les données ou les quadrilatères sont null. Impossible de normaliser.");
			}
		}

		// method that chage the colorType on click and call the Normalize method
		private void BinaryButton_Clicked(object sender, EventArgs e)
		{
			// Each colour handler runs a full capture synchronously on the UI thread.
			Normalize(EnumImageColourMode.ICM_BINARY);
		}

		private void GrayscaleButton_Clicked(object sender, EventArgs e)
		{
			Normalize(EnumImageColourMode.ICM_GRAYSCALE);
		}

		private void ColorButton_Clicked(object sender, EventArgs e)
		{
			Normalize(EnumImageColourMode.ICM_COLOUR);
		}

		private async void BackButton_Clicked(object sender, EventArgs e)
		{
			_wrapper.onEndScanDocument();
			await _popupService.PopAsync(true);
		}

		private async void Button_Clicked(object sender, EventArgs e)
		{
			if (_imageSource == null)
			{
				return;
			}
			//sending the ImageSource to the wrapper, and closing the popup.
			await ProcessImageSource(_imageSource);
			// PopAllAsync closes every popup on the stack, including any below this one, and only
			// then is the wrapper told that the scan ended.
			await _popupService.PopAllAsync(true);
			_wrapper.onEndScanDocument();
		}


		private async Task ProcessImageSource(ImageSource imageSource)
		{
			// A conversion or handler failure is logged and swallowed here, so confirm still
			// closes the popups. A non-stream source throws to the caller instead.
			if (imageSource is StreamImageSource streamImageSource)
			{
				try
				{
					// Convertir le StreamImageSource en byte[]
					byte[] data = await ConvertStreamImageSourceToByteArray(streamImageSource);
					await _wrapper.OnPhotoConfirmedAsync(data);
				}
				catch (Exception ex)
				{
					// Gérer l'erreur si la conversion ou le traitement échoue
					XDebug.WriteLine("Erreur lors de la conversion de l'image : " + ex.Message);
				}
			}
			else
			{
				throw new InvalidOperationException("Seuls les StreamImageSource sont pris en charge.");
			}
		}

		public async Task<byte[]> ConvertStreamImageSourceToByteArray(StreamImageSource imageSource)
		{
			if (imageSource == null)
			{
				throw new ArgumentNullException(nameof(imageSource));
			}

			// Récupérez le flux de l'image brute
			var stream = await imageSource.Stream(System.Threading.CancellationToken.None);

			if (stream == null)
			{
				throw new InvalidOperationException("Le flux d'image est null ou inaccessible.");
			}

			// Créez un tableau de byte à partir du flux
			using (var memoryStream = new MemoryStream())
			{
				await stream.CopyToAsync(memoryStream);
				// ToArray returns every byte written to the buffer, whatever the current position
				// is.
				return memoryStream.ToArray();
			}
		}


	}

}
