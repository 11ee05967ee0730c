/*
 * Drives the app through TestHost's text commands (menu, tap, type, answer, offline, online, back)
 * and checks the printed screens of the Invited Guests list and its Add Guest form. Most tests
 * start from OpenGuests. Server failures are made by stopping host.Api partway through a test. Do
 * runs its commands in order and returns the screen after the last one, and each host is disposed
 * at the end of its test.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class InvitedGuestsTests
    {
        /// <summary>
        /// Signs in with TestHost's default account and opens the list from the menu. The tests
        /// expect that stay to hold Carl Berg as invited and Dana Holm as joined.
        /// </summary>
        static TestHost OpenGuests()
        {
            var host = new TestHost();
            host.SignIn();
            host.Do("menu", "tap Invited Guests");
            return host;
        }

        [Fact]
        public void TheListShowsTheStaysTextsAndTheGuestsInGroups()
        {
            using (var host = OpenGuests())
            {
                var screen = host.Do("show");
                Assert.Contains("--- Invited Guests ---", screen);
                Assert.Contains("Invite your guests", screen);
                Assert.Contains("Guests you invite get the stay's details in the app.", screen);
                Assert.Contains("[ Add Guest ]", screen);
                // Matching the exact text pins the group headings, their order and which guest
                // sits under each.
                Assert.Contains("# Invited\n  - Carl Berg  (trash)  carl@example.com\n  # Joined\n  - Dana Holm  (trash)  dana@example.com", screen);
            }
        }

        [Fact]
        public void AnAddedGuestIsStoredAndListed()
        {
            using (var host = OpenGuests())
            {
                var screen = host.Do("tap Add Guest");
                Assert.Contains("--- Add Guest   (back) ---", screen);
                // On success the form closes back to the list, where the new guest appears.
                screen = host.Do("type First Name Eva", "type Last Name Lind", "type Email eva@example.com", "tap Send Invitation");
                Assert.Contains("--- Invited Guests ---", screen);
                Assert.Contains("- Eva Lind  (trash)  eva@example.com", screen);
            }
        }

        [Fact]
        public void MissingFieldsAreListedAndNothingIsSent()
        {
            using (var host = OpenGuests())
            {
                var screen = host.Do("tap Add Guest", "type First Name Eva", "tap Send Invitation");
                // Only the empty fields are named; First Name was typed, so it is absent.
                Assert.Contains("*** Errors: Last Name is required / Email is required", screen);
                screen = host.Do("answer OK", "back");
                // Back on the list, Eva must be missing, showing that nothing was stored.
                Assert.DoesNotContain("Eva", screen);
            }
        }

        [Fact]
        public void OfflineTheNoNetworkAlertShowsAndNothingIsSent()
        {
            using (var host = OpenGuests())
            {
                // Going offline just before the tap lets the form fill normally while the send
                // meets no network, and the form stays open.
                var screen = host.Do("tap Add Guest", "type First Name Eva", "type Last Name Lind", "type Email eva@example.com", "offline", "tap Send Invitation");
                Assert.Contains("*** No Network:", screen);
                Assert.Contains("--- Add Guest", screen);
                // The network is restored before going back, so the list is shown online and Eva
                // must still be absent.
                screen = host.Do("answer OK", "online", "back");
                Assert.DoesNotContain("Eva", screen);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AnInviteThatFailsAtTheServerIsReportedAndTheFormStaysOpen(bool restarted)
        {
            using (var host = OpenGuests())
            {
                host.Do("tap Add Guest", "type First Name Eva", "type Last Name Lind", "type Email eva@example.com");
                // Stopping the API with the form open makes the send fail. With restarted, a fresh
                // server takes the same URL but no longer knows the token.
                host.Api.StopAsync().Wait();
                // A restarted server no longer knows the sign-in's token and answers 401.
                var api = restarted ? GladApi.Server.Start(host.Api.Urls.First()) : null;
                string screen = null;
                // Captures what is written to the console during the tap, where the error report
                // is expected.
                var output = TestHost.Console(() => screen = host.Do("tap Send Invitation"));
                api?.StopAsync().Wait();
                // No server gives Connection refused with ApiRequestException; a restarted server
                // gives a 401 with ApiException.
                Assert.Contains("*** Error: " + (restarted ? "Response status code does not indicate success: 401" : "Connection refused"), screen);
                Assert.Contains("--- Add Guest", screen);
                Assert.Contains("[Insights] Error: " + (restarted ? "ApiException" : "ApiRequestException"), output);
            }
        }

        [Fact]
        public void AGuestInvitedAlreadyIsRefusedAndTheFormKeepsItsValues()
        {
            using (var host = OpenGuests())
            {
                // Carl is already on the list, so the send is refused with a message naming his
                // email.
                var screen = host.Do("tap Add Guest", "type First Name Carl", "type Last Name Berg", "type Email carl@example.com", "tap Send Invitation");
                Assert.Contains("carl@example.com is invited already.", screen);
                // After the alert is dismissed, the form still holds the typed email.
                Assert.Contains("Email: [carl@example.com]", host.Do("answer OK"));
            }
        }

        [Fact]
        public void ARemovedGuestIsGoneOnlyWhenConfirmed()
        {
            using (var host = OpenGuests())
            {
                // #1 picks the first trash button, Carl's, since he is listed first.
                var screen = host.Do("tap (trash) #1");
                Assert.Contains("*** Remove Guest: Are you sure?   [Yes] [No]", screen);
                // Answering No keeps Carl listed.
                Assert.Contains("Carl Berg", host.Do("answer No"));
                // A second tap answered Yes removes only Carl, so Dana stays.
                screen = host.Do("tap (trash) #1", "answer Yes");
                Assert.DoesNotContain("Carl Berg", screen);
                Assert.Contains("Dana Holm", screen);
            }
        }

        [Fact]
        public void ARemoveThatFailsAtTheServerShowsTheErrorAndEndsTheOverlay()
        {
            using (var host = OpenGuests())
            {
                host.Do("tap (trash) #1");
                host.Api.StopAsync().Wait();
                var screen = host.Do("answer Yes");
                // The overlay must be shown and then hidden even though the remove fails, and Carl
                // stays listed.
                Assert.Contains("[busy overlay shown]\n[busy overlay hidden]", screen);
                Assert.Contains("*** Error: Connection refused", screen);
                Assert.Contains("Carl Berg", screen);
            }
        }

        [Fact]
        public void APickedContactFillsTheForm()
        {
            using (var host = OpenGuests())
            {
                // The contact list is expected to hold Omar; tapping him fills all three fields
                // from that contact.
                var screen = host.Do("tap Add Guest", "tap Select from Contacts");
                Assert.Contains("--- Select from Contacts   (back) ---", screen);
                Assert.Contains("- Omar  omar@example.com", screen);
                screen = host.Do("tap Omar");
                Assert.Contains("--- Add Guest   (back) ---", screen);
                Assert.Contains("First Name: [Omar]", screen);
                Assert.Contains("Last Name: [Nasser]", screen);
                Assert.Contains("Email: [omar@example.com]", screen);
            }
        }

        [Fact]
        public void AStayThatDoesNotAllowContactsOffersNoPick()
        {
            using (var host = new TestHost())
            {
                // Signs in with another email and check-in date, whose stay must leave the
                // contacts button off the form.
                host.SignIn("ben@example.com", "2027-01-05");
                var screen = host.Do("menu", "tap Invited Guests", "tap Add Guest");
                Assert.Contains("--- Add Guest   (back) ---", screen);
                Assert.DoesNotContain("Select from Contacts", screen);
            }
        }
    }
}
