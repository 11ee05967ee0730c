using Core.ViewModels;
using Xamarin.Forms;

namespace Core.Pages
{
	/// <summary>
	/// A page that tells its view model when it appears.
	/// </summary>
	public class BasePage : ContentPage
	{
		protected override async void OnAppearing ()
		{
			base.OnAppearing ();
			var viewModel = BindingContext as ViewModel;
			if (viewModel != null)
				await viewModel.OnAppearing ();
		}
	}
}
