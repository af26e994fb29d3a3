/*
 * Extends the MAUI button with two bindable string properties, InitialValue and Value, both
 * defaulting to null; this class only stores them, so their meaning comes from whatever binds to
 * or reads them.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DorvaLin.App.Controls
{
	public class CustomButton : Microsoft.Maui.Controls.Button
	{
		public static readonly BindableProperty InitialValueProperty = BindableProperty.Create(nameof(InitialValue), typeof(string), typeof(CustomButton), default(string));

public string InitialValue
{
    get => (string)GetValue(InitialValueProperty);
    set => SetValue(InitialValueProperty, value);
}

public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(string), typeof(CustomButton), default(string));

public string Value
{
    get => (string)GetValue(ValueProperty);
    set => SetValue(ValueProperty, value);
}
	}
}
