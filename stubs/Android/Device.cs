// Stand-in of the phone that runs the app (the Android system side): one UI thread with its message
// queue and SynchronizationContext, the activity stack with Android's lifecycle order, the app's
// resources read from Resources/ next to the app assembly, and the typed device commands of
// DESIGN.md (screen, type, click, item, option, marker, drag, scroll, gps, back, home, resume,
// rotate, wait, quit). Used by stubs/Device and by the tests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.App
{
    /// <summary>
    /// One phone running one app. Start(...) launches an activity; Run(command) executes one
    /// device command on the UI thread, lets the UI thread run until idle and returns what was
    /// printed meanwhile (also echoed to the writer given, Console by default).
    /// </summary>
    public sealed class Device : IDisposable
    {
        sealed class UiContext : SynchronizationContext
        {
            readonly Device device;

            internal UiContext(Device device) { this.device = device; }

            public override void Post(SendOrPostCallback d, object state) { device.Post(() => d(state)); }

            public override SynchronizationContext CreateCopy() { return this; }
        }

        sealed class ProcessKilled : Exception { }

        [ThreadStatic]
        static Device current;

        readonly TextWriter echo;
        readonly StringBuilder output = new StringBuilder();
        readonly Queue<Action> queue = new Queue<Action>();
        internal readonly Thread thread;
        bool busy, stopped, background;
        Orientation orientation = Orientation.Portrait;
        readonly LocationManager location = new LocationManager();
        InputMethodManager imm;
        internal ResourceTable Res;
        internal readonly List<Activity> stack = new List<Activity>();
        internal readonly List<Dialog> dialogs = new List<Dialog>();
        internal bool keyboard;

        public Device(TextWriter echo = null)
        {
            this.echo = echo ?? Console.Out;
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        internal static Device Current { get { return current; } }

        /// <summary>The process has ended (KillProcess, a crash, quit or Dispose).</summary>
        public bool Ended { get; private set; }

        /// <summary>The exception that crashed the app, if one did.</summary>
        public Exception Crash { get; private set; }

        /// <summary>The activity on top of the stack.</summary>
        public Activity CurrentActivity { get { return OnUi(() => Top); } }

        /// <summary>Dialogs now open, oldest first; ToString gives "title" "message" [buttons].</summary>
        public IReadOnlyList<Dialog> Dialogs { get { return OnUi(() => dialogs.ToList()); } }

        /// <summary>Support fragments shown over the top activity's content (action sheets).</summary>
        public IReadOnlyList<Android.Support.V4.App.Fragment> Sheets
        {
            get
            {
                return OnUi(() => Top is Android.Support.V4.App.FragmentActivity a
                    ? a.SupportFragmentManager.added.Where(f => f.containerId == Android.Resource.Id.Content).ToList()
                    : new List<Android.Support.V4.App.Fragment>());
            }
        }

        /// <summary>Standing location requests (provider, minTime, minDistance, listener).</summary>
        public IReadOnlyList<LocationRequest> LocationRequests { get { return OnUi(() => location.requests.ToList()); } }

        /// <summary>Reads the UI thread's state on that thread, as WCF answers may be changing it.</summary>
        T OnUi<T>(Func<T> read)
        {
            if (Ended || Thread.CurrentThread == thread)
                return read();
            T result = default;
            var done = new ManualResetEventSlim();
            Post(() => { result = read(); done.Set(); });
            while (!done.Wait(100))
                if (Ended)
                    return read();
            return result;
        }

        public string Start(Assembly app)
        {
            var launcher = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            return Start(launcher ?? throw new InvalidOperationException("No activity with MainLauncher = true in " + app.GetName().Name));
        }

        public string Start(Type activityType)
        {
            Res = new ResourceTable(activityType.Assembly);
            RequestStart(new Intent(null, activityType), null, -1);
            WaitIdle();
            return TakeOutput();
        }

        public string Run(string commandLine)
        {
            var (verb, rest) = Split(commandLine.Trim());
            if (!Ended && verb.Length > 0)
            {
                if (verb == "quit")
                    End();
                else if (verb == "wait")
                    Thread.Sleep(TimeSpan.FromSeconds(Number(rest) ?? 0));
                else
                    Post(() => Execute(verb, rest));
                WaitIdle();
            }
            return TakeOutput();
        }

        public void Dispose() { End(); }

        void Loop()
        {
            current = this;
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            while (true)
            {
                Action action;
                lock (queue)
                {
                    busy = false;
                    Monitor.PulseAll(queue);
                    while (queue.Count == 0 && !stopped)
                        Monitor.Wait(queue);
                    if (stopped)
                        return;
                    action = queue.Dequeue();
                    busy = true;
                }
                try
                {
                    action();
                }
                catch (ProcessKilled)
                {
                }
                catch (Exception e)
                {
                    Crash = e;
                    Print("crash " + e);
                    End();
                }
            }
        }

        internal void Post(Action action)
        {
            lock (queue)
            {
                if (stopped)
                    return;
                queue.Enqueue(action);
                Monitor.PulseAll(queue);
            }
        }

        void WaitIdle()
        {
            lock (queue)
                while (!stopped && (busy || queue.Count > 0))
                    Monitor.Wait(queue);
        }

        void End()
        {
            lock (queue)
            {
                stopped = true;
                Ended = true;
                queue.Clear();
                Monitor.PulseAll(queue);
            }
        }

        internal void Kill()
        {
            Print("process ended");
            End();
            throw new ProcessKilled();
        }

        internal void Print(string text)
        {
            lock (output)
                output.Append(text).Append('\n');
            echo.WriteLine(text);
        }

        string TakeOutput()
        {
            lock (output)
            {
                string s = output.ToString();
                output.Clear();
                return s;
            }
        }

        /// <summary>
        /// Only the input method and location services are answered here, and any other name gives
        /// null, whereas Android hands out many more system services by name.
        /// </summary>
        internal Java.Lang.Object SystemService(string name)
        {
            if (name == Context.InputMethodService)
                return imm ??= new InputMethodManager(this);
            return name == Context.LocationService ? location : null;
        }

        // Activity stack

        Activity Top { get { return stack.LastOrDefault(); } }

        static ActivityAttribute Attr(Activity a) { return a.GetType().GetCustomAttribute<ActivityAttribute>() ?? new ActivityAttribute(); }

        /// <summary>The activities on screen, top first: the top one and those under dialog-themed ones.</summary>
        List<Activity> Visible()
        {
            var list = new List<Activity>();
            for (int i = stack.Count - 1; i >= 0; i--)
            {
                list.Add(stack[i]);
                if (!stack[i].isDialog)
                    break;
            }
            return list;
        }

        Activity NewActivity(Type type, Intent intent, Activity caller, int requestCode)
        {
            var a = (Activity)Activator.CreateInstance(type);
            var attr = type.GetCustomAttribute<ActivityAttribute>() ?? new ActivityAttribute();
            a.device = this;
            a.intent = intent;
            a.caller = caller;
            a.requestCode = requestCode;
            a.Title = Res.Text(attr.Label ?? Res.AppLabel);
            a.isDialog = Res.IsDialogTheme(attr.Theme);
            return a;
        }

        internal void RequestStart(Intent intent, Activity caller, int requestCode)
        {
            Post(() => Launch(intent, caller, requestCode));
        }

        void Launch(Intent intent, Activity caller, int requestCode)
        {
            var prev = Top;
            if (prev != null && prev.state == Activity.State.Resumed)
                prev.Pause();
            var a = NewActivity(intent.component, intent, caller, requestCode);
            stack.Add(a);
            a.Create(null);
            a.Resume();
            a.CreateMenu();
            var visible = Visible();
            foreach (var b in stack.Where(b => !visible.Contains(b)).ToList())
            {
                if (b.state != Activity.State.Stopped)
                    b.Stop();
                if (b.finishing || Attr(b).NoHistory)
                    Destroy(b);
            }
        }

        internal void Finished(Activity a)
        {
            if (!stack.Contains(a))
                return;
            bool wasTop = a == Top;
            if (a.state == Activity.State.Resumed)
                a.Pause();
            stack.Remove(a);
            if (a.requestCode >= 0 && stack.Contains(a.caller))
                a.caller.DeliverResult(a.requestCode, a.resultCode);
            var top = Top;
            if (wasTop && top != null && !background && top.state != Activity.State.Resumed)
                top.Resume();
            if (a.state != Activity.State.Stopped)
                a.Stop();
            Destroy(a);
            if (top == null)
                Print("> home screen");
        }

        void Destroy(Activity a)
        {
            a.state = Activity.State.Destroyed;
            stack.Remove(a);
            foreach (var d in dialogs.Where(d => d.context == a).ToList())
            {
                d.showing = false;
                dialogs.Remove(d);
            }
        }

        internal void Shown(Activity a)
        {
            if (a != Top)
                return;
            a.Window.ApplySoftInput();
            Print("> " + a.GetType().Name + " \"" + a.ShownTitle + "\"" + (a.isDialog ? " (dialog)" : ""));
        }

        void Recreate(Activity a)
        {
            bool top = a == Top;
            if (a.state == Activity.State.Resumed)
                a.Pause();
            var saved = new Bundle();
            a.Save(saved);
            a.Stop();
            var n = NewActivity(a.GetType(), a.intent, a.caller, a.requestCode);
            foreach (var s in stack.Where(s => s.caller == a))
                s.caller = n;
            stack[stack.IndexOf(a)] = n;
            Destroy(a);
            n.Create(saved);
            n.Resume();
            if (top)
                n.CreateMenu();
            else
                n.Pause();
        }

        // Commands

        static (string, string) Split(string s)
        {
            int i = s.IndexOf(' ');
            return i < 0 ? (s, "") : (s.Substring(0, i), s.Substring(i + 1).Trim());
        }

        static double? Number(string s)
        {
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : null;
        }

        void Execute(string verb, string rest)
        {
            var a = Top;
            var (id, arg) = Split(rest);
            switch (verb)
            {
                case "home":
                case "resume":
                    if (verb == "home" ? !background : background)
                        HomeOrResume(verb == "home");
                    return;
                case "screen":
                    Print(background ? "home screen" : Screen());
                    return;
                case "gps":
                    var (lat, lon) = (Number(id), Number(arg));
                    var listeners = location.requests.Where(r => r.Provider == LocationManager.GpsProvider).ToList();
                    if (lat == null || lon == null || listeners.Count == 0)
                        Print(listeners.Count == 0 ? "no location listener" : "gps LAT LON");
                    foreach (var r in lat == null || lon == null ? new List<LocationRequest>() : listeners)
                        r.Listener.OnLocationChanged(new Location(LocationManager.GpsProvider) { Latitude = lat.Value, Longitude = lon.Value });
                    return;
            }
            if (a == null || background)
            {
                Print("no activity on screen");
                return;
            }
            var dialog = dialogs.LastOrDefault(d => d.context == a);
            var views = a.Window.decor.Walk(true).ToList();
            View byId = views.FirstOrDefault(v => v.idName == id);
            if (verb == "back" || verb == "rotate")
            {
                if (verb == "back")
                    Back(a, dialog);
                else
                    Rotate();
                return;
            }
            if (dialog != null && verb != "click")
            {
                Print("a dialog is open: " + dialog);
                return;
            }
            switch (verb)
            {
                case "type":
                    if (byId is TextView t)
                    {
                        t.Text = arg;
                        a.focus = t;
                        keyboard = true;
                    }
                    else
                        Print("no text field " + id);
                    break;
                case "click":
                    Click(a, dialog, views, rest);
                    break;
                case "item":
                    int? n = (int?)Number(arg);
                    if (byId is ListView list && n >= 0 && n < (list.Adapter?.Count ?? 0))
                    {
                        int shown = n.Value - list.FirstVisiblePosition;
                        var row = shown >= 0 && shown < list.ChildCount ? list.GetChildAt(shown) : list.Adapter.GetView(n.Value, null, list);
                        list.PerformItemClick(row, n.Value, list.Adapter.GetItemId(n.Value));
                    }
                    else
                        Print(byId == null ? "no view " + id : "no row " + arg + " in " + id);
                    break;
                case "scroll":
                    if (byId is ListView scrolled && Number(arg) is double first)
                    {
                        scrolled.FirstVisiblePosition = (int)first;
                        scrolled.LayoutRows();
                    }
                    else
                        Print("no list " + id);
                    break;
                case "drag":
                    if (byId != null && Number(arg) is double dy)
                    {
                        float y = byId.Height / 2f;
                        Touch(byId, MotionEventActions.Down, y);
                        Touch(byId, MotionEventActions.Move, y + (float)dy);
                        Touch(byId, MotionEventActions.Up, y + (float)dy);
                    }
                    else
                        Print("no view " + id);
                    break;
                case "option":
                    IMenuItem item = rest == "home"
                        ? (a.HomeShown ? new Views.MenuItem { ItemId = Android.Resource.Id.Home, idName = "home" } : null)
                        : a.menu?.items.FirstOrDefault(i => i.idName == rest && i.IsVisible);
                    if (item == null)
                        Print("no option " + rest);
                    else
                        a.OnOptionsItemSelected(item);
                    break;
                case "marker":
                    Marker(views, rest);
                    break;
                default:
                    Print("unknown command " + verb);
                    break;
            }
        }

        void Click(Activity a, Dialog dialog, List<View> views, string what)
        {
            if (dialog != null)
            {
                var b = dialog.buttons.FirstOrDefault(x => x.text == what);
                if (b.text == null)
                {
                    Print("no button " + what + " in dialog " + dialog);
                    return;
                }
                b.handler?.Invoke(dialog, new DialogClickEventArgs(b.which));
                dialog.Dismiss();
                return;
            }
            var v = views.FirstOrDefault(x => x.idName == what)
                ?? views.FirstOrDefault(x => x is TextView t && t.Text == what && (x.clickable || x.onClick != null));
            if (v == null)
            {
                Print("no view " + what);
                return;
            }
            a.focus = v;
            v.PerformClick();
        }

        static void Touch(View v, MotionEventActions action, float y)
        {
            var e = new MotionEvent(action, y);
            if (v.onTouch == null || !v.onTouch.OnTouch(v, e))
                v.OnTouchEvent(e);
        }

        void Marker(List<View> views, string title)
        {
            var hit = views.OfType<MapSurface>().SelectMany(s => s.map.markers.Where(m => m.Visible && m.Title == title).Select(m => (s.map, m))).FirstOrDefault();
            if (hit.m == null)
            {
                Print("no marker " + title);
                return;
            }
            var adapter = hit.map.infoWindowAdapter;
            var info = adapter?.GetInfoWindow(hit.m) ?? adapter?.GetInfoContents(hit.m);
            var sb = new StringBuilder("info window\n");
            if (info != null)
                info.Dump(sb, 1);
            else
                sb.Append("  \"").Append(hit.m.Title).Append("\" \"").Append(hit.m.Snippet).Append("\"\n");
            Print(sb.ToString().TrimEnd('\n'));
            hit.map.ClickInfoWindow(hit.m);
        }

        void Back(Activity a, Dialog dialog)
        {
            if (dialog != null)
            {
                if (dialog.cancelable)
                    dialog.Dismiss();
                return;
            }
            var f = a.focus;
            if (f != null && f.Attached && f.onKey != null)
            {
                bool down = f.onKey.OnKey(f, Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back));
                bool up = f.onKey.OnKey(f, Keycode.Back, new KeyEvent(KeyEventActions.Up, Keycode.Back));
                if (down || up)
                    return;
            }
            a.OnBackPressed();
        }

        void HomeOrResume(bool home)
        {
            var visible = Visible();
            background = home;
            if (home)
            {
                if (visible.Count > 0 && visible[0].state == Activity.State.Resumed)
                    visible[0].Pause();
                foreach (var a in visible)
                {
                    a.Save(new Bundle());
                    a.Stop();
                }
                Print("> home screen");
            }
            else if (visible.Count > 0)
            {
                // Activities seen under a dialog-themed top are only set to Paused, with none of
                // their lifecycle methods run, whereas Android restarts and starts them before it
                // resumes the top one.
                foreach (var a in visible.Skip(1))
                    a.state = Activity.State.Paused;
                visible[0].Resume();
            }
        }

        void Rotate()
        {
            orientation = orientation == Orientation.Portrait ? Orientation.Landscape : Orientation.Portrait;
            var visible = Visible();
            if (Attr(visible[0]).ScreenOrientation != ScreenOrientation.Unspecified)
                return;
            // Only the activities now on screen are handled, so stopped ones under them keep their
            // old orientation and are not recreated when they come back, whereas Android
            // relaunches them with the new configuration at that point.
            foreach (var a in Enumerable.Reverse(visible))
            {
                // The Orientation flag alone keeps an activity from being recreated here, whereas
                // Android, for apps targeting API level 13 or higher, also needs ScreenSize in
                // configChanges before it skips the restart.
                if ((Attr(a).ConfigurationChanges & ConfigChanges.Orientation) != 0)
                    a.OnConfigurationChanged(new Configuration { Orientation = orientation });
                else
                    Recreate(a);
            }
        }

        string Screen()
        {
            var sb = new StringBuilder();
            foreach (var a in Enumerable.Reverse(Visible()))
            {
                sb.Append("activity ").Append(a.GetType().Name).Append(" \"").Append(a.ShownTitle).Append('"').Append(a.isDialog ? " (dialog)" : "").Append('\n');
                if (a == Top)
                {
                    var options = (a.HomeShown ? new[] { "home" } : new string[0])
                        .Concat(a.menu?.items.Where(i => i.IsVisible).Select(i => i.idName + " \"" + i.title + "\"") ?? new string[0]).ToList();
                    if (options.Count > 0)
                        sb.Append("  options: ").Append(string.Join(", ", options)).Append('\n');
                }
                foreach (var c in a.Window.content.children)
                    c.Dump(sb, 1);
                foreach (var d in dialogs.Where(d => d.context == a))
                    sb.Append(d is ProgressDialog ? "  progress " : "  dialog ").Append(d).Append('\n');
            }
            if (keyboard)
                sb.Append("keyboard shown\n");
            return sb.Length == 0 ? "home screen" : sb.ToString().TrimEnd('\n');
        }
    }

    /// <summary>The app's resources: ids from its Resource class, files from Resources/ in its output folder.</summary>
    internal sealed class ResourceTable
    {
        static readonly Dictionary<string, string> Folders = new Dictionary<string, string>
        {
            ["Layout"] = "layout", ["Menu"] = "menu", ["Animation"] = "anim", ["Drawable"] = "drawable", ["Raw"] = "raw", ["Mipmap"] = "mipmap"
        };

        readonly string dir;
        readonly Dictionary<int, (string kind, string name)> byId = new Dictionary<int, (string, string)>();
        readonly Dictionary<string, int> byName = new Dictionary<string, int>();
        readonly Dictionary<string, XElement> values = new Dictionary<string, XElement>();
        readonly Dictionary<int, XElement> xml = new Dictionary<int, XElement>();
        readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        internal readonly string AppLabel;

        internal ResourceTable(Assembly app)
        {
            string root = string.IsNullOrEmpty(app.Location) ? AppContext.BaseDirectory : Path.GetDirectoryName(app.Location);
            dir = Path.Combine(root, "Resources");
            var resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            foreach (var kind in resource.GetNestedTypes())
                foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral && f.FieldType == typeof(int)))
                {
                    int id = (int)f.GetRawConstantValue();
                    byId.TryAdd(id, (kind.Name, f.Name));
                    byName[kind.Name + "/" + f.Name] = id;
                }
            foreach (var file in Directory.Exists(Path.Combine(dir, "values")) ? Directory.GetFiles(Path.Combine(dir, "values"), "*.xml") : new string[0])
                foreach (var e in XDocument.Load(file).Root.Elements())
                    values[e.Name.LocalName + "/" + (string)e.Attribute("name")] = e;
            string manifest = Path.Combine(root, "Properties", "AndroidManifest.xml");
            if (System.IO.File.Exists(manifest))
                AppLabel = (string)XDocument.Load(manifest).Root.Element("application")?.Attribute(LayoutInflater.A + "label");
            foreach (var t in typeof(Device).Assembly.GetTypes().Concat(app.GetTypes()).Where(t => t.IsPublic))
                types.TryAdd(t.FullName, t);
        }

        internal Type JavaType(string name) { return types.TryGetValue(name, out var t) ? t : null; }

        internal string Name(int id) { return byId.TryGetValue(id, out var e) ? e.name : null; }

        internal int IdOf(string name) { return byName.TryGetValue("Id/" + name, out int id) ? id : -1; }

        internal string TryFile(int id)
        {
            // Only the unqualified folder is searched, such as layout or drawable, so alternatives
            // such as layout-land are never chosen, unlike Android, which picks them by the
            // current configuration; among files of the same name, the first one enumerated wins.
            if (!byId.TryGetValue(id, out var e) || !Folders.TryGetValue(e.kind, out string folder) || !Directory.Exists(Path.Combine(dir, folder)))
                return null;
            return Directory.EnumerateFiles(Path.Combine(dir, folder))
                .FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), e.name, StringComparison.OrdinalIgnoreCase));
        }

        internal string File(int id) { return TryFile(id) ?? throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x")); }

        internal XElement Xml(int id)
        {
            if (!xml.TryGetValue(id, out var x))
                xml[id] = x = XDocument.Load(File(id)).Root;
            return x;
        }

        internal string DrawableName(int id)
        {
            File(id);
            return Name(id);
        }

        internal int Ref(string reference)
        {
            string key = reference.StartsWith("@drawable/") ? "Drawable/" + reference.Substring(10) : reference;
            return byName.TryGetValue(key, out int id) ? id : throw new Resources.NotFoundException("Resource " + reference);
        }

        internal Drawable Drawable(string reference)
        {
            if (!reference.StartsWith("@drawable/"))
                return new Drawable();
            int id = Ref(reference);
            if (!File(id).EndsWith(".xml") || Xml(id).Name.LocalName != "shape")
                return new Drawable();
            string color = (string)Xml(id).Element("solid")?.Attribute(LayoutInflater.A + "color");
            var g = new GradientDrawable();
            if (color != null)
                g.SetColor((int)uint.Parse(color.TrimStart('#'), NumberStyles.HexNumber));
            return g;
        }

        internal string Text(string value)
        {
            if (value == null || !value.StartsWith("@string/"))
                return value;
            return values.TryGetValue("string/" + value.Substring(8), out var e) ? e.Value : throw new Resources.NotFoundException("String resource " + value);
        }

        /// <summary>
        /// A theme counts as a dialog when its name, or the name of a parent style reached within
        /// ten steps through values/, contains "Dialog"; Android instead decides whether the
        /// activity below stays visible from the theme's window attributes, such as floating or
        /// translucent, not from its name.
        /// </summary>
        internal bool IsDialogTheme(string theme)
        {
            for (int i = 0; theme != null && i < 10; i++)
            {
                if (theme.Contains("Dialog"))
                    return true;
                theme = theme.StartsWith("@style/") && values.TryGetValue("style/" + theme.Substring(7), out var s) ? (string)s.Attribute("parent") : null;
            }
            return false;
        }
    }
}
