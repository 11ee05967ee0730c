using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Core.Interfaces;
using Core.Resx;
using Refit;
using Xamarin.Forms;

namespace Core.ViewModels
{
	/// <summary>
	/// Base of the app's view models: change notification, busy state, navigation and alerts.
	/// </summary>
	public class ViewModel : INotifyPropertyChanged, IUnsubscribe
	{
		int busyCount;

		public event PropertyChangedEventHandler PropertyChanged;

		protected void SetProperty<T> (ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			field = value;
			OnPropertyChanged (new PropertyChangedEventArgs (propertyName));
		}

		public void OnPropertyChanged (PropertyChangedEventArgs e)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler (this, e);
		}

		bool _IsBusy;
		public bool IsBusy {
			get { return _IsBusy; }
			set {
				if (_IsBusy == value)
					return;
				SetProperty (ref _IsBusy, value);
			}
		}

		/// <summary>
		/// When set, the page shows a progress overlay while IsBusy is true.
		/// </summary>
		public bool UseHudForIsBusy { get; set; }

		public void BeginIsBusy ()
		{
			busyCount++;
			IsBusy = true;
		}

		public void EndIsBusy ()
		{
			busyCount = Math.Max (0, busyCount - 1);
			IsBusy = busyCount > 0;
		}

		/// <summary>
		/// The API path of the view this view model shows.
		/// </summary>
		public string Path { get; set; }

		public ViewModelNavigation Navigation { get; set; }

		public Task DisplayAlert (string title, string message)
		{
			return Application.Current.MainPage.DisplayAlert (title, message, Strings.Ok);
		}

		public Task<bool> DisplayPrompt (string title, string message)
		{
			return Application.Current.MainPage.DisplayAlert (title, message, Strings.Yes, Strings.No);
		}

		public Task DisplayNoNetworkAlert ()
		{
			return DisplayAlert (Strings.NoNetworkTitle, Strings.NoNetworkMessage);
		}

		public void HandleApiException (ApiException ex, string path)
		{
			IsBusy = false;
			Logger.Error (ex);
			DisplayAlert (Strings.Error, ex.Message);
		}

		public void HandleException (Exception ex)
		{
			IsBusy = false;
			Analytics.ReportException (ex);
			DisplayAlert (Strings.Error, ex.Message);
		}

		public Page CreateWebPage (string url, string title)
		{
			return new ContentPage { Title = title, Content = new WebView { Source = url } };
		}

		/// <summary>
		/// Called by its page when the page appears.
		/// </summary>
		public virtual Task OnAppearing ()
		{
			return Task.CompletedTask;
		}

		public virtual void Unsubscribe ()
		{
		}
	}

	/// <summary>
	/// Navigation as a view model sees it: pushes make the page of a view model and bind them.
	/// </summary>
	public class ViewModelNavigation
	{
		readonly INavigation navigation;

		public ViewModelNavigation (INavigation navigation)
		{
			this.navigation = navigation;
		}

		/// <summary>
		/// Makes the page of a view model by name: Core.ViewModels.XViewModel gets Core.Pages.XPage.
		/// </summary>
		public static Page CreatePage (ViewModel viewModel)
		{
			var name = "Core.Pages." + viewModel.GetType ().Name.Replace ("ViewModel", "Page");
			return Bind ((Page)Activator.CreateInstance (typeof (ViewModelNavigation).Assembly.GetType (name, true)), viewModel);
		}

		public static Page Bind (Page page, ViewModel viewModel)
		{
			viewModel.Navigation = new ViewModelNavigation (page.Navigation);
			page.BindingContext = viewModel;
			return page;
		}

		public async Task PushAsync<TViewModel> (Action<TViewModel, Page> initialize = null) where TViewModel : ViewModel, new()
		{
			var viewModel = new TViewModel ();
			var page = CreatePage (viewModel);
			if (initialize != null)
				initialize (viewModel, page);
			await navigation.PushAsync (page);
		}

		public Task PushAsync (Page page)
		{
			return navigation.PushAsync (page);
		}

		public Task PopAsync (bool animated)
		{
			return navigation.PopAsync (animated);
		}

		public Task PopModalAsync ()
		{
			return navigation.PopModalAsync ();
		}
	}
}
