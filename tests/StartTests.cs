/*
 * Checks app start-up and the services it sets up: the first screen and its theme, picking a theme
 * by name with overrides, keeping the identity in the secure store and caching the stay. Theme
 * tests call Theme.Set directly on a fresh Application; the others start the app through TestHost
 * first so DependencyService and the identity are in place.
 */
using System.Collections.Generic;
using Core;
using Core.Services;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void TheAppShowsTheSignInPageOverTheMainPageInTheBrandsTheme()
        {
            using (var host = new TestHost())
            {
                var screen = host.Phone.Start();
                // The sign-in page is pushed modally over the MasterDetailPage, which is why the
                // modal stack holds exactly one page.
                Assert.Contains("[shown over the main page]", screen);
                Assert.Contains("--- Sign In ---", screen);
                Assert.IsType<SilverTheme>(Theme.Current);
                Assert.IsType<MasterDetailPage>(host.Phone.App.MainPage);
                Assert.Single(host.Phone.App.MainPage.Navigation.ModalStack);
            }
        }

        [Theory]
        [InlineData("blue", typeof(BlueTheme))]
        [InlineData("green", typeof(GreenTheme))]
        [InlineData("silver", typeof(SilverTheme))]
        [InlineData("tan", typeof(TanTheme))]
        [InlineData("red", typeof(RedTheme))]
        [InlineData("Silver", typeof(BlueTheme))]
        public void ThemeSetPicksTheThemeByName(string name, System.Type theme)
        {
            new PhoneHost.Phone();
            // Theme.Set writes styles into Application.Current.Resources, so an Application must
            // exist before it runs.
            new Application();
            Theme.Set(name, null);
            Assert.IsType(theme, Theme.Current);
        }

        [Fact]
        public void AnOverrideIsAppliedBeforeTheStylesAreBuilt()
        {
            new PhoneHost.Phone();
            new Application();
            // Overrides are keyed by theme property name and replace the theme's own values.
            Theme.Set("silver", new Dictionary<string, object> { { "TextColor", Color.Red }, { "SplashTextColor", Color.White } });
            var style = (Style)Application.Current.Resources["TextStyle"];
            // TextStyle is based on another style whose first setter already holds the overridden
            // colour, which proves overrides are applied before the styles are built.
            Assert.Equal(Color.Red, style.BasedOn.Setters[0].Value);
            Assert.Equal(Color.White, Theme.Current.SplashTextColor);
            // HtmlTextStyle keeps the colour as a hex string in its third setter.
            Assert.Equal(Color.Red.ToHex(), ((Style)Application.Current.Resources["HtmlTextStyle"]).Setters[2].Value);
        }

        [Fact]
        public void TheIdentityKeepsTokenAndExploreFlagInTheSecureStoreUntilCleared()
        {
            using (var host = new TestHost())
            {
                host.Phone.Start();
                IdentityContext.Create("abc", true);
                // A new IdentityContext reads back the token and the explore flag that Create
                // stored in the secure store.
                var again = new IdentityContext();
                Assert.Equal("abc", again.Token);
                Assert.True(again.IsExplore);

                // Clear replaces Current with a new, unauthenticated instance and removes the
                // stored token and explore flag.
                IdentityContext.Current.Clear();
                Assert.NotSame(again, IdentityContext.Current);
                Assert.False(IdentityContext.Current.IsAuthenticated);
                Assert.False(new IdentityContext().IsExplore);
                Assert.Null(DependencyService.Get<ISecureStore>().Get<string>("token", "API_KEY_PLACEHOLDER"));
            }
        }

        [Fact]
        public void GetMyStayReusesTheStayUntilAskedToRefresh()
        {
            using (var host = new TestHost())
            {
                host.Phone.Start();
                // A null token with explore true gives an explore identity that can still load a
                // stay.
                var identity = IdentityContext.Create(null, true);
                var stay = identity.GetMyStay().Result;
                Assert.Equal("Explore Seaside", stay.Alias);
                // Without refresh the cached stay object is returned again; passing true forces a
                // new one to be loaded.
                Assert.Same(stay, identity.GetMyStay().Result);
                Assert.NotSame(stay, identity.GetMyStay(true).Result);
            }
        }
    }
}
