// Stand-in for MR.Gestures' BoxView: a MAUI BoxView with the tap and long-press commands. The launcher that
// stands in for the phone calls RaiseTapped/RaiseLongPressing for a tap or a long press on it.
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace MR.Gestures;

public class BoxView : Microsoft.Maui.Controls.BoxView
{
    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(BoxView));
    public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(BoxView));
    public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(BoxView));
    public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(BoxView));
    public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(BoxView));

    public ICommand TappedCommand
    {
        get => (ICommand)GetValue(TappedCommandProperty);
        set => SetValue(TappedCommandProperty, value);
    }

    public object TappedCommandParameter
    {
        get => GetValue(TappedCommandParameterProperty);
        set => SetValue(TappedCommandParameterProperty, value);
    }

    public ICommand LongPressingCommand
    {
        get => (ICommand)GetValue(LongPressingCommandProperty);
        set => SetValue(LongPressingCommandProperty, value);
    }

    public object LongPressingCommandParameter
    {
        get => GetValue(LongPressingCommandParameterProperty);
        set => SetValue(LongPressingCommandParameterProperty, value);
    }

    /// <summary>Run when the finger is lifted after a long press.</summary>
    public ICommand LongPressedCommand
    {
        get => (ICommand)GetValue(LongPressedCommandProperty);
        set => SetValue(LongPressedCommandProperty, value);
    }

    public void RaiseTapped()
    {
        GestureCommand.Raise(this, TappedCommandProperty, TappedCommandParameterProperty);
    }

    public void RaiseLongPressing()
    {
        GestureCommand.Raise(this, LongPressingCommandProperty, LongPressingCommandParameterProperty);
    }

    public void RaiseLongPressed()
    {
        // Unlike MR.Gestures, which also has a LongPressedCommandParameter property, this stub has
        // no parameter property for the long-pressed command, so null is passed where that
        // property would go.
        GestureCommand.Raise(this, LongPressedCommandProperty, null);
    }
}
