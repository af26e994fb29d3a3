// Stand-in for MR.Gestures' gesture handling: running a view's command when its gesture happens.
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace MR.Gestures;

static class GestureCommand
{
    /// <summary>
    /// The gesture runs the command with its parameter, and only when the command allows it.
    /// </summary>
    internal static void Raise(BindableObject view, BindableProperty command, BindableProperty parameter)
    {
        var cmd = (ICommand)view.GetValue(command);
        var arg = parameter is null ? null : view.GetValue(parameter);
        if (cmd != null && cmd.CanExecute(arg))
            cmd.Execute(arg);
    }
}
