/*
 * Gives XAML a one-way binding to the localization manager's indexer for the key in Text, so
 * labels follow language changes. Both ProvideValue entry points share provideValue.
 */
using System.Reflection;
using System.Resources;

namespace DorvaLin.App.MarkupExtensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension<BindingBase>
    {
        private const string ResourceId = "DorvaLin.App.Resources.MobileResources";

        // represent Resource Property name of the Markup
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return provideValue(serviceProvider);
        }

        private static readonly Lazy<ResourceManager> resmgr = new(() => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

        BindingBase IMarkupExtension<BindingBase>.ProvideValue(IServiceProvider serviceProvider)
        {
            return provideValue(serviceProvider);
        }

        private BindingBase provideValue(IServiceProvider serviceProvider)
        {
            // For Text "Save" the path is "[Save]", which calls the indexer with "Save". A
            // PropertyChanged with a null name makes the binding read it again.
            var binding = new Binding
            {
                Mode = BindingMode.OneWay,
                Path = "[" + Text + "]",
                Source = Managers.LocalizationResourceManager.Instance
            };

            return binding;
        }
    }
}
