/*
 * Extends the MAUI Entry with bindable styling and keyboard settings: border colour and width,
 * corner radius, a curved-corner switch, left padding and a return-key kind. The class only stores
 * these values with their defaults and draws nothing itself, so they take effect only where other
 * code reads them.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using DorvaLin.App.Enums;

namespace DorvaLin.App.Controls
{
    public class CustomEntry : Entry
    {
        /// <summary>
        /// The default colour is looked up in the application resources once, when the class's
        /// static fields initialize, so a Color must already be stored under the BorderColor key by
        /// then; a missing key or a non-Color value makes that initialization fail.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(CustomEntry), (Color)Application.Current.Resources["BorderColor"]);

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        /// <summary>
        /// Width, radius and padding are plain ints, defaulting to 1, 14 and 18; no range is
        /// enforced here, so negative values are stored as given.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create(nameof(BorderWidth), typeof(int), typeof(CustomEntry), 1);

        public int BorderWidth
        {
            get { return (int)GetValue(BorderWidthProperty); }
            set { SetValue(BorderWidthProperty, value); }
        }
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(CustomEntry), 14);

        public int CornerRadius
        {
            get { return (int)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        public static readonly BindableProperty IsCurvedCornersEnabledProperty = BindableProperty.Create(nameof(IsCurvedCornersEnabled), typeof(bool), typeof(CustomEntry), true);

        public bool IsCurvedCornersEnabled
        {
            get { return (bool)GetValue(IsCurvedCornersEnabledProperty); }
            set { SetValue(IsCurvedCornersEnabledProperty, value); }
        }

        public static readonly BindableProperty PaddingLeftProperty = BindableProperty.Create(nameof(PaddingLeft), typeof(int), typeof(CustomEntry), 18);

        public int PaddingLeft
        {
            get { return (int)GetValue(PaddingLeftProperty); }
            set { SetValue(PaddingLeftProperty, value); }
        }

        /// <summary>
        /// Entries that never set ReturnKeyType report ReturnKeyEnum.Done.
        /// </summary>
        public static readonly BindableProperty ReturnKeyTypeProperty = BindableProperty.Create(nameof(ReturnKeyType), typeof(ReturnKeyEnum), typeof(CustomEntry), ReturnKeyEnum.Done);

        public ReturnKeyEnum ReturnKeyType
        {
            get { return (ReturnKeyEnum)GetValue(ReturnKeyTypeProperty); }
            set { SetValue(ReturnKeyTypeProperty, value); }
        }

        public CustomEntry()
        {
        }
    }
}
