/*
 * Drives the sign-in form through TestHost: each test types into the fields, taps buttons or opens
 * an app link, then checks the screen text, the state of IdentityContext.Current and, where
 * captured, the lines the app writes to the console. The theory covers the two refusals the server
 * can give, and one test runs with no API server to reach. A private IConfig with HideExplore set
 * shows how brand settings change the form.
 */
using System;
using System.Collections.Generic;
using Core;
using Xunit;

namespace Tests
{
    public class SignInTests
    {
        [Fact]
        public void AGuestSignsInAndSeesTheStay()
        {
            using (var host = new TestHost())
            {
                string screen = null;
                // TestHost.Console captures standard output only while the lambda runs, so the
                // screen text has to be stored from inside it.
                var output = TestHost.Console(() => screen = host.SignIn());

                // The busy overlay is shown and then hidden around the request, with nothing in
                // between on screen.
                Assert.Contains("[busy overlay shown]\n[busy overlay hidden]", screen);
                Assert.DoesNotContain("Sign In", screen);
                Assert.Contains("--- My Stay ---", screen);
                Assert.Contains("Dune House", screen);
                Assert.True(IdentityContext.Current.IsAuthenticated);
                Assert.Same(IdentityContext.Current, host.Phone.App.Identity);
                Assert.Contains("[Insights] Account/SignIn", output);
                // The reported sign-in event carries an Area property in its JSON.
                Assert.Contains("\"Area\":\"Harbour\"", output);
            }
        }

        [Fact]
        public void AnAppLinkFillsTheForm()
        {
            using (var host = new TestHost())
            {
                // The app-link query fills the form; the percent-encoded at sign in the email is
                // decoded before display.
                var screen = host.Phone.Start("comexamplerentalsapp://signin?email=ana%40example.com&checkin=2026-12-20");
                Assert.Contains("Email: [ana@example.com]", screen);
                Assert.Contains("Check-in date: [2026-12-20]", screen);
            }
        }

        [Fact]
        public void EveryProblemOfTheFormIsShownAtOnceAndNothingIsSent()
        {
            using (var host = new TestHost())
            {
                host.Phone.Start();
                var identity = IdentityContext.Current;
                var screen = host.Do("tap Sign In");
                // Both problems are joined with a slash into a single error, so the user sees
                // every missing item at once.
                Assert.Contains("*** Error: Email is required. / Please accept the terms of service.", screen);
                // The identity object is unchanged, which shows no sign-in was attempted.
                Assert.Same(identity, IdentityContext.Current);
                // After the alert is dismissed and only the email is typed, the terms error is the
                // one still reported.
                Assert.Contains("Please accept the terms", host.Do("answer OK", "type Email ana@example.com", "tap Sign In"));
            }
        }

        /// <summary>
        /// The first case uses an email with no reservation, and the message repeats it; the second
        /// uses a known email with the wrong check-in date.
        /// </summary>
        [Theory]
        [InlineData("nobody@example.com", "2026-12-20", "No reservation was found for nobody@example.com.")]
        [InlineData("ana@example.com", "2026-12-21", "The check-in date does not match the reservation.")]
        public void ARefusedSignInShowsWhyAndKeepsTheForm(string email, string checkin, string message)
        {
            using (var host = new TestHost())
            {
                var screen = host.SignIn(email, checkin);
                Assert.Contains("*** Error: " + message, screen);
                Assert.Contains("--- Sign In ---", screen);
                Assert.False(IdentityContext.Current.IsAuthenticated);
            }
        }

        [Fact]
        public void AnUnreachableServerShowsTheLoginErrorWithTheReasonAndIsReported()
        {
            // With api false, TestHost points the app at a loopback port where no server is
            // started, so the connection is refused.
            using (var host = new TestHost(api: false))
            {
                string screen = null;
                var output = TestHost.Console(() => screen = host.SignIn());
                // The screen shows the general sign-in failure text followed by the underlying
                // reason, and the same exception is reported to the console.
                Assert.Contains("*** Error: Sign in failed. Connection refused", screen);
                Assert.Contains("[Insights] Error: ApiRequestException: Connection refused", output);
                Assert.Contains("--- Sign In ---", screen);
            }
        }

        [Fact]
        public void TheTermsLinkOpensTheTermsPageAndBackReturnsToTheForm()
        {
            using (var host = new TestHost())
            {
                host.Phone.Start();
                var screen = host.Do("tap Terms of Service");
                // The title bar of the pushed terms page shows a back control.
                Assert.Contains("--- Terms of Service   (back) ---", screen);
                Assert.Contains("<web page https://storage.example/about/terms.htm", screen);
                // Going back pops the terms page and returns to the unchanged form.
                Assert.Contains("--- Sign In ---", host.Do("back"));
            }
        }

        [Fact]
        public void ClosingTheFormGoesOnInExploreMode()
        {
            using (var host = new TestHost())
            {
                host.Phone.Start();
                var screen = host.Do("tap Close");
                Assert.DoesNotContain("Sign In", screen);
                Assert.Contains("Explore Seaside", screen);
                // Closing switches the identity to explore mode instead of leaving it
                // unauthenticated.
                Assert.True(IdentityContext.Current.IsExplore);
            }
        }

        [Fact]
        public void ABrandThatHidesExploreOffersNoClose()
        {
            using (var host = new TestHost())
            {
                // Start takes a config, and HideExplore true removes the Close button while
                // keeping Sign In.
                var screen = host.Phone.Start(config: new NoExploreConfig());
                Assert.Contains("[ Sign In ]", screen);
                Assert.DoesNotContain("[ Close ]", screen);
            }
        }

        /// <summary>
        /// The brand settings are fixed values, and a null ThemeOverrides means no colours are
        /// replaced.
        /// </summary>
        class NoExploreConfig : IConfig
        {
            public string BaseApiUrl => "https://api.rentals.example";
            public string ApiKey => "test";
            public string Theme => "blue";
            public bool HideExplore => true;
            public IDictionary<string, object> ThemeOverrides => null;
        }
    }
}
