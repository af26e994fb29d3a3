/*
 * Chains the login fields so pressing Return moves focus from user ID to password to company ID,
 * then runs the view model's login command.
 */
using Microsoft.Maui.Controls;
using DorvaLin.App.ViewModels;

namespace DorvaLin.App.Pages
{
	public partial class LoginPage : ContentPage
	{
		public LoginPage()
		{
			InitializeComponent();

			var vm = BindingContext as LoginViewModel;

			UserIdEntry.Completed += (sender, e) =>
			{
				PasswordEntry.Focus();
			};

			PasswordEntry.Completed += (sender, e) =>
			{
				CompanyIdEntry.Focus();
			};

			CompanyIdEntry.Completed += (sender, e) =>
			{
				// Uses the view model captured at construction, so later BindingContext changes
				// don't alter which command runs.
				vm.LoginCommand.Execute(null);
			};

			ToolbarItems.Clear();
		}
	}
}
