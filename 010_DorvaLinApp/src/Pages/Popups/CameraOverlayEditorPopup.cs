/*
 * Shows a captured image with the detected document quadrilaterals drawn as editable outlines, and
 * passes the chosen outline on to the result popup. The constructor stores the image, the detected
 * items and both view models, then places the editor above a row with back and confirm buttons, in
 * the rows that BuildComponents defines. When a platform handler is attached, setUp loads the
 * image and the outlines into the editor. Back ends the scan on the wrapper and closes this popup.
 * Confirm replaces this popup with a loading popup and then with CameraOverlayResultPopup, which
 * gets the selected quad.
 */
using Dynamsoft.CameraEnhancer.Maui;
using Dynamsoft.Core.Maui;
using Dynamsoft.DocumentNormalizer.Maui;
using System;
using Microsoft.Maui.Storage;
using System.Collections.Generic;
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
	public class CameraOverlayEditorPopup : PopupPageBase, ICapturedResultReceiver
	{
		ImageData data;
		List<DetectedQuadResultItem> items;
		BaseViewModel _viewModel;
		PictureWrapperViewModel _wrapper;
		ImageEditorView editorView = new ImageEditorView();
		/// <summary>
		/// Resolved from the running application's service provider when the instance is created,
		/// so IPlatformApplication.Current must already be set before either camera popup is
		/// constructed.
		/// </summary>
		IPopupService _popupService = IPlatformApplication.Current.Services.GetService<IPopupService>();
		public CameraOverlayEditorPopup(BaseViewModel bvm, PictureWrapperViewModel wrapper, ImageData imageData, List<DetectedQuadResultItem> receivedItems)
		{
			data = imageData;
			items = receivedItems;
			_viewModel = bvm;
			_wrapper = wrapper;
			Grid grid = new Grid();
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			var nextButton = new ImageButton { Source = ImageSource.FromFile("check.png"), HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, Padding = 10 };
			nextButton.Clicked += Button_Clicked;
			var backButton = new ImageButton { Source = ImageSource.FromFile("left_arrow.png"), HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, Padding = 10 };
			backButton.Clicked += BackButton_Clicked;
			// Back sits in column 0 and confirm in column 1. The button grid goes in row 1, the
			// fixed 70-unit row, and the editor goes in row 0, which takes the remaining height.
			grid.Add(nextButton, 1, 0);
			grid.Add(backButton, 0, 0);
			InnerGrid.Add(grid, 0, 1);
			
			InnerGrid.Add(editorView, 0, 0);
		}

		protected override void BuildComponents()
		{
			InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			InnerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70, GridUnitType.Absolute) });
			InnerGrid.VerticalOptions = LayoutOptions.FillAndExpand;
			InnerGrid.HorizontalOptions = LayoutOptions.FillAndExpand;
			// Existing columns are cleared so one star column remains, and both children placed in
			// column 0 span the full width.
			InnerGrid.ColumnDefinitions.Clear();
			InnerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
		}
		/// <summary>
		/// setUp runs on every handler change and replaces the layer's item list rather than
		/// appending to it. A second call therefore rebuilds the outlines from the original
		/// detected locations.
		/// </summary>
		protected override void OnHandlerChanged()
		{
			setUp();
			editorView.HorizontalOptions = LayoutOptions.CenterAndExpand;
			editorView.VerticalOptions = LayoutOptions.FillAndExpand;
			editorView.HeightRequest = 550;
			editorView.Margin = new Thickness(0);
		}
		private void setUp()
        {
			editorView.OriginalImage = data;
			// Button_Clicked reads the same DDNQuad layer, so both must use the same layer id for
			// the fallback to find these items.
			var layer = editorView.GetDrawingLayer(EnumDrawingLayerId.DDNQuad);
			IList<DrawingItem> quadDrawingItems = new List<DrawingItem>();
			// Each detected quad becomes one editable drawing item. An empty list leaves the layer
			// empty, and confirming then does nothing.
			foreach (DetectedQuadResultItem item in items)
			{
				quadDrawingItems.Add(new QuadDrawingItem(item.Location));
			}
			layer.DrawingItems = quadDrawingItems;
		}

		private async void BackButton_Clicked(object sender, EventArgs e)
		{
			// The wrapper is told the scan ended before the pop, and only this popup is removed.
			_wrapper.onEndScanDocument();
			await _popupService.PopAsync(true);
		}

		private void Button_Clicked(object sender, EventArgs e)
        {
			// If no quad is selected, the first quad on the layer is used. Nothing happens when the
			// layer has no items.
			DrawingItem item = editorView.GetSelectedDrawingItem();
			LoadingPopup loadingPopup = new LoadingPopup(App.GetStringResource("LOAD"));
			if (item == null)
			{
				var drawingItems = editorView.GetDrawingLayer(EnumDrawingLayerId.DDNQuad).DrawingItems;
				item = drawingItems != null && drawingItems.Count > 0 ? drawingItems[0] : null;
			}
			// The null-conditional skips a null item, and the media-type check ensures the cast to
			// QuadDrawingItem below is valid.
			if (item?.MediaType == EnumDrawingItemMediaType.Quad)
			{
				// The order keeps a popup on screen throughout: loading is pushed, the result
				// popup is pushed above it, then loading and this editor are removed, leaving the
				// result popup alone.
				MainThread.BeginInvokeOnMainThread(async () => {
					await _popupService.PushAsync(loadingPopup, true);
					var Popup = new CameraOverlayResultPopup(_viewModel, _wrapper, data, ((QuadDrawingItem)item).Quad);
					await _popupService.PushAsync(Popup, true);
					await _popupService.RemovePageAsync(loadingPopup, true);
					await _popupService.RemovePageAsync(this, true);
				});

			}
		}
	}
}
