/*
 * Displays an exception and its inner-exception chain as formatted text. It also builds a matching
 * plain-text copy that the button handler puts on the clipboard, and binds the debug list to the
 * logger's entries.
 */
using Microsoft.Maui.ApplicationModel.DataTransfer;
using DorvaLin.App.Services;

namespace DorvaLin.App.Pages;





public partial class ExceptionPage : ContentPage
{
    /// <summary>
    /// Holds each exception's message and stack trace, with every block ending in a "----" line. It
    /// stays empty when the parameterless constructor is used.
    /// </summary>
    string FullListException = string.Empty;
    public ExceptionPage()
	{
		InitializeComponent();
    }

    /// <summary>
    /// Chaining to this() runs InitializeComponent first, so LabelErrorText and DebugList exist
    /// before they are filled.
    /// </summary>
    public ExceptionPage(Exception ex) : this()
    {
        var listColors = new List<Color>() { Color.FromHex("AAFFFF"), Color.FromHex("FFFFAA") };
        LabelErrorText.FormattedText = new FormattedString();
        LabelErrorText.FormattedText.Spans.Add(new Span { Text = $"{ex.Message}\r\n", FontAttributes = FontAttributes.Bold });
        LabelErrorText.FormattedText.Spans.Add(new Span { Text = $"{ex.StackTrace}\r\n", FontAttributes = FontAttributes.Italic });
        FullListException += ex.Message + "\r\n";
        FullListException += ex.StackTrace + "\r\n----\r\n";

        var currEx = ex.InnerException;
        // Only inner exceptions get a background colour; the outer one gets none.
        int currInd = 0;
        while (currEx != null)
        {
            LabelErrorText.FormattedText.Spans.Add(new Span { Text = $"{currEx.Message}\r\n", FontAttributes = FontAttributes.Bold, BackgroundColor = listColors[currInd] });
            LabelErrorText.FormattedText.Spans.Add(new Span { Text = $"{currEx.StackTrace}\r\n", FontAttributes = FontAttributes.Italic, BackgroundColor = listColors[currInd] });
            FullListException += currEx.Message + "\r\n";
            FullListException += currEx.StackTrace + "\r\n----\r\n";
            currEx = currEx.InnerException;
            ++currInd;
            // Wrapping keeps the index inside listColors, so with two colours it runs 0, 1, 0, 1
            // and successive inner exceptions alternate colours.
            currInd %= listColors.Count;
        }
        DebugList.ItemsSource = LoggerService.Instance.LogList;

    }

    private async void Button_Clicked(object? sender, EventArgs e)
    {
        await Clipboard.SetTextAsync(FullListException);
    }
}
