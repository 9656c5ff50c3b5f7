// Stand-in of the Android device: it plays the system's part for the app, no more. It runs the
// main looper, launches the head's MainLauncher activity (SplashActivity, which starts
// MainActivity, whose OnCreate creates the App and loads it), shows the page the app shows as
// plain text, and turns typed commands into the taps, typing and keys a user would give.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    public static class Host
    {
        public const string Help = "commands: tap <text> | type <field> <text> | select <n> | scroll [up] | refresh | back | menu | ok | cancel | submit <values> | push <title> | <body> | <key=value ...> | rotate <degrees> | quit";
        private static readonly System.Net.Http.HttpClient sHttp = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false });
        private static string sBrowserUrl, sBrowserPage;
        private static readonly Stack<string> sBrowserHistory = new Stack<string>();
        private static int sBrowserBusy, sSharesShown;

        static Host()
        {
            Android.Support.CustomTabs.Browser.UrlOpened += url => { sBrowserHistory.Clear(); Visit(url, null); };
            // Rows come on screen as their items load, as a device's list lays them out.
            Platform.Updated += ShowRows;
        }

        /// <summary>
        /// The browser: loads the page; a redirect to an app's own link (not http) goes to the
        /// activity that takes it, as Android hands links to apps, and closes the browser.
        /// </summary>
        private static void Visit(string url, System.Net.Http.HttpContent form)
        {
            Interlocked.Increment(ref sBrowserBusy);
            // Unlike a device's browser, no script runs and only the page's text is kept; the
            // request runs off the main thread, and sBrowserBusy keeps WaitIdle waiting until it
            // ends.
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var response = form == null ? await sHttp.GetAsync(url) : await sHttp.PostAsync(url, form);
                    var location = response.Headers.Location;
                    if (location != null && !location.IsAbsoluteUri) location = new Uri(new Uri(url), location);
                    if (location == null)
                    {
                        var page = await response.Content.ReadAsStringAsync();
                        if (sBrowserUrl != null && sBrowserUrl != url) sBrowserHistory.Push(sBrowserUrl);
                        sBrowserPage = page;
                        sBrowserUrl = url;
                    }
                    else if (location.Scheme == "http" || location.Scheme == "https") Visit(location.ToString(), null);
                    else
                    {
                        sBrowserUrl = null;
                        ActivityThread.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(location.OriginalString)), null);
                    }
                }
                catch (Exception x) { sBrowserPage = x.Message; sBrowserUrl = url; }
                finally { Interlocked.Decrement(ref sBrowserBusy); }
            });
        }

        /// <summary>
        /// The page is read only through these two patterns, so an input or link written another
        /// way, for example with another attribute first, stays unseen here though a real browser
        /// would show it.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex sInput = new System.Text.RegularExpressions.Regex("<input name=\"([^\"]+)\"");
        private static readonly System.Text.RegularExpressions.Regex sLink = new System.Text.RegularExpressions.Regex("<a href=\"([^\"]+)\">([^<]*)</a>");

        private static List<string> FormFields() =>
            sBrowserUrl == null ? new List<string>() : sInput.Matches(sBrowserPage).Select(m => m.Groups[1].Value).ToList();

        /// <summary>The page as text: its words, its form's fields and its links.</summary>
        private static string BrowserText()
        {
            var fields = FormFields();
            var words = System.Text.RegularExpressions.Regex.Replace(sLink.Replace(sBrowserPage, ""), "<[^>]+>", " ").Trim();
            var text = new StringBuilder($"[browser] {sBrowserUrl}\n");
            if (words.Length > 0) text.AppendLine(System.Text.RegularExpressions.Regex.Replace(words, "\\s+", " "));
            if (fields.Count > 0) text.AppendLine($"[form: {string.Join(" ", fields)}] (submit <value> ... in this order)");
            foreach (System.Text.RegularExpressions.Match link in sLink.Matches(sBrowserPage)) text.AppendLine($"[link: {link.Groups[2].Value}]");
            return text.ToString().TrimEnd();
        }

        /// <summary>Fills the page's form with the values, in the order of its fields, and sends it.</summary>
        private static string Submit(string arg)
        {
            var fields = FormFields();
            if (fields.Count == 0) return "no form is open";
            var values = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Visit(sBrowserUrl, new System.Net.Http.FormUrlEncodedContent(fields.Select((f, i) => new KeyValuePair<string, string>(f, values.ElementAtOrDefault(i) ?? ""))));
            return "";
        }

        private static string BrowserTap(string text)
        {
            var link = sLink.Matches(sBrowserPage).FirstOrDefault(m => Matches(m.Groups[2].Value, text, false));
            if (link == null) return $"no link \"{text}\"";
            Visit(new Uri(new Uri(sBrowserUrl), System.Net.WebUtility.HtmlDecode(link.Groups[1].Value)).ToString(), null);
            return "";
        }

        private static string BrowserBack()
        {
            sBrowserUrl = null;
            if (sBrowserHistory.Count > 0) Visit(sBrowserHistory.Pop(), null);
            return "";
        }

        /// <summary>Starts the main looper on its own thread, once per process.</summary>
        public static void StartLooper()
        {
            if (Looper.MainLooper != null) return;
            using var ready = new ManualResetEventSlim();
            new Thread(() => { Looper.PrepareMainLooper(); ready.Set(); Looper.Loop(); }) { IsBackground = true, Name = "main" }.Start();
            ready.Wait();
        }

        /// <summary>Starts the app as the launcher does; a running app is closed first.</summary>
        public static void Launch()
        {
            StartLooper();
            Run(() => { foreach (var activity in ActivityThread.Activities.ToList()) activity.Finish(); });
            WaitIdle();
            sBrowserUrl = null;
            sBrowserHistory.Clear();
            Run(() => { sTop.Clear(); sOnScreen.Clear(); });
            ActivityThread.Launch(typeof(Belvolio.Cydelia.App.Droid.SplashActivity).Assembly);
            WaitIdle();
            // Firebase issues the device's token once the app runs.
            Firebase.Iid.FirebaseInstanceIdService.TokenIssued();
            WaitIdle();
        }

        /// <summary>Runs the action on the main thread and waits for it.</summary>
        public static T Run<T>(Func<T> action)
        {
            T result = default;
            Exception error = null;
            using var done = new ManualResetEventSlim();
            new Handler(Looper.MainLooper).Post(() => { try { result = action(); } catch (Exception x) { error = x; } finally { done.Set(); } });
            done.Wait();
            if (error != null) throw new InvalidOperationException(error.Message, error);
            return result;
        }

        public static void Run(Action action) => Run(() => { action(); return 0; });

        /// <summary>Waits until the main looper has had nothing to do for settleMs, or timeoutMs has passed.</summary>
        public static void WaitIdle(int settleMs = 400, int timeoutMs = 15000)
        {
            var start = Environment.TickCount64;
            var idleSince = Environment.TickCount64;
            while (Environment.TickCount64 - start < timeoutMs)
            {
                Thread.Sleep(20);
                if (!Looper.MainLooper.IsIdle || sBrowserBusy > 0) idleSince = Environment.TickCount64;
                else if (Environment.TickCount64 - idleSince >= settleMs) return;
            }
        }

        /// <summary>Waits until the condition, read on the main thread, holds; false after timeoutMs.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            var start = Environment.TickCount64;
            while (Environment.TickCount64 - start < timeoutMs)
            {
                if (Run(condition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        public static Page CurrentPage => Run(() => Platform.CurrentPage);

        /// <summary>Carries out one typed command and returns what it answered (empty when it did its work).</summary>
        public static string Execute(string line)
        {
            var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return "";
            var arg = parts.Length > 1 ? parts[1].Trim() : "";
            string answer = Run(() =>
            {
                switch (parts[0].ToLowerInvariant())
                {
                    case "tap": return sBrowserUrl != null ? BrowserTap(arg) : Tap(arg);
                    case "type": return Type(arg);
                    case "select": return Select(arg);
                    case "back": if (sBrowserUrl != null) return BrowserBack(); ActivityThread.PressBack(); return "";
                    case "submit": return Submit(arg);
                    case "menu": return Menu();
                    case "scroll": return Scroll(arg);
                    case "push": return Push(arg);
                    case "rotate": return Rotate(arg);
                    case "refresh": return Refresh();
                    case "ok": return Answer(true);
                    case "cancel": return Answer(false);
                    default: return Help;
                }
            });
            WaitIdle();
            return answer;
        }

        /// <summary>The shown page as text: its title, then its views in order; an open alert comes first.</summary>
        public static string Describe() => Run(() =>
        {
            var text = new StringBuilder();
            var alert = Platform.Alert;
            if (alert != null)
                text.AppendLine($"[alert] {alert.Title}: {alert.Message?.Replace("\n", " ")}  (ok: {alert.Accept ?? alert.Cancel}{(alert.Accept != null && alert.Cancel != null ? ", cancel: " + alert.Cancel : "")})");
            foreach (var notification in NotificationManager.Posted.Values)
                text.AppendLine($"[notification] {notification.Title}: {notification.Text} (tap notification)");
            if (sBrowserUrl != null)
                return text.Append(BrowserText()).ToString();
            var page = Platform.CurrentPage;
            if (page == null) return text.Append("(no page)").ToString();
            text.AppendLine($"== {page.Title ?? page.GetType().Name} ({page.GetType().Name}) ==");
            if (Tabs() is TabbedPage tabs) text.AppendLine($"[tabs: {string.Join(" | ", tabs.Children.Select(c => c.Title))}]");
            foreach (var item in page.ToolbarItems) text.AppendLine($"[toolbar: {item.Text}]");
            // The share sheet shows what the app last handed to it.
            while (sSharesShown < Plugin.Share.ShareImplementation.Shared.Count)
            {
                var shared = Plugin.Share.ShareImplementation.Shared[sSharesShown++];
                text.AppendLine($"[shared] {shared.Title}: {shared.Text} {shared.Url}");
            }
            int entries = 0;
            var labels = Tappables(page).ToDictionary(t => t.View, t => t.Label);
            foreach (var element in Shown(page))
            {
                switch (element)
                {
                    case Label label when !string.IsNullOrWhiteSpace(label.Text ?? label.FormattedText?.ToString()):
                        text.AppendLine((label.Text ?? label.FormattedText.ToString()).Replace("\n", " ")); break;
                    case Button button:
                        text.AppendLine($"[button: {button.Text}]"); break;
                    case ImageButton image:
                        text.AppendLine($"[button: {image.AutomationId ?? image.Source?.ToString()}]"); break;
                    case Entry entry:
                        text.AppendLine($"[entry {++entries}: {entry.Placeholder}] {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}"); break;
                    case Editor editor:
                        text.AppendLine($"[entry {++entries}: {editor.Placeholder}] {editor.Text}"); break;
                    case View video when VideoLine(video) is string line:
                        text.AppendLine(line); break;
                    case WebView web:
                        text.AppendLine($"[web: {(web.Source as UrlWebViewSource)?.Url}]"); break;
                    case Switch toggle:
                        text.AppendLine($"[switch: {(toggle.IsToggled ? "on" : "off")}]"); break;
                    case ListView list:
                        foreach (var (row, cell) in VisibleRows(list))
                        {
                            text.AppendLine($"  {row}. {string.Join(" | ", Texts(cell))}");
                            foreach (var button in Shown(cell).OfType<Button>())
                                text.AppendLine($"     [button: {row}. {button.Text}]");
                            foreach (var (_, label) in Tappables(cell))
                                text.AppendLine($"     [tap: {row}. {label}]");
                            foreach (var line in Shown(cell).OfType<View>().Select(VideoLine).Where(l => l != null))
                                text.AppendLine("     " + line);
                        }
                        int count = Items(list).Count, top = Top(list);
                        if (count > Rows) text.AppendLine($"  (rows {top + 1}-{Math.Min(count, top + Rows)} of {count}: scroll / scroll up)");
                        break;
                }
                if (element is View view && labels.TryGetValue(view, out var name))
                    text.AppendLine($"[tap: {name}]");
            }
            return text.ToString().TrimEnd();
        });

        /// <summary>A push message from Firebase: push title | body | key=value ...</summary>
        private static string Push(string arg)
        {
            var parts = arg.Split('|').Select(p => p.Trim()).ToArray();
            var data = parts.ElementAtOrDefault(2)?.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2))
                .ToDictionary(p => p[0], p => p.ElementAtOrDefault(1) ?? "");
            Firebase.Messaging.FirebaseMessagingService.Deliver(new Firebase.Messaging.RemoteMessage(parts[0], parts.ElementAtOrDefault(1), data));
            return "";
        }

        /// <summary>The device turned to the angle: the orientation sensor tells the enabled listeners.</summary>
        private static string Rotate(string arg)
        {
            // The typed angle reaches the listeners as given, even above 359 or below zero,
            // whereas Android reports 0 to 359 or ORIENTATION_UNKNOWN (-1).
            if (!int.TryParse(arg, out int degrees)) return "rotate <degrees>";
            foreach (var listener in Android.Views.OrientationEventListener.Enabled.ToList())
                listener.OnOrientationChanged(degrees);
            return "";
        }

        /// <summary>Pull to refresh on the page's list, which is pulled down from its top.</summary>
        private static string Refresh()
        {
            var list = Shown(Platform.CurrentPage).OfType<ListView>().FirstOrDefault(l => l.IsPullToRefreshEnabled);
            if (list == null) return "nothing to refresh";
            ScrollTo(list, 0);
            ((IListViewController)list).SendRefreshing();
            return "";
        }

        /// <summary>
        /// The views with a tap gesture under the element, named by their x:Name, else their
        /// text, else their type; a name that repeats gets #2, #3, ...
        /// </summary>
        private static IEnumerable<(View View, string Label)> Tappables(Element root)
        {
            var seen = new Dictionary<string, int>();
            foreach (var view in Shown(root).OfType<View>().Where(v => !(v is Button) && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any()))
            {
                var name = (view.StyleId != null && view.StyleId != "self" ? view.StyleId : null) ?? Texts(view).FirstOrDefault() ?? view.AutomationId ?? view.GetType().Name;
                seen[name] = seen.TryGetValue(name, out int n) ? n + 1 : 1;
                yield return (view, seen[name] == 1 ? name : $"{name} #{seen[name]}");
            }
        }

        /// <summary>The tabbed page the shown page sits in, if any.</summary>
        private static TabbedPage Tabs()
        {
            Element element = Platform.CurrentPage;
            while (element != null && !(element is TabbedPage)) element = element.Parent;
            return element as TabbedPage;
        }

        private static string Answer(bool accept)
        {
            if (Platform.Alert == null) return "no alert is open";
            Platform.AnswerAlert(accept);
            return "";
        }

        private static string Menu()
        {
            var flyout = FindFlyout(Xamarin.Forms.Application.Current.MainPage);
            if (flyout == null) return "this page has no menu";
            flyout.IsPresented = !flyout.IsPresented;
            return "";
        }

        private static FlyoutPage FindFlyout(Page page) =>
            page is FlyoutPage flyout ? flyout :
            page?.Navigation.ModalStack.LastOrDefault() is Page modal ? FindFlyout(modal) : null;

        private static string Tap(string text)
        {
            // While an alert is open, any text except the Cancel button's accepts it, and an alert
            // without a Cancel button accepts on any text, since nothing else can be tapped past a
            // dialog.
            if (Platform.Alert != null)
                return Answer(string.Equals(text, Platform.Alert.Accept, StringComparison.OrdinalIgnoreCase) || Platform.Alert.Cancel == null
                    || !string.Equals(text, Platform.Alert.Cancel, StringComparison.OrdinalIgnoreCase));
            if (Matches("notification", text) && NotificationManager.Posted.Count > 0)
            {
                // Takes the first posted notification and removes it before sending its intent;
                // with no ContentIntent the tap only clears it.
                var posted = NotificationManager.Posted.First();
                NotificationManager.Posted.Remove(posted.Key);
                posted.Value.ContentIntent?.Send();
                return "";
            }
            var page = Platform.CurrentPage;
            var tabs = Tabs();
            var tab = tabs?.Children.FirstOrDefault(c => Matches(c.Title, text));
            if (tab != null) { tabs.CurrentPage = tab; return ""; }
            var toolbar = page.ToolbarItems.FirstOrDefault(i => Matches(i.Text, text));
            if (toolbar != null) { ((IMenuItemController)toolbar).Activate(); return ""; }
            var tappables = Tappables(page).ToList();
            var rowButtons = new List<(Button Button, string Label)>();
            foreach (var list in Shown(page).OfType<ListView>())
                foreach (var (row, cell) in VisibleRows(list))
                {
                    tappables.AddRange(Tappables(cell).Select(t => (t.View, $"{row}. {t.Label}")));
                    rowButtons.AddRange(Shown(cell).OfType<Button>().Select(b => (b, $"{row}. {b.Text}")));
                }
            foreach (var exact in new[] { true, false })
            {
                foreach (var element in Shown(page))
                {
                    if (element is Button button && Matches(button.Text, text, exact)) { ((IButtonController)button).SendClicked(); return ""; }
                    if (element is ImageButton image && Matches(image.AutomationId ?? image.Source?.ToString(), text, exact)) { ((IButtonController)image).SendClicked(); return ""; }
                }
                var pressed = rowButtons.FirstOrDefault(b => Matches(b.Label, text, exact));
                if (pressed.Button != null) { ((IButtonController)pressed.Button).SendClicked(); return ""; }
                var hit = tappables.FirstOrDefault(t => Matches(t.Label, text, exact));
                if (hit.View != null) { hit.View.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(hit.View); return ""; }
            }
            return $"nothing to tap called \"{text}\"";
        }

        private static string Type(string arg)
        {
            var parts = arg.Split(' ', 2);
            var fields = Shown(Platform.CurrentPage).Where(e => e is Entry || e is Editor).Cast<InputView>().ToList();
            var field = int.TryParse(parts[0], out int n) && n >= 1 && n <= fields.Count ? fields[n - 1]
                : fields.FirstOrDefault(f => Matches((f as Entry)?.Placeholder ?? (f as Editor)?.Placeholder, parts[0], false));
            if (field == null) return $"no entry \"{parts[0]}\"";
            field.Text = parts.Length > 1 ? parts[1] : "";
            (field as Entry)?.SendCompleted();
            return "";
        }

        /// <summary>The first list of the shown page that has rows.</summary>
        private static ListView FirstList() => Shown(Platform.CurrentPage).OfType<ListView>().FirstOrDefault(l => Items(l).Any());

        private static string Select(string arg)
        {
            var list = FirstList();
            var items = list == null ? new List<object>() : Items(list);
            if (!int.TryParse(arg, out int n) || n < 1 || n > items.Count) return $"no item {arg}";
            // Only rows on screen can be tapped, so a row outside the shown Rows is first scrolled
            // to the top; for example, select 25 with the top at 0 moves the top to 24.
            if (n - 1 < Top(list) || n - 1 >= Top(list) + Rows) ScrollTo(list, n - 1);
            list.NotifyRowTapped(n - 1, Cells(list)[n - 1]);
            return "";
        }

        /// <summary>Rows of a list on one screen.</summary>
        public const int Rows = 10;
        /// <summary>
        /// Each list's top row: a device shows as many rows as fit its height, but here every list
        /// always shows Rows rows, whatever their heights.
        /// </summary>
        private static readonly Dictionary<ListView, int> sTop = new Dictionary<ListView, int>();
        private static readonly HashSet<Cell> sOnScreen = new HashSet<Cell>();

        private static int Top(ListView list) => sTop.TryGetValue(list, out int top) ? top : 0;

        private static string Scroll(string arg)
        {
            var list = FirstList();
            if (list == null) return "no list to scroll";
            ScrollTo(list, Math.Max(0, Math.Min(Items(list).Count - 1, Top(list) + (arg == "up" ? -Rows : Rows))));
            return "";
        }

        /// <summary>Scrolls the list so the row is on top; the list's renderer hears the native scroll.</summary>
        private static void ScrollTo(ListView list, int top)
        {
            sTop[list] = top;
            var renderer = Platform.GetRenderer(list);
            // The native list is found by reflection on the renderer's Control; without a renderer
            // or control only sTop changes and no Scroll event is raised, though ShowRows still
            // runs.
            var native = renderer?.GetType().GetProperty("Control")?.GetValue(renderer) as Android.Widget.AbsListView;
            native?.OnScroll(top, Rows, Items(list).Count);
            ShowRows();
        }

        /// <summary>Rows that come on screen appear, and rows that leave it disappear, as the platform tells the list.</summary>
        private static void ShowRows()
        {
            var page = Platform.CurrentPage;
            var now = new HashSet<Cell>();
            if (page != null)
                foreach (var list in Shown(page).OfType<ListView>())
                    foreach (var (_, cell) in VisibleRows(list))
                    {
                        now.Add(cell);
                        if (sOnScreen.Contains(cell)) continue;
                        // The platform makes a row's native views when it lays the row out.
                        if (cell is ViewCell viewCell && viewCell.View != null) Platform.CreateRenderers(viewCell.View);
                        list.SendCellAppearing(cell);
                        cell.SendAppearing();
                    }
            foreach (var gone in sOnScreen.Where(c => !now.Contains(c)).ToList())
            {
                (gone.Parent as ListView)?.SendCellDisappearing(gone);
                gone.SendDisappearing();
            }
            sOnScreen.Clear();
            sOnScreen.UnionWith(now);
        }

        private static bool Matches(string value, string text, bool exact = true) =>
            value != null && (exact ? string.Equals(value.Trim(), text, StringComparison.OrdinalIgnoreCase)
                                    : value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);

        /// <summary>The visible views of the page, parents before children.</summary>
        private static IEnumerable<Element> Shown(Element root)
        {
            foreach (var child in ((IElementController)root).LogicalChildren)
            {
                if (child is VisualElement visual && !visual.IsVisible) continue;
                yield return child;
                if (!(child is ListView))
                    foreach (var inner in Shown(child)) yield return inner;
            }
        }

        /// <summary>The list's rows as the platform reads them: Xamarin.Forms' templated items, which make each
        /// item's cell from the list's template once and hear of changes made on other threads on the main thread.</summary>
        private static ITemplatedItemsList<Cell> Cells(ListView list) => ((ITemplatedItemsView<Cell>)list).TemplatedItems;

        private static List<object> Items(ListView list) => Cells(list).ListProxy?.Cast<object>().ToList() ?? new List<object>();

        /// <summary>The rows on screen, numbered from 1, with their cells.</summary>
        private static IEnumerable<(int Row, Cell Cell)> VisibleRows(ListView list) =>
            Enumerable.Range(Top(list), Math.Max(0, Math.Min(Rows, Items(list).Count - Top(list)))).Select(i => (i + 1, Cells(list)[i]));

        /// <summary>A video view's source and status (the app's players have both).</summary>
        private static string VideoLine(View video) =>
            video.GetType().GetProperty("Source")?.PropertyType == typeof(string) && video.GetType().GetProperty("Status") is var status && status != null
                ? $"[video: {video.GetType().GetProperty("Source").GetValue(video)} {status.GetValue(video)}]" : null;

        private static IEnumerable<string> Texts(Element element)
        {
            var self = element switch { Label l => l.Text, Button b => b.Text, TextCell t => t.Text, _ => null };
            if (!string.IsNullOrWhiteSpace(self)) yield return self.Replace("\n", " ");
            foreach (var child in ((IElementController)element).LogicalChildren)
                if (!(child is VisualElement v) || v.IsVisible)
                    foreach (var t in Texts(child)) yield return t;
        }
    }
}
