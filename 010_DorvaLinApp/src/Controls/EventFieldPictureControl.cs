/*
 * Builds a stack holding one label with fixed text as the view content; the document passed to the
 * constructor does not change what is shown.
 */
using DorvaLin.App.Models.App;

namespace DorvaLin.App.Controls;

public class EventFieldPictureControl : ContentView
{
    public EventFieldPictureControl(MobileEventFieldDocumentApp mefia)
    {
        var stackLayout = new StackLayout();
        stackLayout.Children.Add(new XLabel
        {
            Text = "Welcome to Xamarin.Forms!"
        });

        Content = stackLayout;
    }
    public MobileEventFieldDocumentApp MobileEventFieldImageApp { get; private set; }
}
