/*
 * Adds a step to the MAUI button mapper that, for CustomButton views only, shows InitialValue in
 * the LightGrey resource colour while Value is empty, or otherwise shows Value in the TextColor
 * resource colour.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using DorvaLin.App.Controls;

namespace DorvaLin.App.Handlers
{
    public class ButtonCustomHandler
    {
        public static void Handle()
        {
            CustomHandle();
        }

        private static void CustomHandle()
        {
            // The "MyCusto" step runs for every button the mapper handles, so the type check below
            // filters out plain buttons.
            ButtonHandler.Mapper.AppendToMapping("MyCusto", (handle, view) =>
            {
                if (view is CustomButton)
                {
                    updateText(handle,view as CustomButton);
                }
            });
        }

        private static void updateText(IButtonHandler handle, CustomButton view)
        {
            // A null InitialValue always takes the else branch, so Text becomes Value even when
            // Value is empty.
            if (view.InitialValue is not null && string.IsNullOrEmpty(view.Value))
            {
                view.Text = view.InitialValue;
                (handle.PlatformView as Android.Widget.TextView).SetTextColor(((Color)Application.Current.Resources["LightGrey"]).ToAndroid());
            }
            else
            {
                (handle.PlatformView as Android.Widget.TextView).SetTextColor(((Color)Application.Current.Resources["TextColor"]).ToAndroid());
                view.Text = view.Value;
            }
        }
    }
}
