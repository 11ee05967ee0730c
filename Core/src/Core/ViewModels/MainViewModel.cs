/*
 * Feeds the side menu and the stay page from one MyStay. On first appearance it loads the current
 * identity's stay, and the area switch replaces it with another area's explore stay. Both paths go
 * through Show, which rewrites the header and rebuilds the menu with a sign-out entry at the end;
 * App handles that entry by clearing the identity. Failures go to HandleException, which clears
 * busy and shows an alert.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Core.Data;
using Core.Models;
using Core.Resx;
using Core.Views.Cells;
using Glad.Api.Models;
using Xamarin.Forms;

namespace Core.ViewModels
{
	/// <summary>
	/// The side menu and the stay page: the stay's header and menu items, and the area switch of
	/// explore mode.
	/// </summary>
	public class MainViewModel : ViewModel
	{
		public ObservableCollection<MenuItemModel> MenuItems { get; } = new ObservableCollection<MenuItemModel> ();

		public MenuHeaderModel MenuHeaderModel { get; } = new MenuHeaderModel ();

		public MyStay Stay { get; private set; }

		public override async Task OnAppearing ()
		{
			// The stay loads only once per view model. App creates a new MainViewModel each time
			// it rebuilds the main page, which is how a changed identity gets a fresh stay.
			if (Stay != null)
				return;
			try {
				Show (await IdentityContext.Current.GetMyStay ());
			} catch (Exception ex) {
				HandleException (ex);
			}
		}

		void Show (MyStay stay)
		{
			Stay = stay;
			MenuHeaderModel.Title = stay.GetResource (ResourceItem.Text_MyStay);
			MenuHeaderModel.SubTitle = stay.Rental != null ? stay.Rental.Name : stay.Alias;
			MenuHeaderModel.WeatherIcon = stay.Weather != null ? stay.Weather.Icon.ToIcon ("weather-") : null;
			MenuHeaderModel.Temperature = stay.Weather != null ? stay.Weather.Temperature : null;
			MenuHeaderModel.Location = stay.Rental != null && stay.Rental.Location != null ? stay.Rental.Location.City : null;
			// Takes the first media image, or null when there is no media;
			// PropertyManagerAreaMedia itself must not be null.
			MenuHeaderModel.BackgroundImage = stay.PropertyManagerAreaMedia.Select (a => a.Image).FirstOrDefault ();
			MenuHeaderModel.AllowAreaSelecting = stay.AllowAreaSelecting;
			MenuItems.Clear ();
			foreach (var item in stay.MenuItems)
				MenuItems.Add (new MenuItemModel { Title = item.Title, Icon = item.Icon.ToIcon (), Path = item.Path });
			// Sign-out is added after the API's items, so it is always the last menu entry.
			MenuItems.Add (new MenuItemModel { Title = stay.GetResource (ResourceItem.Text_Sign_Out), IsSignOut = true });
		}

		Command _SwitchAreaCommand;
		public Command SwitchAreaCommand {
			get {
				return _SwitchAreaCommand ?? (_SwitchAreaCommand = new Command (async () => await ExecuteSwitchAreaCommand ()));
			}
		}

		/// <summary>
		/// Offers the areas in an action sheet; the chosen area's explore stay becomes the stay.
		/// </summary>
		public async Task ExecuteSwitchAreaCommand ()
		{
			try {
				var areas = (await IdentityContext.Current.GetMyAreas ()).Areas;
				// Cancelling returns text that matches no area name, so area becomes null and
				// nothing changes. If two areas share a name, the first one is used.
				var choice = await Application.Current.MainPage.DisplayActionSheet (Strings.SwitchArea, Strings.Cancel, null, areas.Select (a => a.Name).ToArray ());
				var area = areas.FirstOrDefault (a => a.Name == choice);
				if (area == null)
					return;
				var stay = await new ApiServiceClient ().MyStay (area.Id);
				// The chosen stay is stored on the current identity as well as shown.
				IdentityContext.Current.SetMyStay (stay);
				Show (stay);
			} catch (Exception ex) {
				HandleException (ex);
			}
		}
	}
}
