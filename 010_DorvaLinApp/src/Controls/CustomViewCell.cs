/*
 * Extends ViewCell with one bindable colour, SelectedBackgroundColor, that defaults to white; the
 * class stores it only, so any selected-state highlight depends on code that reads it.
 */
using Microsoft.Maui.Graphics;

namespace DorvaLin.App.Controls
{
	public class CustomViewCell : Microsoft.Maui.Controls.ViewCell
	{
		public static readonly Microsoft.Maui.Controls.BindableProperty SelectedBackgroundColorProperty = Microsoft.Maui.Controls.BindableProperty.Create(propertyName: "SelectedBackgroundColor",
			returnType: typeof(Color),
			declaringType: typeof(CustomViewCell),
			defaultValue: Colors.White);

		public Color SelectedBackgroundColor
		{
			get => (Color)GetValue(SelectedBackgroundColorProperty);
			set => SetValue(SelectedBackgroundColorProperty, value);
		}

	}
}
