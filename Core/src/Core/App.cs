using System;
using System.Linq;
using System.Net;
using Core.Pages;
using Core.Services;
using Core.ViewModels;
using Core.Views;
using Core.Views.Cells;
using Core.Interfaces;
using Glad.Api.Models;
using Splat;
using Xamarin.Forms;

namespace Core
{
    /// <summary>
    /// The application that the phone starts with the brand's settings: the side menu with the stay
    /// beside it, and the sign-in page over them while the guest has neither signed in nor chosen
    /// to explore.
    /// </summary>
    public class App : Application
    {
        public static App Instance { get; private set; }

        public IConfig Config { get; private set; }

        /// <summary>
        /// The email and check-in date that an app link brought, to fill the sign-in form.
        /// </summary>
        public string Email { get; set; }

        public DateTime? Checkin { get; set; }

        public IdentityContext Identity { get; set; }

        public App(IConfig config)
        {
            Instance = this;
            Config = config;
            Theme.Set(config.Theme, config.ThemeOverrides);
            Locator.CurrentMutable.RegisterConstant<ICacheService>(new CacheService());
            Identity = IdentityContext.Create();
            ShowMain();
        }

        protected override void OnStart()
        {
            ShowLoginIfNeeded();
        }

        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            var query = uri.Query.TrimStart('?').Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => p[0], p => WebUtility.UrlDecode(p[1]));
            string value;
            if (query.TryGetValue("email", out value))
                Email = value;
            DateTime checkin;
            if (query.TryGetValue("checkin", out value) && DateTime.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out checkin))
                Checkin = checkin;
        }

        /// <summary>
        /// Builds the main page for the current identity: the side menu and, in the detail, the stay.
        /// </summary>
        void ShowMain()
        {
            var main = new MainViewModel();
            var menu = new SideMenuPage { BindingContext = main };
            var root = new MasterDetailPage { Master = menu, Detail = new MainNavigationPage(ViewModelNavigation.Bind(new MyStayPage(), main)) };
            menu.MenuItemChanged = item => OpenMenuItem(root, main, item);
            MainPage = root;
        }

        async void ShowLoginIfNeeded()
        {
            if (Identity.IsAuthenticated || Identity.IsExplore)
                return;
            var login = new NavigationPage(ViewModelNavigation.CreatePage(new LoginViewModel()));
            // The sign-in page has closed: signed in, or exploring, or still neither.
            login.Disappearing += (sender, e) => {
                Identity = IdentityContext.Current;
                ShowMain();
                ShowLoginIfNeeded();
            };
            await MainPage.Navigation.PushModalAsync(login);
        }

        void OpenMenuItem(MasterDetailPage root, MainViewModel main, MenuItemModel item)
        {
            if (item == null)
                return;
            root.IsPresented = false;
            if (item.IsSignOut) {
                IdentityContext.Current.Clear();
                Identity = IdentityContext.Current;
                ShowMain();
                ShowLoginIfNeeded();
                return;
            }
            Page page;
            if (item.Path == main.Stay.GetPathResource(ResourceItem.Path_Invite_Guest_All_View))
                page = ViewModelNavigation.CreatePage(new InvitedGuestsListViewModel { Path = item.Path });
            else
                page = ViewModelNavigation.Bind(new ViewPage(), new ViewPageViewModel<ViewDescriptor> { Path = item.Path });
            page.Title = item.Title;
            (root.Detail as ICleanup)?.Cleanup();
            root.Detail = new MainNavigationPage(page);
        }
    }
}
