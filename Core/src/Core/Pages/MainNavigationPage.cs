/*
 * Navigation page that colors its bar from Theme.Current, so Theme.Set must have run first, and
 * tracks pages on its stack so it can call Unsubscribe on any binding context implementing
 * IUnsubscribe once its page leaves. Pushed adds a weak reference; Popped cleans that page and
 * drops its entry; PoppedToRoot cleans every tracked page still alive and restarts the list with
 * the page from the event. Cleanup detaches these three handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Core.Interfaces;

namespace Core.Pages
{
    public class MainNavigationPage : NavigationPage, ICleanup
    {
        public static readonly BindableProperty AddOverlayProperty =
            BindableProperty.Create(nameof(AddOverlay), typeof(bool), typeof(MainNavigationPage), default(bool),
                BindingMode.OneWay);

        /// <summary>
        /// Weak references keep this list from holding popped pages alive; an entry whose page was
        /// collected simply stops matching.
        /// </summary>
        private List<System.WeakReference<Page>> _pages;

        public MainNavigationPage(Page page)
            : base(page)
        {
            _pages = new List<System.WeakReference<Page>>();
            BarTextColor = Theme.Current.NavigationTextColor;
            BarBackgroundColor = Theme.Current.NavigationBgColor;
            // Publishes the bar color darkened by 0.2 on the "update-status-bar" message, with
            // this page as sender, for whatever subscriber draws the status bar.
            MessagingCenter.Send<object, Xamarin.Forms.Color>(this, "update-status-bar", Theme.Current.NavigationBgColor.Darken(0.2));
            

            Popped += NavigationView_Popped;
            Pushed += NavigationView_Pushed;
            PoppedToRoot += NavigationView_PoppedToRoot;
        }

        public void Cleanup()
        {
            Popped -= NavigationView_Popped;
            Pushed -= NavigationView_Pushed;
            PoppedToRoot -= NavigationView_PoppedToRoot;
        }

        public bool AddOverlay
        {
            get { return (bool)GetValue(AddOverlayProperty); }
            set
            {
                if (AddOverlay == value)
                {
                    return;
                }

                SetValue(AddOverlayProperty, value);
                OnPropertyChanged(nameof(AddOverlay));
            }
        }

        void NavigationView_Pushed(object sender, NavigationEventArgs e)
        {
            _pages.Add(new WeakReference<Page>(e.Page));
        }

        void NavigationView_Popped(object sender, NavigationEventArgs e)
        {
            Page weakPage;
            CleanupPage(e.Page);

            // Finds the live entry equal to the popped page; cleanup has already run above, so it
            // happens even when no entry matches.
            var exist = _pages.SingleOrDefault(i => i.TryGetTarget(out weakPage) && weakPage.Equals(e.Page));

            if (exist != null)
            {
                _pages.Remove(exist);
            }
        }

        void NavigationView_PoppedToRoot(object sender, NavigationEventArgs e)
        {
            foreach (var page in _pages)
            {
                Page weakPage;
                if (page.TryGetTarget(out weakPage))
                {
                    CleanupPage(weakPage);
                }
            }

            // Afterwards only the page passed in the event is tracked.
            _pages.Clear();
            _pages.Add(new WeakReference<Page>(e.Page));
        }

        private void CleanupPage(Page p)
        {
            // Pages whose binding context does not implement IUnsubscribe are left untouched.
            var unsubscribable = p.BindingContext as IUnsubscribe;

            if (unsubscribable != null)
            {
                unsubscribable.Unsubscribe();
            }
        }
    }
}
