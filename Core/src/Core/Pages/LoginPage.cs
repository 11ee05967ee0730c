/*
 * Builds the sign-in form, whose email and check-in fields bind two-way to the view model's Model.
 * Terms acceptance is done through command buttons rather than through the check box.
 */
using Core.Resx;
using Core.Views;
using Xamarin.Forms;
using ViewExtensions = Core.Views.ViewExtensions;

namespace Core.Pages
{
	/// <summary>
	/// The sign-in form of LoginViewModel: email, check-in date, terms, sign in, and close while the
	/// brand offers explore mode.
	/// </summary>
	public class LoginPage : BasePage
	{
		public LoginPage ()
		{
			Title = Strings.SignIn;
			var email = new ExtendedEntry { Placeholder = Strings.Email, Keyboard = Keyboard.Email };
			email.SetBinding (Entry.TextProperty, "Model.Username", BindingMode.TwoWay);
			// The date shows as year-month-day, for example 2024-03-09. Its AutomationId is the
			// localized label text.
			var checkin = new DatePicker { AutomationId = Strings.CheckInDate, Format = "yyyy-MM-dd" };
			checkin.SetBinding (DatePicker.DateProperty, "Model.CheckInDate", BindingMode.TwoWay);
			// The check box is disabled, so it only reflects TermsChecked; the buttons beside it
			// change the terms and open them.
			var terms = new CheckBox { IsEnabled = false };
			terms.SetBinding (CheckBox.IsCheckedProperty, "Model.TermsChecked");
			var termsLayout = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				Children = {
					terms,
					ViewExtensions.CreateButton (Strings.AcceptTerms, null, "TermsCheckedCommand", null, "ActionButtonStyle"),
					ViewExtensions.CreateButton (Strings.TermsOfService, null, "TermsViewCommand", null, "ActionButtonStyle")
				}
			};
			var layout = new StackLayout {
				Padding = 20,
				Spacing = 10,
				Children = {
					checkin,
					termsLayout,
					ViewExtensions.CreateButton (Strings.SignIn, null, "LoginCommand")
				}
			};
			// Inserting at index 0 puts the email field above the check-in picker.
			layout.Children.Insert (0, email);
			// The close button is added only when the brand does not hide explore mode. App shows
			// the sign-in page again if it closes while the guest has neither signed in nor chosen
			// to explore.
			if (!App.Instance.Config.HideExplore)
				layout.Children.Add (ViewExtensions.CreateButton (Strings.Close, null, "CloseCommand", null, "SecondaryButtonStyle"));
			Content = layout;
		}
	}
}
