/*
 * Loads the phone's contacts into an observable list. When one is picked, it copies that contact
 * into an InvitedGuestEntry, broadcasts a message so the guest form can read the entry, and then
 * pops back to that form.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Core.Services;
using Xamarin.Forms;

namespace Core.ViewModels
{
	/// <summary>
	/// Lists the phone's contacts; picking one hands it to the guest entry form and returns to it.
	/// </summary>
	public class InvitedGuestsSelectFromContactsViewModel : ViewModel
	{
		public ObservableCollection<Contact> Contacts { get; } = new ObservableCollection<Contact> ();

		public InvitedGuestEntry InvitedGuestEntryFromContacts { get; private set; }

		public async Task LoadAsync ()
		{
			var contacts = await DependencyService.Get<IContacts> ().GetContactsAsync ();
			// Clearing happens after the await, so calling LoadAsync again replaces the list
			// rather than adding to it.
			Contacts.Clear ();
			foreach (var contact in contacts)
				Contacts.Add (contact);
		}

		Command _SelectContactCommand;
		public Command SelectContactCommand {
			get {
				return _SelectContactCommand ?? (_SelectContactCommand = new Command (async (object p) => await ExecuteSelectContactCommand ((Contact)p)));
			}
		}

		public async Task ExecuteSelectContactCommand (Contact contact)
		{
			InvitedGuestEntryFromContacts = new InvitedGuestEntry {
				FirstName = contact.FirstName,
				LastName = contact.LastName,
				Email = contact.Email
			};
			// The message carries no data, and receivers read InvitedGuestEntryFromContacts from
			// the sender. That is why the entry is set before the message is sent.
			MessagingCenter.Send (this, "InvitedGuestLoadedFromContacts");
			await Navigation.PopAsync (true);
		}
	}
}
