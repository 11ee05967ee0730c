/*
 * Lays out the invited-guest screen as a stack of a title, instructions, an add button and a
 * grouped list. All of them are bound by name to the page's view model.
 */
using Core.Views;
using Xamarin.Forms;
using ViewExtensions = Core.Views.ViewExtensions;

namespace Core.Pages
{
	/// <summary>
	/// The invited guests of the reservation, grouped, with the instructions and the add button.
	/// </summary>
	public class InvitedGuestsListPage : BasePage
	{
		public InvitedGuestsListPage ()
		{
			var list = new ListView {
				IsGroupingEnabled = true,
				HasUnevenRows = true,
				GroupHeaderTemplate = new DataTemplate (typeof (GroupHeaderViewCell)),
				ItemTemplate = new DataTemplate (typeof (InvitedGuestViewCell))
			};
			// With grouping on, each element of Groups is itself enumerated for its rows and gets
			// a header cell, which GroupItemViewModel<T> provides.
			list.SetBinding (ListView.ItemsSourceProperty, "Groups");
			var add = ViewExtensions.CreateButton (null, "AddGuestText", "AddGuestsCommand");
			Content = new StackLayout {
				Padding = new Thickness (0, 10),
				Children = {
					ViewExtensions.CreateLabel (null, "AddGuestsText", "SectionTitleStyle"),
					ViewExtensions.CreateLabel (null, "Instructions", "TextStyle"),
					add,
					list
				}
			};
		}
	}
}
