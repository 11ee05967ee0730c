using Core.ViewModels;
using Xamarin.Forms;

namespace Core.Pages
{
	/// <summary>
	/// A page that tells its view model when it appears, and is busy while a view model that
	/// uses the HUD is busy.
	/// </summary>
	public class BasePage : ContentPage
	{
		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();
			var viewModel = BindingContext as ViewModel;
			if (viewModel != null && viewModel.UseHudForIsBusy)
				this.SetBinding (IsBusyProperty, nameof (ViewModel.IsBusy));
		}

		protected override async void OnAppearing ()
		{
			base.OnAppearing ();
			var viewModel = BindingContext as ViewModel;
			if (viewModel != null)
				await viewModel.OnAppearing ();
		}
	}
}
