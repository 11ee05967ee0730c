// The phone's stand-in (stubs/PhoneHost): it does the host's part of running the app and no more.
// It gives Xamarin.Forms its platform services, registers the phone's services, starts the app,
// tells pages when they appear and disappear, keeps the alerts that the app shows, renders the
// visible page as text, and carries out the user's commands on it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Core;
using Core.Services;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public class Phone
    {
        public const string Help = "commands: show | tap <text> [#n] | type <field> <text> | answer <button> | back | menu | offline | online | quit";

        public MainThread MainThread { get; } = new MainThread();
        public App App { get; private set; }

        readonly List<object> dialogs = new List<object>();
        readonly List<string> overlay = new List<string>();
        readonly List<(string Text, Action Tap)> targets = new List<(string, Action)>();
        readonly Dictionary<string, Action<string>> fields = new Dictionary<string, Action<string>>();
        List<Page> shown = new List<Page>();
        static readonly System.Reflection.PropertyInfo PlatformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);

        public Phone(string contactsPath = null)
        {
            Device.PlatformServices = new PlatformServices(MainThread);
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());
            DependencyService.RegisterSingleton<ISecureStore>(new SecureStore());
            DependencyService.RegisterSingleton<IDevice>(new PhoneDevice());
            DependencyService.RegisterSingleton<IContacts>(new PhoneContacts(contactsPath ?? Path.Combine(AppContext.BaseDirectory, "contacts.json")));
            CrossConnectivity.Current.IsConnected = true;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => dialogs.Add(alert));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, sheet) => dialogs.Add(sheet));
            MessagingCenter.Subscribe<Page, bool>(this, Page.BusySetSignalName, (page, busy) => overlay.Add(busy ? "[busy overlay shown]" : "[busy overlay hidden]"));
        }

        /// <summary>
        /// Starts the app with the brand's Config (or the given one), handing it the app link if one
        /// is given.
        /// </summary>
        public string Start(string appLink = null, IConfig config = null)
        {
            Run(() =>
            {
                App = new App(config ?? new Glad.Config());
                if (appLink != null)
                    App.SendOnAppLinkRequestReceived(new Uri(appLink));
                App.SendStart();
            });
            return Screen();
        }

        /// <summary>
        /// Carries out one command and returns the screen after it; "quit" returns null.
        /// </summary>
        public string Execute(string command)
        {
            var parts = command.Trim().Split(' ', 2);
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            string note = null;
            switch (parts[0])
            {
                case "quit":
                    return null;
                case "show":
                case "":
                    break;
                case "tap":
                    note = Tap(rest);
                    break;
                case "type":
                    note = Type(rest);
                    break;
                case "answer":
                    note = Answer(rest);
                    break;
                case "back":
                    Run(() =>
                    {
                        // Only a navigation page holding more than one page is popped: a modal
                        // page stays open, and no page's OnBackButtonPressed is asked, while
                        // Xamarin.Forms on Android lets the page handle back first and otherwise
                        // closes the top modal page.
                        var navigation = Visible().OfType<NavigationPage>().LastOrDefault();
                        if (navigation != null && navigation.Navigation.NavigationStack.Count > 1)
                            navigation.PopAsync();
                    });
                    break;
                case "menu":
                    Run(() =>
                    {
                        var root = App.MainPage as MasterDetailPage;
                        if (root != null)
                            root.IsPresented = !root.IsPresented;
                    });
                    break;
                case "offline":
                case "online":
                    CrossConnectivity.Current.IsConnected = parts[0] == "online";
                    break;
                default:
                    note = "unknown command. " + Help;
                    break;
            }
            return (note != null ? "(" + note + ")\n" : "") + Screen();
        }

        void Run(Action action)
        {
            MainThread.Post(_ => action(), null);
            // Queued work and page changes are settled for at most 20 rounds, so a command whose
            // pages keep changing returns with some appearing or disappearing calls still pending,
            // which a device has no limit on.
            for (var i = 0; i < 20; i++)
            {
                MainThread.RunUntilIdle(() => dialogs.Count > 0);
                if (!UpdateShown())
                    break;
            }
        }

        /// <summary>
        /// The pages on screen, outermost first: the top modal page or the main page, and within it
        /// the side menu while it is open, the detail, and each navigation page's current page.
        /// </summary>
        List<Page> Visible()
        {
            var pages = new List<Page>();
            if (App == null)
                return pages;
            var modal = App.MainPage.Navigation.ModalStack;
            Add(modal.Count > 0 ? modal[modal.Count - 1] : App.MainPage, pages);
            return pages;
        }

        static void Add(Page page, List<Page> pages)
        {
            if (page == null)
                return;
            pages.Add(page);
            var root = page as MasterDetailPage;
            if (root != null)
            {
                if (root.IsPresented)
                    Add(root.Master, pages);
                Add(root.Detail, pages);
            }
            var navigation = page as NavigationPage;
            if (navigation != null)
                Add(navigation.CurrentPage, pages);
        }

        /// <summary>
        /// Tells the pages that left the screen that they disappeared, and the new ones that they
        /// appeared, as the platform does.
        /// </summary>
        bool UpdateShown()
        {
            var now = Visible();
            // Pages on screen are on the platform: their alerts reach the host.
            foreach (var page in now.Concat(new[] { App.MainPage }))
                PlatformEnabled.SetValue(page, true);
            var before = shown;
            shown = now;
            var gone = before.Where(p => !now.Contains(p)).Reverse().ToList();
            var come = now.Where(p => !before.Contains(p)).ToList();
            MainThread.Post(_ =>
            {
                foreach (var page in gone)
                    ((IPageController)page).SendDisappearing();
                foreach (var page in come)
                    ((IPageController)page).SendAppearing();
            }, null);
            return gone.Count + come.Count > 0;
        }

        string Tap(string text)
        {
            var index = 1;
            var hash = text.LastIndexOf(" #", StringComparison.Ordinal);
            if (hash > 0 && int.TryParse(text.Substring(hash + 2), out index))
                text = text.Substring(0, hash).Trim();
            var matches = targets.Where(t => string.Equals(t.Text, text, StringComparison.OrdinalIgnoreCase)).ToList();
            if (matches.Count == 0)
                matches = targets.Where(t => t.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            if (matches.Count < index || index < 1)
                return "nothing to tap: " + text;
            Run(matches[index - 1].Tap);
            return null;
        }

        string Type(string rest)
        {
            var field = fields.Keys.OrderByDescending(k => k.Length).FirstOrDefault(k => rest.StartsWith(k + " ", StringComparison.OrdinalIgnoreCase) || string.Equals(rest, k, StringComparison.OrdinalIgnoreCase));
            if (field == null)
                return "no such field: " + rest;
            var value = rest.Substring(field.Length).Trim();
            string error = null;
            Run(() =>
            {
                try { fields[field](value); }
                catch (FormatException) { error = "not a date (yyyy-MM-dd): " + value; }
            });
            return error;
        }

        string Answer(string button)
        {
            var dialog = dialogs.FirstOrDefault();
            var alert = dialog as AlertArguments;
            var sheet = dialog as ActionSheetArguments;
            if (alert != null && (string.Equals(button, alert.Accept, StringComparison.OrdinalIgnoreCase) || string.Equals(button, alert.Cancel, StringComparison.OrdinalIgnoreCase)))
            {
                dialogs.Remove(alert);
                Run(() => alert.SetResult(alert.Accept != null && string.Equals(button, alert.Accept, StringComparison.OrdinalIgnoreCase)));
                return null;
            }
            var choice = sheet == null ? null : new[] { sheet.Cancel, sheet.Destruction }.Concat(sheet.Buttons).FirstOrDefault(b => string.Equals(b, button, StringComparison.OrdinalIgnoreCase));
            if (choice == null)
                return dialog == null ? "no alert to answer" : "no such button: " + button;
            dialogs.Remove(sheet);
            Run(() => sheet.SetResult(choice));
            return null;
        }

        /// <summary>
        /// The screen as text: the busy overlay's comings and goings since the last screen, the
        /// theme, the visible page, and any alert over it. Remembers what can be tapped and typed into.
        /// </summary>
        public string Screen()
        {
            targets.Clear();
            fields.Clear();
            var sb = new StringBuilder();
            overlay.ForEach(line => sb.AppendLine(line));
            overlay.Clear();
            if (App == null)
                return "(no app)";
            var bar = App.MainPage is MasterDetailPage ? ((MasterDetailPage)App.MainPage).Detail as NavigationPage : null;
            sb.AppendLine("=== " + Theme.Current.GetType().Name + (bar != null ? ", bar " + bar.BarBackgroundColor.ToHex() : "") + (CrossConnectivity.Current.IsConnected ? "" : ", offline") + " ===");
            var modal = App.MainPage.Navigation.ModalStack;
            if (modal.Count > 0)
            {
                sb.AppendLine("[shown over the main page]");
                RenderPage(modal[modal.Count - 1], sb);
            }
            else
                RenderPage(App.MainPage, sb);
            foreach (var dialog in dialogs)
            {
                var alert = dialog as AlertArguments;
                var sheet = dialog as ActionSheetArguments;
                if (alert != null)
                    sb.AppendLine("*** " + alert.Title + ": " + alert.Message.Trim().Replace("\n", " / ") + "   " + string.Join(" ", new[] { alert.Accept, alert.Cancel }.Where(b => b != null).Select(b => "[" + b + "]")));
                else
                    sb.AppendLine("*** " + sheet.Title + ": " + string.Join(" ", sheet.Buttons.Select(b => "[" + b + "]")) + (sheet.Cancel != null ? " [" + sheet.Cancel + "]" : ""));
            }
            return sb.ToString().TrimEnd();
        }

        void RenderPage(Page page, StringBuilder sb)
        {
            var root = page as MasterDetailPage;
            if (root != null)
            {
                if (root.IsPresented)
                {
                    sb.AppendLine("--- side menu ---");
                    RenderPage(root.Master, sb);
                }
                else
                    RenderPage(root.Detail, sb);
                return;
            }
            var navigation = page as NavigationPage;
            if (navigation != null)
            {
                var current = navigation.CurrentPage;
                sb.AppendLine("--- " + current.Title + (navigation.Navigation.NavigationStack.Count > 1 ? "   (back)" : "") + " ---");
                RenderContent(current, sb);
                return;
            }
            if (!string.IsNullOrWhiteSpace(page.Title))
                sb.AppendLine("--- " + page.Title + " ---");
            RenderContent(page, sb);
        }

        void RenderContent(Page page, StringBuilder sb)
        {
            var content = page as ContentPage;
            if (content == null)
                return;
            foreach (var line in Lines(content.Content))
                sb.AppendLine("  " + line);
        }

        /// <summary>
        /// The lines that a view shows; a row of a grid or a horizontal stack shares one line.
        /// </summary>
        List<string> Lines(View view)
        {
            var lines = new List<string>();
            if (view == null || !view.IsVisible)
                return lines;
            switch (view)
            {
                case Button button:
                    lines.Add("[ " + button.Text + " ]");
                    targets.Add((button.Text, () => ((IButtonController)button).SendClicked()));
                    break;
                case Label label:
                    var text = LabelText(label);
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        lines.Add(text);
                        var tap = Tapper(label);
                        if (tap != null)
                            targets.Add((text, tap));
                    }
                    break;
                case Entry entry:
                    lines.Add(entry.Placeholder + ": [" + entry.Text + "]");
                    fields[entry.Placeholder] = value => entry.Text = value;
                    break;
                case DatePicker picker:
                    lines.Add(picker.AutomationId + ": [" + picker.Date.ToString("yyyy-MM-dd") + "]");
                    fields[picker.AutomationId] = value => picker.Date = DateTime.ParseExact(value, "yyyy-MM-dd", null);
                    break;
                case CheckBox check:
                    lines.Add(check.IsChecked ? "[x]" : "[ ]");
                    break;
                case Image image:
                    var uri = image.Source as UriImageSource;
                    if (uri != null)
                        lines.Add("<image " + uri.Uri + ">");
                    break;
                case WebView web:
                    lines.Add("<web page " + ((UrlWebViewSource)web.Source).Url + ", not loaded here>");
                    break;
                case ListView list:
                    lines.AddRange(ListLines(list));
                    break;
                case ScrollView scroll:
                    lines.AddRange(Lines(scroll.Content));
                    break;
                case ContentView contentView:
                    lines.AddRange(Lines(contentView.Content));
                    break;
                case Grid grid:
                    foreach (var row in grid.Children.GroupBy(Grid.GetRow).OrderBy(g => g.Key))
                        lines.Add(string.Join("  ", row.OrderBy(Grid.GetColumn).SelectMany(Lines)));
                    break;
                case StackLayout stack when stack.Orientation == StackOrientation.Horizontal:
                    var joined = string.Join("  ", stack.Children.SelectMany(Lines));
                    if (joined.Length > 0)
                        lines.Add(joined);
                    break;
                case Layout<View> layout:
                    foreach (var child in layout.Children)
                        lines.AddRange(Lines(child));
                    break;
            }
            return lines.Where(l => l.Trim().Length > 0).ToList();
        }

        static string LabelText(Label label)
        {
            if (label.FontFamily == Core.Views.IconLabel.FontAwesome && label.Text != null)
                return string.Join(" ", label.Text.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(glyph => "(" + (typeof(Core.Views.FontAwesome).GetFields().FirstOrDefault(f => (string)f.GetValue(null) == glyph)?.Name.ToLowerInvariant() ?? "icon") + ")"));
            if (label.FontFamily == Core.Views.IconLabel.Icons && !string.IsNullOrEmpty(label.Text))
                return "(" + label.Text + ")";
            return label.Text;
        }

        /// <summary>
        /// A tap on a view reaches the nearest tap gesture of it or its ancestors.
        /// </summary>
        static Action Tapper(Element element)
        {
            for (var e = element; e != null; e = e.Parent)
            {
                var view = e as View;
                var tap = view?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (tap != null)
                    return () => tap.SendTapped(view);
                if (e is Cell || e is Page)
                    break;
            }
            return null;
        }

        IEnumerable<string> ListLines(ListView list)
        {
            var lines = new List<string>();
            var items = list.ItemsSource;
            if (items == null)
                return lines;
            var group = 0;
            foreach (var item in items)
            {
                if (list.IsGroupingEnabled)
                {
                    lines.AddRange(CellLines(list, list.GroupHeaderTemplate, item).Select(l => "# " + l));
                    var index = 0;
                    foreach (var child in (IEnumerable)item)
                        lines.Add(Row(list, child, group, index++));
                    group++;
                }
                else
                    lines.Add(Row(list, item, -1, group++));
            }
            return lines;
        }

        string Row(ListView list, object item, int group, int index)
        {
            var text = "- " + string.Join("  ", CellLines(list, list.ItemTemplate, item));
            targets.Add((text.Substring(2), () =>
            {
                if (group < 0)
                    list.NotifyRowTapped(index, null);
                else
                    list.NotifyRowTapped(group, index, null);
            }));
            return text;
        }

        List<string> CellLines(ListView list, DataTemplate template, object item)
        {
            if (template == null)
                return new List<string> { item.ToString() };
            var cell = (Cell)template.CreateContent();
            cell.Parent = list;
            cell.BindingContext = item;
            var textCell = cell as TextCell;
            if (textCell != null)
                return new List<string> { textCell.Text + (string.IsNullOrEmpty(textCell.Detail) ? "" : "  " + textCell.Detail) };
            return Lines(((ViewCell)cell).View);
        }
    }
}
