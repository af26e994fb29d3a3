/*
 * Builds a read-only summary of a list of articles when one is set as the binding context.
 * OnBindingContextChanged does the work: each article adds a header label to a vertical stack,
 * then a non-selectable ListView of five key/value rows drawn by KeyValueHorizontalViewCell. The
 * finished stack replaces the view's content. Any other binding context, including null, leaves
 * the current content as it was.
 */
using DorvaLin.App.Pages.ViewCells;
using DorvaLin.App.Models.App;
using DorvaLin.App.Extensions;
using DorvaLin.Models.Metiers.Missions;

namespace DorvaLin.App.Controls
{
    public class ArticlesControl : ContentView
    {
        public ArticlesControl()
        {
        }

        protected override void OnBindingContextChanged()
        {

            if (BindingContext is not List<Article> articles)
                return;

            var stack = new StackLayout() { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Start };
            List<KeyValueApp> Articles = new List<KeyValueApp>();
            articles.ForEach(article =>
            {
                 stack.Add(new XLabel("HeaderListLabelStyle")
                {
                    Text = article.Label,
                });
                // A new list is made for each article so that every ListView gets its own
                // ItemsSource and does not share rows with the previous article.
                Articles = new List<KeyValueApp>();
                // Dimensions are joined as length x width x height, so an article of 120, 80 and
                // 100 shows "120x80x100".
                Articles.Add(new KeyValueApp() { Key = "Dimensions", Value = $"{article.Length}x{article.Width}x{article.Height}" });
                Articles.Add(new KeyValueApp() { Key = "Poids (T)", Value = article.WeightTon.ToString() });
                Articles.Add(new KeyValueApp() { Key = "Palettes", Value = article.Pallets.ToString() });
                Articles.Add(new KeyValueApp() { Key = "Palettes Sol", Value = article.GroundPallets.ToString() });
                Articles.Add(new KeyValueApp() { Key = "Colis", Value = article.ParcelsQuantity.ToString() });
                // The height is fixed at 45 per row, so five rows give 225. This keeps each list
                // from growing inside the stack.
                var list = new ListView()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                    HeightRequest = 45 * Articles.Count,
                    ItemTemplate = new DataTemplate(typeof(KeyValueHorizontalViewCell)),
                    ItemsSource = Articles,
                    SelectionMode = ListViewSelectionMode.None
                };
                   stack.Add(list);
            });
            this.Content = stack;
        }
    }
}
