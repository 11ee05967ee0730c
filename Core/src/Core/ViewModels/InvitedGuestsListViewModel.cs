/*
 * Shows the user's invited guests in titled groups, lets the user add a guest through the entry
 * screen and remove one after confirming. On load it reads display texts from the stay and wraps
 * each guest in an item view model that shares this class's RemoveCommand. After a removal, or
 * when the entry view model sends the refresh message, it runs ExecuteRefreshCommand. Unsubscribe
 * drops that message subscription.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Collections.ObjectModel;
using Glad.Api.Models;
using Glad.Api.Models.Actions;
using Xamarin.Forms;

namespace Core.ViewModels
{
	public class InvitedGuestsListViewModel : ViewPageViewModel<InvitedGuestsListViewDescriptor>
	{
		MyStay myStay;

		public InvitedGuestsListViewModel ()
		{
			UseHudForIsBusy = true;

			// The handler keeps only a weak reference, so the subscription alone does not keep
			// this view model alive, and a message that arrives after it has been collected is
			// ignored.
			var me = new WeakReference<InvitedGuestsListViewModel>(this);

			Xamarin.Forms.MessagingCenter.Subscribe<InvitedGuestEntryViewModel>(this, "InvitedGuestsRefresh", async (vm) => {
				InvitedGuestsListViewModel self;
				if(!me.TryGetTarget(out self)) return;

				await self.ExecuteRefreshCommand();
			});
		}

		public override void Unsubscribe ()
		{
			base.Unsubscribe ();

			Xamarin.Forms.MessagingCenter.Unsubscribe<InvitedGuestEntryViewModel>(this, "InvitedGuestsRefresh");
		}

		public override async void ViewLoaded ()
		{
			myStay = await IdentityContext.Current.GetMyStay(false);
			AddGuestsText = myStay.GetResource("add_guests");
			AddGuestText = myStay.GetResource("add_guest");
			Instructions = myStay.GetResource("invite_guest_instructions");

			base.ViewLoaded ();

			// Each group of Model.Guests becomes a GroupItemViewModel with the same title, and
			// each guest in it becomes an item whose delete command forwards that guest to
			// RemoveCommand.
			var groups = Model.Guests.Select(g => new GroupItemViewModel<InvitedGuestItemViewModel>() {
				Title = g.Title,
				Items = g.Items.Select(m => {
					var item = new InvitedGuestItemViewModel(RemoveCommand);
					item.Guest = m;
					return item;
				}).ToList()
			}).ToList();

			// Groups is replaced as a whole, so the setter raises one change notification instead
			// of one per added item.
			Groups = new ObservableCollection<GroupItemViewModel<InvitedGuestItemViewModel>>(groups);
		}

		ObservableCollection<GroupItemViewModel<InvitedGuestItemViewModel>> _Groups;
		public ObservableCollection<GroupItemViewModel<InvitedGuestItemViewModel>> Groups
		{
			get {
				return _Groups;
			}
			set {
				if (_Groups == value)
					return;

				SetProperty(ref _Groups, value);
			}
		}

		string _AddGuestsText;
		public string AddGuestsText
		{
			get
			{
				return _AddGuestsText;
			}
			set
			{
				if (string.Equals(_AddGuestsText, value, StringComparison.Ordinal))
					return;

				SetProperty(ref _AddGuestsText, value);
			}
		}

		string _AddGuestText;
		public string AddGuestText
		{
			get
			{
				return _AddGuestText;
			}
			set
			{
				if (string.Equals(_AddGuestText, value, StringComparison.Ordinal))
					return;

				SetProperty(ref _AddGuestText, value);
			}
		}

		string _Instructions;
		public string Instructions
		{
			get
			{
				return _Instructions;
			}
			set
			{
				if (string.Equals(_Instructions, value, StringComparison.Ordinal))
					return;

				SetProperty(ref _Instructions, value);
			}
		}

		Command _AddGuestsCommand;
		public Command AddGuestsCommand
		{
			get
			{
				return _AddGuestsCommand ?? (_AddGuestsCommand = new Command(async () => await ExecuteAddGuestsCommand()));
			}
		}

		public async Task ExecuteAddGuestsCommand()
		{
			await Navigation.PushAsync<InvitedGuestEntryViewModel>((vm, p) => {
				p.Title = AddGuestText;
			});
		}

		Command _RemoveCommand;
		public Command RemoveCommand
		{
			get
			{
				// Created once and reused; its parameter is the InvitedGuest that an item's
				// DeleteItemCommand passes in.
				return _RemoveCommand ?? (_RemoveCommand = new Command(async (object p) => await ExecuteRemoveCommand(p)));
			}
		}

		public async Task ExecuteRemoveCommand(object p)
		{
			// Nothing is sent unless the user confirms the prompt.
			if(await DisplayPrompt("Remove Guest", "Are you sure?")) {
				IsBusy = true;

				var item = p as InvitedGuest;
				// The DELETE request goes to the URL carried by the guest's Action1, read as a
				// RemoveInviteAction.
				var url = ((RemoveInviteAction)item.Action1).Url;
				var client = new Data.ApiServiceClient ();

				// A Refit ApiException is passed to HandleApiException together with this view's
				// Path, and any other failure goes to HandleException.
				try {
					await client.Delete(url);
					await ExecuteRefreshCommand();
					
					IsBusy = false;
				} catch (Refit.ApiException ex) {
					HandleApiException (ex, Path);
				} catch (Exception ex) {
					HandleException (ex);
				}
			}
		}
	}
}
