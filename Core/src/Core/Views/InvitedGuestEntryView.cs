/*
 * Builds the invite-a-guest form. Its bindings expect a context exposing Entry, SubmitCommand and
 * LoadFromContactsCommand, as InvitedGuestEntryViewModel does. The form has an optional
 * load-from-contacts button, first name, last name and email fields bound two-way to Entry, and a
 * send button bound to SubmitCommand. Labels come from the stay's localized resources, and
 * everything sits inside a vertical scroll view.
 */
using Xamarin.Forms;

using Glad.Api.Models;

using Core.Controls;
using Core.Views;

namespace Core.Views
{
    public class InvitedGuestEntryView : BaseView
    {
        public InvitedGuestEntryView()
        {
            // The stay is read synchronously during construction, because it decides both the
            // labels and whether the contacts button exists.
            var myStay = IdentityContext.Current.GetMyStay(false).Result;

            Padding = 0;
            var layout = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 0 };


            var contentLayout = new StackLayout { Padding = new Thickness(20, 10), Spacing = 10 };
            // The contacts button is added only when the stay allows it; this is decided once, at
            // construction, and is not updated later.
            if (myStay.AllowSelectingInviteFromContacts)
            {
                var loadFromContacts = ViewExtensions.CreateButton(myStay.GetResource("add_guest_select_from_contacts"), null, "LoadFromContactsCommand", null, "BorderedButtonStyle");
                contentLayout.Children.Add(loadFromContacts);
            }
            var firstNameEntry = new FloatingLabelControl { Placeholder = myStay.GetResource("add_guest_firstname"), PlaceholderFocusedColor = Theme.Current.PrimaryColor, Keyboard = Keyboard.Default, ReturnKeyType = ReturnKeyType.Next, AutoCaps = AutoCapitalizationType.Words };
            // Binding to the Entry.FirstName path means that when the view model replaces Entry,
            // for example after a contacts pick, the fields show the new values.
            firstNameEntry.SetBinding(FloatingLabelControl.TextProperty, "Entry.FirstName", BindingMode.TwoWay);

            var lastNameEntry = new FloatingLabelControl { Placeholder = myStay.GetResource("add_guest_lastname"), PlaceholderFocusedColor = Theme.Current.PrimaryColor, Keyboard = Keyboard.Default, ReturnKeyType = ReturnKeyType.Next, AutoCaps = AutoCapitalizationType.Words };
            lastNameEntry.SetBinding(FloatingLabelControl.TextProperty, "Entry.LastName", BindingMode.TwoWay);

            var emailEntry = new FloatingLabelControl { Placeholder = myStay.GetResource("add_guest_email"), PlaceholderFocusedColor = Theme.Current.PrimaryColor, Keyboard = Keyboard.Email, ReturnKeyType = ReturnKeyType.Done };
            emailEntry.SetBinding(FloatingLabelControl.TextProperty, "Entry.Email", BindingMode.TwoWay);

            // Pressing return moves focus from first name to last name to email. The email field
            // uses Done and has no Completed handler, so submitting still requires the send
            // button.
            firstNameEntry.Completed += (sender, e) => { lastNameEntry.FocusEntry(); };
            lastNameEntry.Completed += (sender, e) => { emailEntry.FocusEntry(); };

            contentLayout.Children.Add(firstNameEntry);
            contentLayout.Children.Add(lastNameEntry);
            contentLayout.Children.Add(emailEntry);

            var sendButton = ViewExtensions.CreateButton(myStay.GetResource("add_guest_send"), null, "SubmitCommand", null, "BorderedButtonStyle");
            contentLayout.Children.Add(sendButton);

            layout.Children.Add(contentLayout);

            var scrollview = new ScrollView { Orientation = ScrollOrientation.Vertical, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 0, Content = layout };

            this.Content = scrollview;
        }
    }
}
