/*
 * Drives the invite-a-guest form: it owns an InvitedGuestEntry that the fields bind to, lets the
 * user fill it from a contacts picker, and submits it to the API. Loading from contacts pushes the
 * picker page, which later publishes InvitedGuestLoadedFromContacts; the constructor's
 * subscription then swaps in that entry. Submit validates, checks connectivity and posts the
 * request. On success it broadcasts InvitedGuestsRefresh and pops the page. Unsubscribe removes
 * the message subscription.
 */
using System;
using System.Text;
using System.Threading.Tasks;

using Refit;

using Xamarin.Forms;

using Plugin.Connectivity;

using Glad.Api.Models;

using Core.Data;
using Core.Views;

namespace Core.ViewModels
{
    public class InvitedGuestEntryViewModel : ViewModel
    {
        public InvitedGuestEntryViewModel()
        {
            UseHudForIsBusy = true;

            // The callback captures only a weak reference, so the subscription does not by itself
            // keep this view model alive; if it has been collected, the message is ignored.
            var me = new WeakReference<InvitedGuestEntryViewModel>(this);

            Entry = new InvitedGuestEntry();


            MessagingCenter.Subscribe<InvitedGuestsSelectFromContactsViewModel>(this, "InvitedGuestLoadedFromContacts", (vm) =>
            {
                InvitedGuestEntryViewModel self;
                if (me.TryGetTarget(out self))
                {
                    // Replaces the whole entry object rather than copying its fields; the Entry
                    // setter raises a change for Entry, so bindings on Entry.FirstName and the
                    // others re-resolve.
                    self.Entry = vm.InvitedGuestEntryFromContacts;
                }
            });

        }

        public override void Unsubscribe()
        {
            base.Unsubscribe();

            MessagingCenter.Unsubscribe<InvitedGuestsSelectFromContactsViewModel>(this, "InvitedGuestLoadedFromContacts");
        }


        private Command _SubmitCommand;
        public Command SubmitCommand
        {
            get
            {
                return _SubmitCommand ??
                    (_SubmitCommand = new Command(async () => await ExecuteSubmitCommand()));
            }
        }

        public async Task ExecuteSubmitCommand()
        {
            // A validation failure has already shown its own alert, so nothing more is shown here.
            if (!Validate())
            {
                return;
            }

            if (!CrossConnectivity.Current.IsConnected)
            {
                await DisplayNoNetworkAlert();
                return;
            }

            try
            {
                IsBusy = true;
                var request = new InvitedGuestRequest()
                {
                    FirstName = Entry.FirstName,
                    LastName = Entry.LastName,
                    Email = Entry.Email
                };

                var client = new ApiServiceClient();


                var response = await client.SubmitInvitedGuest(request);

                IsBusy = false;

                // On success, subscribers of InvitedGuestsRefresh are notified before the page is
                // popped; on failure the page stays open and the server's error message is shown.
                if (response.Success)
                {
                    MessagingCenter.Send<InvitedGuestEntryViewModel>(this, "InvitedGuestsRefresh");

                    await Navigation.PopAsync(true);
                }
                else
                {
                    await DisplayAlert(string.Empty, response.ErrorMessage);
                }
            }
            catch (ApiException ex)
            {
                HandleApiException(ex, Path);
            }
            catch (Exception e)
            {
                HandleException(e);
            }
        }

        private bool Validate()
        {
            var builder = new StringBuilder();

            // Every missing field adds one line, so all problems are reported together in one
            // alert; for example, an empty first name and email give two lines and a false result.
            if (!Entry.FirstName.HasValue())
            {
                builder.AppendLine("First Name is required");
            }
            if (!Entry.LastName.HasValue())
            {
                builder.AppendLine("Last Name is required");
            }
            if (!Entry.Email.HasValue())
            {
                builder.AppendLine("Email is required");
            }

            var result = builder.Length == 0;

            if (!result)
            {
                DisplayAlert("Errors", builder.ToString());
            }

            return result;
        }


        private InvitedGuestEntry _Entry;
        public InvitedGuestEntry Entry
        {
            get { return this._Entry; }
            set
            {
                // This is a reference comparison: setting the same object does nothing, while a
                // different object with equal values still replaces it.
                if (this._Entry == value)
                    return;
                SetProperty(ref this._Entry, value, "Entry");
            }
        }

        private Command _LoadFromContactsCommand;
        public Command LoadFromContactsCommand
        {
            get
            {
                return _LoadFromContactsCommand ??
                    (_LoadFromContactsCommand = new Command(async () => await ExecuteLoadFromContactsCommand()));
            }
        }

        public async Task ExecuteLoadFromContactsCommand()
        {
            // The stay is fetched only to read the localized title for the picker page.
            var myStay = IdentityContext.Current.GetMyStay(false).Result;
       

            await Navigation.PushAsync<InvitedGuestsSelectFromContactsViewModel>(async (vm, p) =>
                {
                    p.Title = myStay.GetResource("add_guest_select_from_contacts");

                    await vm.LoadAsync();
                });
        }

      
    }
}
