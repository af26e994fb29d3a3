/*
 * Renders a list of hazardous materials as a vertical stack, rebuilt whenever the binding context
 * changes. For each material it adds a header label with its label text, then a non-selectable
 * list of four key/value rows (Classe, Description, ONU, Quantité) drawn by
 * KeyValueHorizontalViewCell.
 */
namespace DorvaLin.App.Controls;

using System.Collections.Generic;
using Microsoft.Maui.Controls;
using DorvaLin.Models.Metiers.Missions;
using DorvaLin.App.Models.App;
using DorvaLin.App.Pages.ViewCells;

public class HazardousControl : ContentView
{
    public HazardousControl()
    { }

    protected override void OnBindingContextChanged()
    {
        List<HazardousMaterial>? currentData = this.BindingContext as List<HazardousMaterial>;

        // Any other binding context, including null, leaves the previous content in place, while
        // an empty list replaces it with an empty stack.
        if (currentData is null)
        {
            return;
        }

        StackLayout stack = new StackLayout()
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Start,
        };

 
        List<KeyValueApp> HazardousDetailList = new List<KeyValueApp>();
        currentData.ForEach(hazmat =>
        {
            stack.Add(new XLabel("HeaderListLabelStyle")
            {
                Text = hazmat.Label
            });
            // A fresh list for each material, so every ListView keeps its own four rows.
            HazardousDetailList = new List<KeyValueApp>();
            HazardousDetailList.Add(new KeyValueApp() { Key = "Classe", Value = hazmat.Class ?? "" });
            HazardousDetailList.Add(new KeyValueApp() { Key = "Description", Value = hazmat.Description });
            HazardousDetailList.Add(new KeyValueApp() { Key = "ONU", Value = hazmat.ONUCode });
            HazardousDetailList.Add(new KeyValueApp() { Key = "Quantité", Value = hazmat.Quantity.ToString() });

            // Height is set to 45 per row so each nested list reserves room for all its rows; four
            // rows give 180.
            ListView list = new ListView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 45 * HazardousDetailList.Count,
                ItemTemplate = new DataTemplate(typeof(KeyValueHorizontalViewCell)),
                ItemsSource = HazardousDetailList,
                SelectionMode = ListViewSelectionMode.None,
            };
            stack.Add(list);
        });
     
        this.Content = stack;
    }
}
