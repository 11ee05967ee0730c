/*
 * Lists the bound contacts by first name and email, and passes a tapped contact to the view
 * model's SelectContactCommand.
 */
using Xamarin.Forms;

namespace Core.Pages
{
	/// <summary>
	/// The phone's contacts; tapping one picks it.
	/// </summary>
	public class InvitedGuestsSelectFromContactsPage : BasePage
	{
		public InvitedGuestsSelectFromContactsPage ()
		{
			var cell = new DataTemplate (typeof (TextCell));
			cell.SetBinding (TextCell.TextProperty, "FirstName");
			cell.SetBinding (TextCell.DetailProperty, "Email");
			var list = new ListView { ItemTemplate = cell };
			list.SetBinding (ListView.ItemsSourceProperty, "Contacts");
			// The cast requires the binding context to be that view model; any other context
			// throws on tap.
			list.ItemTapped += (sender, e) => ((ViewModels.InvitedGuestsSelectFromContactsViewModel)BindingContext).SelectContactCommand.Execute (e.Item);
			Content = list;
		}
	}
}
