/*
 * Runs the signed-in main screen end to end: each test builds a TestHost, signs in or starts the
 * app, drives it with text commands, then checks the returned screen text and the live
 * Xamarin.Forms page tree. Do runs its commands in order and returns only the screen after the
 * last one. The menu tests check what the side menu lists and how a tapped item replaces the
 * detail page. The last two tests check that view models of pages popped off the navigation stack
 * stop reacting to MessagingCenter messages.
 */
using Core;
using Core.Pages;
using Core.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class MainPageTests
    {
        [Fact]
        public void TheSideMenuShowsTheStaysHeaderAndMenuItems()
        {
            using (var host = new TestHost())
            {
                host.SignIn();
                var screen = host.Do("menu");
                Assert.Contains("--- side menu ---", screen);
                Assert.Contains("<image https://media.rentals.example/dune-house.jpg>", screen);
                Assert.Contains("My Stay  Dune House", screen);
                Assert.Contains("(dark-sun)  21°  Seaside", screen);
                Assert.Contains("- (sign)  House Rules", screen);
                Assert.Contains("- (ticket)  Invited Guests", screen);
                Assert.Contains("- Sign Out", screen);
                // Switch Area is missing for a signed-in guest; it appears only after Close puts
                // the app in explore mode, as the explorer test shows.
                Assert.DoesNotContain("Switch Area", screen);
            }
        }

        [Fact]
        public void AMenuItemOpensItsPageAsTheDetailsRootAndClosesTheMenu()
        {
            using (var host = new TestHost())
            {
                host.SignIn();
                var screen = host.Do("menu", "tap House Rules");
                Assert.Contains("--- House Rules ---", screen);
                Assert.Contains("Quiet hours are from 10 pm to 8 am.", screen);
                // The app's main page is a MasterDetailPage, and IsPresented false means the side
                // menu closed after the tap.
                var root = (MasterDetailPage)host.Phone.App.MainPage;
                Assert.False(root.IsPresented);
                var detail = Assert.IsType<MainNavigationPage>(root.Detail);
                // A single entry in the stack shows the tapped page became the new root of the
                // detail navigation rather than being pushed on top.
                Assert.Single(detail.Navigation.NavigationStack);

                host.Do("menu", "tap Invited Guests");
                // A second menu tap swaps the root again, so the detail always holds one root
                // chosen from the menu.
                Assert.IsType<InvitedGuestsListPage>(((NavigationPage)root.Detail).RootPage);
            }
        }

        [Fact]
        public void SigningOutBringsBackTheSignInPage()
        {
            using (var host = new TestHost())
            {
                host.SignIn();
                var screen = host.Do("menu", "tap Sign Out");
                Assert.Contains("--- Sign In ---", screen);
                Assert.False(IdentityContext.Current.IsAuthenticated);
                // After sign-out the app still shares the one IdentityContext.Current object, now
                // unauthenticated.
                Assert.Same(IdentityContext.Current, host.Phone.App.Identity);
            }
        }

        [Fact]
        public void AnExplorerSwitchesToAnotherAreasStay()
        {
            using (var host = new TestHost())
            {
                host.Phone.Start();
                // Close on the sign-in form starts explore mode, which is what makes Switch Area
                // appear in the menu.
                var screen = host.Do("tap Close", "menu", "tap Switch Area");
                Assert.Contains("*** Switch Area: [Seaside] [Mountain] [Cancel]", screen);
                // The answer command picks one button of the prompt listed above.
                screen = host.Do("answer Mountain");
                Assert.Contains("My Stay  Explore Mountain", screen);
                Assert.Contains("(snow)  -2°", screen);
                // Result blocks until the stay task finishes, so the switch must already be stored
                // in the identity.
                Assert.Equal("Explore Mountain", IdentityContext.Current.GetMyStay().Result.Alias);
            }
        }

        [Fact]
        public void APoppedPagesViewModelIsUnsubscribed()
        {
            using (var host = new TestHost())
            {
                host.SignIn();
                host.Do("menu", "tap Invited Guests", "tap Add Guest");
                var navigation = (NavigationPage)((MasterDetailPage)host.Phone.App.MainPage).Detail;
                // The entry page's view model is kept so it can still be checked after its page is
                // gone.
                var entry = (InvitedGuestEntryViewModel)navigation.CurrentPage.BindingContext;
                host.Do("back");
                var before = entry.Entry;
                // This message would change Entry on a subscribed view model, so an unchanged
                // reference proves the popped page's subscription was removed.
                MessagingCenter.Send(new InvitedGuestsSelectFromContactsViewModel(), "InvitedGuestLoadedFromContacts");
                Assert.Same(before, entry.Entry);
            }
        }

        [Fact]
        public void APopToRootUnsubscribesEveryTrackedPage()
        {
            using (var host = new TestHost())
            {
                host.SignIn();
                host.Do("menu", "tap Invited Guests", "tap Add Guest");
                var navigation = (NavigationPage)((MasterDetailPage)host.Phone.App.MainPage).Detail;
                var entry = (InvitedGuestEntryViewModel)navigation.CurrentPage.BindingContext;
                // This pushes a second page above the entry page, so the pop to root below removes
                // two pages at once.
                host.Do("tap Select from Contacts");
                // The returned task is not awaited; the show command that follows renders the
                // screen again before the checks.
                navigation.PopToRootAsync();
                host.Do("show");
                var before = entry.Entry;
                MessagingCenter.Send(new InvitedGuestsSelectFromContactsViewModel(), "InvitedGuestLoadedFromContacts");
                Assert.Same(before, entry.Entry);
                Assert.IsType<InvitedGuestsListPage>(navigation.CurrentPage);
            }
        }
    }
}
