namespace DorvaLin.App.Pages.Base;

/// <summary>
/// Page base that notifies its view model each time it appears.
/// </summary>
public class PageBase : ContentPage
{
    /// <summary>
    /// An action and a bindable flag for overriding the back button. When the action is set, the back
    /// key runs it instead of leaving the page; nothing in this class reads the flag.
    /// </summary>
    public Action CustomBackButtonAction { get; set; }

    public bool EnableBackButtonOverride
    {
        get => (bool)GetValue(EnableBackButtonOverrideProperty);
        set => SetValue(EnableBackButtonOverrideProperty, value);
    }

    public static readonly BindableProperty EnableBackButtonOverrideProperty =
        BindableProperty.Create(nameof(EnableBackButtonOverride), typeof(bool), typeof(PageBase), default(bool));

    protected override bool OnBackButtonPressed()
    {
        if (CustomBackButtonAction == null)
            return base.OnBackButtonPressed();
        CustomBackButtonAction();
        return true;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Pages whose BindingContext is not a BaseViewModel skip the notification.
        if ((BindingContext as BaseViewModel) is BaseViewModel viewModel)
        {
            viewModel.OnPageAppearing();
        }
    }
}
