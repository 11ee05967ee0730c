/*
 * Checks model rules directly, with no host or server: tag lookup in a stay's resources, path
 * lookup, icon-name mapping, invitation validity and how a tab view collapses to a single view.
 */
using System.Collections.Generic;
using Core;
using Glad.Api.Models;
using Xunit;

namespace Tests
{
    public class ModelRulesTests
    {
        [Fact]
        public void GetResourceGivesTheFirstValueOfATagAndEmptyWhenNoneMatches()
        {
            var stay = new MyStay();
            stay.AddResource("sign_out", "Sign Out");
            // A duplicate tag is added on purpose; the lookup must return the value added first.
            stay.AddResource("sign_out", "Later");
            Assert.Equal("Sign Out", stay.GetResource("sign_out"));
            Assert.Equal(string.Empty, stay.GetResource("missing"));
            // Calling on a null stay works only because GetResource is an extension method, and it
            // yields an empty string instead of throwing.
            Assert.Equal(string.Empty, ((MyStay)null).GetResource("sign_out"));
        }

        [Fact]
        public void GetPathResourceGivesNullWhenNoneMatches()
        {
            var stay = new MyStay();
            // The path is stored under a ResourceItem constant but looked up by its lower-case
            // string, so the test expects the two to match.
            stay.AddPathDetails(ResourceItem.Path_Invite_Guest_All_View, "api/views/invitedguests");
            Assert.Equal("api/views/invitedguests", stay.GetPathResource("invite_guest_all_view"));
            // Unlike GetResource, a missing path gives null rather than an empty string.
            Assert.Null(stay.GetPathResource("missing"));
        }

        [Fact]
        public void ToIconLooksUpThePrefixedKeyInTheIconMap()
        {
            // The prefix is joined to the key before the icon-map lookup; without a prefix the key
            // is used as given, and an unknown key gives null.
            Assert.Equal("dark-sun", "clear-day".ToIcon("weather-"));
            Assert.Equal("fork", "restaurant".ToIcon());
            Assert.Null("no-such-key".ToIcon());
        }

        [Fact]
        public void AnInvitationIsValidOnlyWithEmailAndBothNames()
        {
            var guest = new InvitedGuest { Email = "a@example.com", FirstName = "A", LastName = "B" };
            Assert.True(guest.IsValid());
            // A name of only spaces counts as missing.
            guest.LastName = "  ";
            Assert.False(guest.IsValid());
            Assert.False(((InvitedGuest)null).IsValid());
        }

        [Fact]
        public void ATabViewWithOneTabGivesThatTabsViewWithItsBottomButtons()
        {
            var buttons = new List<ActionDetail> { new ActionDetail("Book", "ticket") };
            var inner = new ViewDescriptor { Title = "Inner", BottomButtons = new List<ActionDetail>() };
            var tabs = new TabViewDescriptor { BottomButtons = buttons };
            // With exactly one tab that carries its own view, GetView returns that view and hands
            // it the outer bottom buttons, so the inner list is replaced by the same list object.
            tabs.Tabs.Add(new TabPage { View = inner });
            Assert.Same(inner, tabs.GetView());
            Assert.Same(buttons, inner.BottomButtons);

            // With two tabs there is nothing to collapse, so the tab view itself is returned.
            tabs.Tabs.Add(new TabPage { View = new ViewDescriptor() });
            Assert.Same(tabs, tabs.GetView());

            var byPath = new TabViewDescriptor { BottomButtons = buttons };
            // A single tab given only a Path has no view to return, so the tab view is returned
            // unchanged.
            byPath.Tabs.Add(new TabPage { Path = "api/views/rentals" });
            Assert.Same(byPath, byPath.GetView());
        }
    }
}
