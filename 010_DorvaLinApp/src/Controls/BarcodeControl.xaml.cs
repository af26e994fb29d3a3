/*
 * Wraps a custom entry named Barcode and exposes it as BarcodeEntry. Each time the entry gains
 * focus, a log line is written with a running counter.
 */
using Microsoft.Maui.Controls.Xaml;
using DorvaLin.App.Services;

namespace DorvaLin.App.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodeControl : ContentView
    {
        /// <summary>
        /// Counts focus events since this control was built; the first focus logs 0.
        /// </summary>
        private int idx = 0;
        public CustomEntry BarcodeEntry => Barcode;
        public BarcodeControl()
        {
            InitializeComponent();
            Barcode.Focused += BarcodeControl_Focused;
        }

        private void BarcodeControl_Focused(object sender, FocusEventArgs e)
        {
            LoggerService.Instance.Log($"Focused triggered {idx}");
            try
            {
                int a = int.Parse("d");
            }
            catch (Exception err)
            {
                LoggerService.Instance.Log($"{idx} Ex. {err.StackTrace}");
            }
            idx++;
        }
    }
}
