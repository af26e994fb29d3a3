// Stand-in for MR.Gestures' Grid: a MAUI Grid with the tap and long-press commands. The launcher that
// stands in for the phone calls RaiseTapped/RaiseLongPressing for a tap or a long press on it.
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace MR.Gestures;

/// <summary>
/// This stub has no LongPressedCommand, unlike MR.Gestures' Grid, which offers the same gestures as
/// its BoxView.
/// </summary>
public class Grid : Microsoft.Maui.Controls.Grid
{
    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(Grid));
    public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Grid));
    public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(Grid));
    public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Grid));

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

    public void RaiseTapped()
    {
        GestureCommand.Raise(this, TappedCommandProperty, TappedCommandParameterProperty);
    }

    public void RaiseLongPressing()
    {
        GestureCommand.Raise(this, LongPressingCommandProperty, LongPressingCommandParameterProperty);
    }
}
