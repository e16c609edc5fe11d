// Stand-in for an Android handheld: the host that runs the app on plain .NET. It starts the app's
// [Application] class and MainLauncher activity on its UI thread (the thread that calls Start),
// acts on the views of the screen in front for each command and prints that screen as text.
// Tests drive it from C# the same way Program.cs does from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace AndroidHost
{
    public class Device
    {
        /// <summary>Action of the hardware scanner's broadcast (Caribe scanner service).</summary>
        public const string ScannerBroadcastAction = "scan.rcv.message";
        /// <summary>Action of a barcode-scanner app started for a result.</summary>
        public const string ScanAppAction = "com.google.zxing.client.android.SCAN";

        readonly Assembly app;
        readonly Dictionary<Activity, Android.Views.Menu> menus = new Dictionary<Activity, Android.Views.Menu>();
        readonly List<string> toasts = new List<string>();
        readonly List<string> crashes = new List<string>();
        readonly List<string> handedOver = new List<string>();
        Looper looper;

        /// <summary>The device for the app in the given assembly (default: the assembly "Logistik").</summary>
        public Device(Assembly app = null)
        {
            this.app = app ?? Assembly.Load("Logistik");
        }

        /// <summary>How long a command may wait for the app to go idle (ms).</summary>
        public int IdleTimeoutMs { get; set; } = 30000;

        /// <summary>The activity in front.</summary>
        public Activity CurrentActivity => ActivityThread.Current;

        /// <summary>The dialog in front, or null.</summary>
        public Dialog CurrentDialog => ActivityThread.CurrentDialog;

        /// <summary>Makes the calling thread the UI thread, creates the app's [Application] class,
        /// starts the MainLauncher activity and waits until the app is idle. Returns the screen.</summary>
        public string Start()
        {
            Background.Start();
            ActivityThread.Reset();
            Toast.TakeShown();
            looper = Looper.PrepareMainLooper();
            // Intents with these two actions are not handled by an activity of the app. On a real
            // device they would open another app; here they are only recorded, shown on the screen
            // as handed over or waiting, and answered by the scan and back commands.
            ActivityThread.ExternalActions.Add(ScanAppAction);
            ActivityThread.ExternalActions.Add(Intent.ActionView);
            Guard(() => ActivityThread.CreateApplication(app));
            Guard(() => ActivityThread.LaunchMain());
            Idle();
            return Screen();
        }

        /// <summary>Runs one command line (see Help) on the UI thread, waits until the app is idle
        /// and returns the screen, preceded by an error line if the command could not act.</summary>
        public string Run(string line)
        {
            string error = null;
            try { Execute(line.Trim()); }
            catch (CommandException e) { error = "?? " + e.Message; }
            catch (Exception e) { crashes.Add(Describe(e)); }
            Idle();
            var screen = Screen();
            return error == null ? screen : error + "\n" + screen;
        }

        public const string Help =
            "tap ID | longtap ID | type ID TEXT | enter ID | check ID | select ID POS | item ID POS | longitem ID POS |\n" +
            "menu ID | tab N | dialog positive|negative|neutral|item N | scan BARCODE | draw X1,Y1 X2,Y2 ... | back |\n" +
            "start ACTIVITY [KEY=VALUE|KEY:int=VALUE|KEY:bool=VALUE ...] | screen | quit\n" +
            "ID is an android:id name (e.g. btnLogin, android:text1); ID[N] is its N-th match on the screen;\n" +
            "a view without an id is named by its type (e.g. CheckBox, ArticleButton[1]).";

        // ---------------------------------------------------------------- commands

        void Execute(string line)
        {
            if (line.Length == 0) return;
            var parts = line.Split(new[] { ' ' }, 2);
            var cmd = parts[0].ToLowerInvariant();
            var rest = parts.Length > 1 ? parts[1].Trim() : "";
            switch (cmd)
            {
                case "screen":
                    return;
                case "tap":
                    Tap(Find(rest));
                    return;
                case "longtap":
                {
                    var v = Find(rest);
                    CheckUsable(v);
                    if (!v.PerformLongClick()) throw new CommandException(rest + " takes no long tap");
                    return;
                }
                case "type":
                {
                    var p = rest.Split(new[] { ' ' }, 2);
                    var v = Find(p[0]);
                    CheckUsable(v);
                    if (v is SearchView sv) { sv.Open(); v = sv.QueryField; }
                    if (!(v is EditText edit)) throw new CommandException(p[0] + " is a " + v.GetType().Name + ", not a text field");
                    edit.RequestFocus();
                    edit.Text = p.Length > 1 ? p[1] : "";
                    return;
                }
                case "enter":
                {
                    var v = Find(rest);
                    CheckUsable(v);
                    if (v is SearchView sv) v = sv.QueryField;
                    if (!(v is TextView text)) throw new CommandException(rest + " is not a text field");
                    PressEnter(text);
                    return;
                }
                case "check":
                {
                    var v = Find(rest);
                    if (!(v is CompoundButton)) throw new CommandException(rest + " is not a check box or radio button");
                    Tap(v);
                    return;
                }
                case "select":
                {
                    var (v, pos) = FindWithPosition(rest);
                    if (!(v is AbsSpinner spinner)) throw new CommandException(rest + " is not a spinner");
                    CheckUsable(v);
                    if (pos < 0 || pos >= spinner.Count) throw new CommandException("position " + pos + " is outside 0.." + (spinner.Count - 1));
                    spinner.SetSelection(pos);
                    return;
                }
                case "item":
                case "longitem":
                {
                    var (v, pos) = FindWithPosition(rest);
                    CheckUsable(v);
                    ItemAction(v, pos, cmd == "longitem");
                    return;
                }
                case "menu":
                    Menu(rest);
                    return;
                case "tab":
                    Tab(rest);
                    return;
                case "dialog":
                    DialogCommand(rest);
                    return;
                case "scan":
                    Scan(rest);
                    return;
                case "draw":
                    Draw(rest);
                    return;
                case "back":
                {
                    var pending = ActivityThread.ExternalRequests.LastOrDefault();
                    if (pending != null && CurrentDialog == null) ActivityThread.AnswerExternal(pending, Result.Canceled, null);
                    else ActivityThread.Back();
                    return;
                }
                case "start":
                    StartActivity(rest);
                    return;
                default:
                    throw new CommandException("unknown command '" + cmd + "'. Commands: " + Help);
            }
        }

        void Tap(View v)
        {
            CheckUsable(v);
            if (v is SearchView sv) { sv.Open(); return; }
            if (v.FocusableInTouchMode) v.RequestFocus();
            if (v is CompoundButton cb) cb.Toggle();
            if (!v.PerformClick() && !(v is CompoundButton) && !(v is EditText))
                throw new CommandException(IdName(v) + " takes no tap");
        }

        static void PressEnter(TextView text)
        {
            var ime = text.ImeOptions;
            if (ime != ImeAction.Unspecified)
            {
                text.OnEditorAction(ime, null);
                return;
            }
            // The Enter key of a hardware keyboard (or scanner wedge).
            var down = new KeyEvent(KeyEventActions.Down, Keycode.Enter);
            if (!text.DispatchKey(down) && !text.OnEditorAction(ImeAction.ImeNull, down)) { }
            text.DispatchKey(new KeyEvent(KeyEventActions.Up, Keycode.Enter));
        }

        void ItemAction(View v, int pos, bool longPress)
        {
            if (v is AdapterView list)
            {
                if (pos < 0 || pos >= list.Count) throw new CommandException("row " + pos + " is outside 0.." + (list.Count - 1));
                // A row beyond ChildCount is clicked with a null view. On Android a finger tap
                // passes the touched row's view, so a listener that reads its view argument sees
                // null here.
                var row = pos < list.ChildCount ? list.GetChildAt(pos) : null;
                var id = list.RawAdapter.GetItemId(pos);
                bool taken = longPress ? list.PerformItemLongClick(row, pos, id) : list.PerformItemClick(row, pos, id);
                if (!taken) throw new CommandException(IdName(v) + " takes no " + (longPress ? "long " : "") + "row tap");
                return;
            }
            if (v is ViewGroup group)
            {
                // A recycler view: its rows are its children and take taps themselves.
                var row = group.GetChildAt(pos) ?? throw new CommandException("row " + pos + " is outside 0.." + (group.ChildCount - 1));
                bool taken = longPress ? row.PerformLongClick() : row.PerformClick();
                if (!taken) throw new CommandException("row " + pos + " takes no tap");
                return;
            }
            throw new CommandException(IdName(v) + " has no rows");
        }

        void Menu(string name)
        {
            var activity = CurrentActivity ?? throw new CommandException("no activity");
            if (CurrentDialog != null) throw new CommandException("a dialog is in front");
            var menu = MenuOf(activity);
            if (menu != null) activity.OnPrepareOptionsMenu(menu);
            IMenuItem item = null;
            if (menu != null)
            {
                var id = Android.Views.ResourceFiles.ValueOf("id", name);
                item = FlatItems(menu).FirstOrDefault(i => i.ItemId == id && id != 0)
                    ?? FlatItems(menu).FirstOrDefault(i => string.Equals(i.Title, name, StringComparison.OrdinalIgnoreCase));
                var found = item as Android.Views.MenuItem;
                if (found != null && (!found.Visible || !found.Enabled)) throw new CommandException("menu item " + name + " is not shown");
            }
            if (item == null && (name == "home" || name == "up" || name == "android:home"))
                item = new Android.Views.MenuItem { ItemId = Android.Resource.Id.Home, Title = "Up" };
            if (item == null) throw new CommandException("no menu item " + name);
            activity.OnMenuItemSelected(0, item);
        }

        void Tab(string rest)
        {
            var bar = CurrentActivity?.ActionBar;
            if (CurrentDialog != null) throw new CommandException("a dialog is in front");
            if (bar == null || bar.NavigationMode != ActionBarNavigationMode.Tabs || bar.TabCount == 0) throw new CommandException("no tabs on this screen");
            if (!int.TryParse(rest, out var n)) throw new CommandException("tab N");
            if (n < 0 || n >= bar.TabCount) throw new CommandException("tab " + n + " is outside 0.." + (bar.TabCount - 1));
            bar.GetTabAt(n).Select();
        }

        static IEnumerable<Android.Views.MenuItem> FlatItems(Android.Views.Menu menu)
        {
            foreach (var item in menu.Items)
            {
                yield return item;
                if (item.SubMenu != null)
                    foreach (var sub in FlatItems(item.SubMenu)) yield return sub;
            }
        }

        Android.Views.Menu MenuOf(Activity activity)
        {
            if (menus.TryGetValue(activity, out var menu)) return menu;
            menu = new Android.Views.Menu();
            menus[activity] = menu;
            Guard(() =>
            {
                if (activity.OnCreateOptionsMenu(menu)) activity.OnPrepareOptionsMenu(menu);
                else menus[activity] = null;
            });
            return menus[activity];
        }

        void DialogCommand(string rest)
        {
            var dialog = CurrentDialog ?? throw new CommandException("no dialog is open");
            var p = rest.Split(' ');
            switch (p[0].ToLowerInvariant())
            {
                case "positive": Button(dialog, DialogButtonType.Positive); return;
                case "negative": Button(dialog, DialogButtonType.Negative); return;
                case "neutral": Button(dialog, DialogButtonType.Neutral); return;
                case "item":
                {
                    if (p.Length < 2 || !int.TryParse(p[1], out var n)) throw new CommandException("dialog item N");
                    var list = Walk(dialog.ContentView).OfType<AdapterView>().FirstOrDefault(a => a.IsShown)
                        ?? throw new CommandException("the dialog has no list");
                    ItemAction(list, n, false);
                    return;
                }
                default: throw new CommandException("dialog positive|negative|neutral|item N");
            }
        }

        static void Button(Dialog dialog, DialogButtonType which)
        {
            if (!(dialog is AlertDialog alert) || !alert.PerformButton(which))
                throw new CommandException("the dialog has no " + which.ToString().ToLowerInvariant() + " button");
        }

        void Scan(string barcode)
        {
            if (barcode.Length == 0) throw new CommandException("scan BARCODE");
            var pending = ActivityThread.ExternalRequests.LastOrDefault(r => r.Intent.Action == ScanAppAction);
            if (pending != null)
            {
                var data = new Intent();
                data.PutExtra("SCAN_RESULT", barcode);
                ActivityThread.AnswerExternal(pending, Result.Ok, data);
                return;
            }
            var bytes = Encoding.ASCII.GetBytes(barcode);
            var intent = new Intent(ScannerBroadcastAction);
            intent.PutExtra("barocode", bytes);
            intent.PutExtra("length", bytes.Length);
            intent.PutExtra("barcodeType", (sbyte)0);
            if (ActivityThread.SendBroadcast(intent) == 0)
                throw new CommandException("no receiver takes scans on this screen");
        }

        void Draw(string rest)
        {
            var pad = FrontRoots().SelectMany(Walk).OfType<SignaturePad.SignaturePadView>().FirstOrDefault(v => v.IsShown)
                ?? throw new CommandException("no signature pad on the screen");
            var points = new List<System.Drawing.PointF>();
            foreach (var pair in rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var xy = pair.Split(',');
                if (xy.Length != 2 || !float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
                    || !float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var y))
                    throw new CommandException("draw X1,Y1 X2,Y2 ...");
                points.Add(new System.Drawing.PointF(x, y));
            }
            if (points.Count == 0) throw new CommandException("draw X1,Y1 X2,Y2 ...");
            pad.AddStroke(points.ToArray());
        }

        void StartActivity(string rest)
        {
            var p = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length == 0) throw new CommandException("start ACTIVITY [KEY=VALUE ...]");
            var type = ActivityThread.FindActivityType(p[0]) ?? throw new CommandException("no activity " + p[0]);
            var intent = new Intent();
            foreach (var extra in p.Skip(1))
            {
                var eq = extra.IndexOf('=');
                if (eq <= 0) throw new CommandException("extra " + extra + " is not KEY=VALUE");
                var key = extra.Substring(0, eq);
                var value = extra.Substring(eq + 1);
                if (key.EndsWith(":int")) intent.PutExtra(key.Substring(0, key.Length - 4), int.Parse(value, CultureInfo.InvariantCulture));
                else if (key.EndsWith(":bool")) intent.PutExtra(key.Substring(0, key.Length - 5), bool.Parse(value));
                else intent.PutExtra(key, value);
            }
            ActivityThread.Launch(type, intent);
        }

        // ---------------------------------------------------------------- finding views

        View FrontRoot()
        {
            var dialog = CurrentDialog;
            if (dialog != null) return dialog.ContentView;
            return CurrentActivity?.ContentView;
        }

        IEnumerable<View> FrontRoots()
        {
            var dialog = CurrentDialog;
            if (dialog != null)
            {
                if (dialog is AlertDialog alert && alert.CustomTitleView != null) yield return alert.CustomTitleView;
                if (dialog.ContentView != null) yield return dialog.ContentView;
                yield break;
            }
            if (CurrentActivity?.ContentView != null) yield return CurrentActivity.ContentView;
        }

        (View, int) FindWithPosition(string rest)
        {
            var p = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (p.Length != 2 || !int.TryParse(p[1], out var pos)) throw new CommandException("expected ID POS");
            return (Find(p[0]), pos);
        }

        View Find(string spec)
        {
            if (spec.Length == 0) throw new CommandException("which view? (an id name)");
            int index = 0;
            var name = spec;
            var bracket = spec.IndexOf('[');
            if (bracket > 0 && spec.EndsWith("]"))
            {
                name = spec.Substring(0, bracket);
                index = int.Parse(spec.Substring(bracket + 1, spec.Length - bracket - 2), CultureInfo.InvariantCulture);
            }
            var id = Android.Views.ResourceFiles.ValueOf("id", name);
            // A view made in code without an id is named by its type, as the screen shows it
            // (e.g. ArticleButton[1]).
            var matches = FrontRoots().SelectMany(Walk).Where(v => id != 0 && v.Id == id && v.IsShown).ToList();
            if (matches.Count == 0)
                matches = FrontRoots().SelectMany(Walk).Where(v => v.Id == -1 && v.GetType().Name == name && v.IsShown).ToList();
            if (id == 0 && matches.Count == 0) throw new CommandException("no id named " + name);
            if (index >= matches.Count)
                throw new CommandException(matches.Count == 0 ? "no view " + name + " is shown" : "only " + matches.Count + " views " + name + " are shown");
            return matches[index];
        }

        static void CheckUsable(View v)
        {
            if (!v.IsShown) throw new CommandException(IdName(v) + " is not shown");
            if (!v.Enabled) throw new CommandException(IdName(v) + " is disabled");
        }

        static IEnumerable<View> Walk(View root)
        {
            if (root == null) yield break;
            yield return root;
            if (root is ViewGroup group)
                foreach (var child in group.Children.ToArray())
                    foreach (var v in Walk(child)) yield return v;
        }

        static string IdName(View v)
        {
            if (v.Id == -1) return v.GetType().Name;
            return Android.Views.ResourceFiles.NameOf("id", v.Id) ?? ("0x" + v.Id.ToString("x"));
        }

        // ---------------------------------------------------------------- idle

        /// <summary>Pumps the UI thread until the app is idle: queued work done, async work of the
        /// app finished (or IdleTimeoutMs passed), layout done and the options menu created.</summary>
        public void Idle()
        {
            // Unlike a device, where input can arrive while the app is still working, each command
            // here blocks until the UI queue, layout, options menu and background work are all
            // quiet. If that takes longer than IdleTimeoutMs, it adds a line to the crash list
            // instead.
            var deadline = DateTime.UtcNow.AddMilliseconds(IdleTimeoutMs);
            bool reached = false, quiet = false;
            string busy = null;
            while (DateTime.UtcNow < deadline)
            {
                bool idle = false;
                try { idle = looper.RunUntilIdle((int)Math.Max(1, (deadline - DateTime.UtcNow).TotalMilliseconds)); }
                catch (Exception e) { crashes.Add(Describe(e)); continue; }
                bool laidOut = false;
                try { laidOut = View.RunLayoutPass(); }
                catch (Exception e) { crashes.Add(Describe(e)); continue; }
                var activity = CurrentActivity;
                bool menuMade = activity != null && !menus.ContainsKey(activity);
                if (menuMade) MenuOf(activity);
                busy = !idle ? "UI thread" : laidOut ? "layout" : menuMade ? "menu" : looper.Pending > 0 ? "UI queue" : Background.Busy ? Background.Reason : null;
                // Idle twice in a row (a quiet pump between): an HTTP response's body is still read
                // after the request's Stop event, with no thread busy.
                if (busy == null && quiet) { reached = true; break; }
                quiet = busy == null;
            }
            if (!reached) crashes.Add("(the app did not go idle within " + IdleTimeoutMs + " ms: " + busy + " still busy)");
            foreach (var gone in menus.Keys.Where(a => !ActivityThread.Activities.Contains(a)).ToList())
                menus.Remove(gone);
            toasts.AddRange(Toast.TakeShown());
            handedOver.AddRange(ActivityThread.TakeExternalStarts().Select(i => i.ToString()));
        }

        void Guard(Action action)
        {
            try { action(); }
            catch (Exception e) { crashes.Add(Describe(e)); }
        }

        static string Describe(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return e.GetType().FullName + ": " + e.Message + "\n" + e.StackTrace;
        }

        // ---------------------------------------------------------------- screen

        /// <summary>The screen as text: activity title, views, options menu, open dialog, and the
        /// toasts and crashes since the last screen (those are then cleared).</summary>
        public string Screen()
        {
            var sb = new StringBuilder();
            var activity = CurrentActivity;
            if (activity == null)
                sb.AppendLine("== (no activity: the app is closed) ==");
            else
            {
                sb.AppendLine("== " + activity.Title + " [" + activity.GetType().Name + "] ==");
                menus.TryGetValue(activity, out var menu);
                if (menu != null)
                {
                    var items = FlatItems(menu).Where(i => i.Visible && i.SubMenu == null)
                        .Select(i => (Android.Views.ResourceFiles.NameOf("id", i.ItemId) ?? i.ItemId.ToString()) + " \"" + i.Title + "\"" + (i.Enabled ? "" : " (disabled)"));
                    var line = string.Join(" | ", items);
                    if (line.Length > 0) sb.AppendLine("menu: " + line);
                }
                var bar = activity.ActionBar;
                if (bar != null && bar.NavigationMode == ActionBarNavigationMode.Tabs && bar.TabCount > 0)
                    sb.AppendLine("tabs: " + string.Join(" | ", Enumerable.Range(0, bar.TabCount)
                        .Select(i => "[" + i + "] \"" + bar.GetTabAt(i).Text + "\"" + (i == bar.SelectedNavigationIndex ? " (selected)" : ""))));
                PrintTree(sb, activity.ContentView, 0);
                foreach (var r in ActivityThread.ExternalRequests)
                    sb.AppendLine("-- waiting for another app: " + r.Intent.Action + " (scan a barcode, or back) --");
            }
            foreach (var dialog in ActivityThread.Dialogs)
                PrintDialog(sb, dialog);
            foreach (var t in toasts) sb.AppendLine("toast: " + t);
            toasts.Clear();
            foreach (var i in handedOver) sb.AppendLine("-- handed to another app: " + i + " --");
            handedOver.Clear();
            foreach (var c in crashes) sb.AppendLine("!! app crashed: " + c);
            crashes.Clear();
            return sb.ToString();
        }

        /// <summary>The toasts shown since the last screen (read before Screen clears them).</summary>
        public IReadOnlyList<string> Toasts => toasts.ToArray();

        static void PrintDialog(StringBuilder sb, Dialog dialog)
        {
            sb.AppendLine("-- dialog " + dialog.GetType().Name + (dialog.Title != null ? ": " + dialog.Title : "") + " --");
            if (dialog is AlertDialog alert)
            {
                if (alert.CustomTitleView != null) PrintTree(sb, alert.CustomTitleView, 1);
                if (alert.Message != null) sb.AppendLine("  " + alert.Message.Replace("\n", "\n  "));
                var buttons = new[] { DialogButtonType.Positive, DialogButtonType.Negative, DialogButtonType.Neutral }
                    .Where(b => alert.GetButtonText(b) != null)
                    .Select(b => "[" + b.ToString().ToLowerInvariant() + ": " + alert.GetButtonText(b) + "]");
                var line = string.Join(" ", buttons);
                if (line.Length > 0) sb.AppendLine("  buttons: " + line);
            }
            PrintTree(sb, dialog.ContentView, 1);
        }

        static void PrintTree(StringBuilder sb, View v, int depth)
        {
            if (v == null || v.Visibility != ViewStates.Visible) return;
            var line = Describe(v);
            if (line != null)
            {
                sb.Append(' ', depth * 2).AppendLine(line);
                depth++;
            }
            if (v is AdapterView list && !(v is AbsSpinner))
            {
                int count = list.Count;
                for (int i = 0; i < list.ChildCount; i++)
                    sb.Append(' ', depth * 2).AppendLine("[" + i + "] " + RowText(list.GetChildAt(i)));
                if (count > list.ChildCount) sb.Append(' ', depth * 2).AppendLine("... " + (count - list.ChildCount) + " more rows");
                return;
            }
            if (v is SearchView || v is AbsSpinner || v is SignaturePad.SignaturePadView) return;
            if (v is ViewGroup group)
                foreach (var child in group.Children.ToArray())
                    PrintTree(sb, child, depth);
        }

        /// <summary>A row on one line: its shown views with id or text.</summary>
        static string RowText(View row)
        {
            var parts = new List<string>();
            foreach (var v in Walk(row))
            {
                if (!v.IsShown) continue;
                if (v == row && v is ViewGroup) continue;
                var d = Describe(v);
                if (d != null) parts.Add(d);
            }
            return string.Join(" | ", parts);
        }

        /// <summary>One view: #id Type "text" and its state; null for a plain layout without id.</summary>
        static string Describe(View v)
        {
            var sb = new StringBuilder();
            if (v.Id != -1) sb.Append('#').Append(IdName(v)).Append(' ');
            sb.Append(v.GetType().Name);
            switch (v)
            {
                case CompoundButton cb:
                    sb.Append(cb.Checked ? " [x]" : " [ ]");
                    if (cb.Text.Length > 0) sb.Append(" \"").Append(cb.Text).Append('"');
                    break;
                case TextView tv:
                    sb.Append(" \"").Append(tv.Text.Replace("\n", "\\n")).Append('"');
                    if (tv.Text.Length == 0 && !string.IsNullOrEmpty(tv.Hint)) sb.Append(" hint=\"").Append(tv.Hint).Append('"');
                    break;
                case SearchView search:
                    sb.Append(" query=\"").Append(search.Query).Append('"').Append(search.Iconified ? " (closed)" : "");
                    break;
                case AbsSpinner spinner:
                {
                    var items = new List<string>();
                    for (int i = 0; i < Math.Min(spinner.Count, 30); i++)
                        items.Add(spinner.RawAdapter.GetItem(i)?.ToString());
                    sb.Append(" = \"").Append(spinner.SelectedItem?.ToString()).Append("\" (").Append(spinner.SelectedItemPosition)
                        .Append(") of: ").Append(string.Join(" / ", items));
                    break;
                }
                case AdapterView list:
                    sb.Append(" (").Append(list.Count).Append(" rows)");
                    break;
                case SignaturePad.SignaturePadView pad:
                    sb.Append(pad.IsBlank ? " (blank)" : " (signed: " + pad.Points.Count(p => !p.IsEmpty) + " points)");
                    return sb.ToString();
                case ImageView image when !(v is ImageButton) && image.ImageResource != 0:
                    // The picture a row shows as its state (e.g. an upload icon).
                    sb.Append(" [").Append(Android.Views.ResourceFiles.NameOf("drawable", image.ImageResource) ?? "0x" + image.ImageResource.ToString("x")).Append(']');
                    break;
                default:
                    if (v.Id == -1 && (v is ViewGroup || v.GetType() == typeof(View))) return null;
                    break;
            }
            if (!v.Enabled) sb.Append(" (disabled)");
            if (v.IsFocused) sb.Append(" (focused)");
            return sb.ToString();
        }

        sealed class CommandException : Exception
        {
            public CommandException(string message) : base(message) { }
        }
    }
}
