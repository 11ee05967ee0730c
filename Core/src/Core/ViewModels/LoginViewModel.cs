/*
 * Drives a modal sign-in screen. The request is prefilled from the app's stored email and check-in
 * date, and sign-in requires an email and accepted terms. Login installs a fresh identity context,
 * authenticates through the API client, closes the modal on success and logs a sign-in event. A
 * 404 or 403 response shows a specific message; any other failure is reported and shown as a
 * general login error. Closing without signing in puts the app into explore mode, and the terms
 * commands toggle acceptance or open the terms page.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Glad.Api.Models;
using Core.Data;
using Core.Resx;
using Core.Models;
using System.ComponentModel;
using System.Net;
using Refit;

namespace Core.ViewModels
{
	public class LoginViewModel : ViewModel
	{
		public LoginViewModel()
		{
			Model = new AuthRequest();

			if (App.Instance.Email.HasValue()) {
				Model.Username = App.Instance.Email;
			}

			if (App.Instance.Checkin.HasValue) {
				Model.CheckInDate = App.Instance.Checkin.Value;
			}

			UseHudForIsBusy = true;
		}

		#region Commands

		Command _CloseCommand;

		public Command CloseCommand {
			get {
				return _CloseCommand ?? (_CloseCommand = new Command(async () => await ExecuteCloseCommand()));
			}
		}

		public async Task ExecuteCloseCommand()
		{
			// Passing true saves the explore flag to the secure store and makes this context
			// Current.
			App.Instance.Identity = IdentityContext.Create(null, true);
			await Navigation.PopModalAsync();
		}

		Command _LoginCommand;

		public Command LoginCommand {
			get {
				return _LoginCommand ?? (_LoginCommand = new Command(async () => await ExecuteLoginCommand()));
			}
		}

		public async Task ExecuteLoginCommand()
		{
			StringBuilder sb;
			// Validate collects every message line by line; Trim drops the final line break.
			if (!Validate(out sb)) {
				UserError.Show(sb.ToString().Trim());
				return;
			}

			BeginIsBusy();

			try {
				// No values are given, so nothing is written; the new context reads the token and
				// explore flag from the store when first asked.
				App.Instance.Identity = IdentityContext.Create();

				AuthResponse auth;
				var client = new ApiServiceClient();
				try {
					auth = await client.Authenticate(Model);
					// The modal closes only after Authenticate returns; if it throws, the screen
					// stays open.
					await Navigation.PopModalAsync();
				} catch (Refit.ApiException ex) {
					// sb is empty here because validation passed, so only the formatted message is
					// shown.
					if (ex.StatusCode == HttpStatusCode.NotFound) {
						sb.AppendFormat(Strings.EmailExistsError, Model.Username);
						EndIsBusy();
						UserError.Show(sb.ToString());
						return;
					}
					if (ex.StatusCode == HttpStatusCode.Forbidden) {
						EndIsBusy();
                        // The 403 response body is read as an AuthError and its Description is
                        // shown.
                        var error = await ex.GetContentAsAsync<AuthError>();
                        UserError.Show(error.Description);
						return;
					}
					// Any other status goes to the outer catch below, which reports it and shows
					// the general error.
					throw;
				}

				Analytics.SendJsonEvent("Account", "SignIn", new
				{
					Checkin = Model.CheckInDate.ToString("d"),
					Area = auth.StayArea.District
				});

				// EndIsBusy is called on every exit path after BeginIsBusy, each time before any
				// error is shown.
				EndIsBusy();
			} catch (Exception ex) {
				Analytics.ReportException(ex);
				EndIsBusy();
				UserError.Show(Strings.LoginError + " " + ex.Message);
			}
		}
		#endregion

		bool Validate(out StringBuilder sb)
		{
			sb = new StringBuilder();
			if (!Model.Username.HasValue()) {
				sb.AppendLine(Strings.EmailRequired);
			}
			if (!Model.TermsChecked) {
				sb.AppendLine(Strings.PleaseAcceptTerms);
			}
			// Valid only when no line was added; a missing email plus unticked terms gives two
			// messages.
			return sb.Length == 0;
		}

		AuthRequest _Model;

		public AuthRequest Model {
			get {
				return _Model;
			}
			set {
				// Matching references return early; otherwise the change is raised for Model and
				// also under the name TermsCheckedCommand.
				if (_Model == value) {
					return;
				}

				SetProperty(ref _Model, value);
				OnPropertyChanged(new PropertyChangedEventArgs("TermsCheckedCommand"));
			}
		}

		Command _TermsCheckedCommand;

		public Command TermsCheckedCommand {
			get {
				return _TermsCheckedCommand ?? (_TermsCheckedCommand = new Command(() => ExecuteTermsCheckedCommand()));
			}
		}

		public void ExecuteTermsCheckedCommand()
		{
			// Relies on Model not being null, which the constructor ensures.
			Model.TermsChecked = !Model.TermsChecked;
		}

		Command _TermsViewCommand;

		public Command TermsViewCommand {
			get {
				return _TermsViewCommand ?? (_TermsViewCommand = new Command(async () => await ExecuteTermsViewCommand()));
			}
		}

		public async Task ExecuteTermsViewCommand()
		{
			const string url = "https://storage.example/about/terms.htm";
			var p = CreateWebPage(url, Strings.TermsOfService);
			await Navigation.PushAsync(p);
		}

	}
}
