/*
 * Lists each handling unit's code on its own line when the binding context is a
 * List<HandlingUnit>. Any other context leaves the content unchanged.
 */
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Controls;

public class HandlingUnitsControl : ContentView
{
    public HandlingUnitsControl()
    {
    }

    protected override void OnBindingContextChanged()
    {
        if (BindingContext is not List<HandlingUnit> handlingUnits) { return; }

        FormattedString formattedString = new FormattedString() { };

        for (int i = 0; i < handlingUnits.Count; i++)
        {
            // Every code, the last included, ends with CRLF.
            formattedString.Spans.Add(item: new Span
            {
                Text = handlingUnits[i].Code + "\r\n"
            });
        }

        // The label is rebuilt on each context change.
        this.Content = new XLabel { FormattedText = formattedString };
    }
}
