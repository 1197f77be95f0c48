// Stand-in of Xamarin.Android's Android.Views (with .Animations, .InputMethods) and
// Android.Animation: views are plain objects that keep their state (text, visibility, tag,
// translation, fixed size) and call the listeners the app sets; LayoutInflater builds them from
// the app's layout XML; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Android.Animation
{
    public interface ITimeInterpolator { }
}

namespace Android.Views.Animations
{
    public class OvershootInterpolator : Java.Lang.Object, ITimeInterpolator
    {
        internal readonly float tension;

        public OvershootInterpolator(float tension) { this.tension = tension; }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    public class InputMethodManager : Java.Lang.Object
    {
        readonly Device device;

        internal InputMethodManager(Device device) { this.device = device; }

        /// <summary>
        /// The flags are ignored here, unlike Android, where ImplicitOnly leaves a keyboard that
        /// was shown explicitly.
        /// </summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null || !device.keyboard)
                return false;
            device.keyboard = false;
            return true;
        }
    }
}

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { Left = 3, Right = 5, Start = 8388611, End = 8388613 }

    [Flags]
    public enum SoftInput { StateAlwaysHidden = 3, StateAlwaysVisible = 5 }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

    public enum Keycode { Back = 4 }

    public enum KeyEventActions { Down = 0, Up = 1 }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }

    public class MotionEvent : Java.Lang.Object
    {
        readonly float y;

        internal MotionEvent(MotionEventActions action, float y) { Action = action; this.y = y; }

        public MotionEventActions Action { get; }

        public float GetY() { return y; }
    }

    public class KeyEvent : Java.Lang.Object
    {
        /// <summary>
        /// The key code is dropped and KeyEvent has no KeyCode here, unlike Android, where the
        /// event keeps the code it was made with.
        /// </summary>
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; }

        public KeyEventActions Action { get; }
    }

    public interface IViewParent { }

    public interface IMenuItem
    {
        int ItemId { get; }
        bool IsVisible { get; }
        IMenuItem SetVisible(bool visible);
    }

    public interface IMenu
    {
        IMenuItem FindItem(int id);
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal string idName, title;

        public int ItemId { get; internal set; }
        public bool IsVisible { get; private set; } = true;

        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
    }

    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        internal readonly List<MenuItem> items = new List<MenuItem>();

        public IMenuItem FindItem(int id) { return items.FirstOrDefault(i => i.ItemId == id); }
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context context;

        internal MenuInflater(Context context) { this.context = context; }

        public void Inflate(int menuRes, IMenu menu)
        {
            var res = context.device.Res;
            foreach (var e in res.Xml(menuRes).Elements().Where(e => e.Name.LocalName == "item"))
            {
                string id = (string)e.Attribute(LayoutInflater.A + "id");
                var item = new MenuItem { title = res.Text((string)e.Attribute(LayoutInflater.A + "title")) };
                if (id != null)
                {
                    item.idName = id.Substring(id.IndexOf('/') + 1);
                    item.ItemId = res.IdOf(item.idName);
                }
                item.SetVisible((string)e.Attribute(LayoutInflater.A + "visible") != "false");
                ((Menu)menu).items.Add(item);
            }
        }
    }

    public class Window : Java.Lang.Object
    {
        sealed class Token : Java.Lang.Object, IBinder { }

        internal readonly Activity activity;
        internal readonly FrameLayout decor, content;
        internal readonly IBinder token = new Token();
        internal SoftInput softInputMode;

        internal Window(Activity activity)
        {
            this.activity = activity;
            decor = new FrameLayout(activity) { window = this };
            content = new FrameLayout(activity) { Id = Android.Resource.Id.Content };
            decor.AddView(content);
        }

        public View DecorView { get { return decor; } }

        public void SetSoftInputMode(SoftInput mode)
        {
            softInputMode = mode;
            if (activity.state == Activity.State.Resumed || activity.state == Activity.State.New)
                ApplySoftInput();
        }

        internal void ApplySoftInput() { activity.device.keyboard = softInputMode == SoftInput.StateAlwaysVisible; }
    }

    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;

        internal ViewPropertyAnimator(View view) { this.view = view; }

        public ViewPropertyAnimator SetInterpolator(ITimeInterpolator value) { return this; }

        public ViewPropertyAnimator SetDuration(long duration) { return this; }

        /// <summary>
        /// The offset is added to TranslationY at once, and the interpolator and duration set above
        /// are ignored, unlike Android, where the animator moves the view over the duration after
        /// the call returns.
        /// </summary>
        public ViewPropertyAnimator TranslationYBy(float value)
        {
            view.TranslationY += value;
            return this;
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        internal static readonly XNamespace A = "http://schemas.android.com/apk/res/android";

        readonly Context context;

        internal LayoutInflater(Context context) { this.context = context; }

        public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(context.device.Res.Xml(resource), root);
            if (root == null || !attachToRoot)
                return view;
            root.AddView(view);
            return root;
        }

        View Build(XElement e, ViewGroup parent)
        {
            var res = context.device.Res;
            string tag = e.Name.LocalName;
            if (tag == "fragment")
                return BuildFragment(e, parent);
            var type = res.JavaType(tag.Contains('.') ? tag : "android.widget." + tag)
                ?? res.JavaType("android.webkit." + tag) ?? res.JavaType("android.views." + tag);
            if (type == null || !typeof(View).IsAssignableFrom(type))
                throw new InflateException("Binary XML file: Error inflating class " + tag);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            // The view gets a null attribute set and its attributes are applied afterwards by
            // Apply, unlike Android, which hands the parsed attributes to the constructor.
            var v = (View)(ctor != null ? ctor.Invoke(new object[] { context, null }) : Activator.CreateInstance(type, context));
            foreach (var a in e.Attributes().Where(a => a.Name.Namespace == A))
                Apply(v, a.Name.LocalName, a.Value, res);
            foreach (var c in e.Elements())
                ((ViewGroup)v).AddView(Build(c, (ViewGroup)v));
            return v;
        }

        /// <summary>
        /// Only the attributes matched below take effect and every other android: attribute is
        /// ignored, unlike Android, where each view reads all the attributes it knows.
        /// </summary>
        static void Apply(View v, string name, string value, ResourceTable res)
        {
            switch (name)
            {
                case "id":
                    v.idName = value.Substring(value.IndexOf('/') + 1);
                    v.Id = res.IdOf(v.idName);
                    break;
                case "text" when v is TextView t:
                    t.Text = res.Text(value);
                    break;
                case "hint" when v is TextView t:
                    t.Hint = res.Text(value);
                    break;
                case "checked" when v is CompoundButton c:
                    c.Checked = value == "true";
                    break;
                case "checked" when v is CheckedTextView c:
                    c.Checked = value == "true";
                    break;
                case "background":
                    v.Background = res.Drawable(value);
                    break;
                case "src" when v is ImageView i:
                    i.SetImageResource(res.Ref(value));
                    break;
                case "layout_gravity":
                    v.gravity = value.Split('|').Contains("start") || value.Split('|').Contains("left") ? 3
                        : value.Split('|').Contains("end") || value.Split('|').Contains("right") ? 5 : 0;
                    break;
                case "visibility":
                    v.Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                    break;
                case "layout_height":
                    // Only plain numbers with an optional dp or px suffix are kept, and the unit
                    // is dropped, so 48dp gives 48; match_parent and wrap_content leave the size
                    // as it was, unlike Android, which resolves them during layout.
                    if (int.TryParse(value.Replace("dp", "").Replace("px", ""), out int h))
                        v.Height = h;
                    break;
                case "layout_width":
                    if (int.TryParse(value.Replace("dp", "").Replace("px", ""), out int w))
                        v.Width = w;
                    break;
                case "choiceMode" when v is ListView l:
                    l.choiceMode = value == "singleChoice" ? 1 : 0;
                    break;
                case "clickable":
                    v.clickable = value == "true";
                    break;
            }
        }

        View BuildFragment(XElement e, ViewGroup parent)
        {
            var res = context.device.Res;
            string cls = (string)e.Attribute("class") ?? (string)e.Attribute(A + "name");
            string id = (string)e.Attribute(A + "id");
            string idName = id?.Substring(id.IndexOf('/') + 1);
            int fid = idName == null ? -1 : res.IdOf(idName);
            var type = res.JavaType(cls.StartsWith("com.google.") ? cls.Substring(11) : cls);
            if (type == null || !typeof(Android.App.Fragment).IsAssignableFrom(type))
                throw new InflateException("Binary XML file: Error inflating class fragment " + cls);
            var fm = ((Activity)context).FragmentManager;
            if (fm.FindFragmentById(fid) != null)
                throw new InflateException("Binary XML file: Duplicate id 0x" + fid.ToString("x") + ", tag null, or parent id 0x"
                    + (parent?.Id ?? -1).ToString("x") + " with another fragment for " + cls);
            var f = (Android.App.Fragment)Activator.CreateInstance(type);
            fm.Add(f, fid, null, parent);
            var v = f.View ?? throw new InflateException("Fragment " + cls + " did not create a view.");
            v.Id = fid;
            v.idName = idName;
            return v;
        }
    }

    public class View : Java.Lang.Object
    {
        public interface IOnClickListener { void OnClick(View v); }

        public interface IOnTouchListener { bool OnTouch(View v, MotionEvent e); }

        public interface IOnKeyListener { bool OnKey(View v, Keycode keyCode, KeyEvent e); }

        sealed class ClickHandlers : Java.Lang.Object, IOnClickListener
        {
            internal EventHandler handler;

            public void OnClick(View v) { handler?.Invoke(v, EventArgs.Empty); }
        }

        internal ViewGroup parent;
        internal Window window;
        internal string idName, fragmentTag;
        internal int gravity;
        internal bool clickable;
        internal IOnClickListener onClick;
        internal IOnTouchListener onTouch;
        internal IOnKeyListener onKey;

        public View(Context context) { Context = context; }

        public View(Context context, IAttributeSet attrs) : this(context) { }

        public Context Context { get; }
        public int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public ViewStates Visibility { get; set; }
        public float Alpha { get; set; } = 1;
        public float TranslationY { get; set; }
        /// <summary>
        /// A view that was never laid out reports 100 by 100 here, unlike Android, where Width and
        /// Height stay 0 until layout.
        /// </summary>
        public int Width { get; internal set; } = 100;
        public int Height { get; internal set; } = 100;
        public int Top { get; internal set; }
        /// <summary>
        /// Padding is always 0 here, even if the layout sets it.
        /// </summary>
        public int PaddingTop { get; } = 0;
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public Drawable Background { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public IViewParent Parent { get { return parent; } }
        public IBinder WindowToken { get { return Root.window?.token; } }

        public event EventHandler Click
        {
            add
            {
                var c = onClick as ClickHandlers;
                if (c == null)
                    SetOnClickListener(c = new ClickHandlers());
                c.handler += value;
            }
            remove
            {
                if (onClick is ClickHandlers c)
                    c.handler -= value;
            }
        }

        public void SetOnClickListener(IOnClickListener l) { onClick = l; clickable = true; }

        public void SetOnTouchListener(IOnTouchListener l) { onTouch = l; }

        public void SetOnKeyListener(IOnKeyListener l) { onKey = l; }

        public virtual bool PerformClick()
        {
            if (onClick == null)
                return false;
            onClick.OnClick(this);
            return true;
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!clickable)
                return false;
            if (e.Action == MotionEventActions.Up)
                PerformClick();
            return true;
        }

        public bool RequestFocus()
        {
            if (!FocusableInTouchMode && !(this is EditText) || !(Context is Activity a))
                return false;
            a.focus = this;
            return true;
        }

        public ViewPropertyAnimator Animate() { return new ViewPropertyAnimator(this); }

        /// <summary>
        /// The measure specs are ignored, so the measured size is simply the current Width and
        /// Height, unlike Android, which measures against the specs and the content.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            MeasuredWidth = Width;
            MeasuredHeight = Height;
        }

        public void Layout(int l, int t, int r, int b)
        {
            Top = t;
            Width = r - l;
            Height = b - t;
        }

        /// <summary>
        /// Nothing is drawn. The canvas bitmap is given the texts of the shown TextViews, joined by
        /// spaces.
        /// </summary>
        public virtual void Draw(Canvas canvas)
        {
            canvas.bitmap.content = string.Join(" ", Walk(true).OfType<TextView>().Select(t => t.Text));
        }

        public View FindViewById(int id) { return Find(id); }

        public T FindViewById<T>(int id) where T : View { return (T)Find(id); }

        internal virtual View Find(int id) { return Id == id ? this : null; }

        internal View Root { get { var v = this; while (v.parent != null) v = v.parent; return v; } }

        internal bool Attached { get { return Root.window != null; } }

        internal bool Shown
        {
            get
            {
                for (var v = this; v != null; v = v.parent)
                {
                    if (v.Visibility != ViewStates.Visible || v.parent is Android.Support.V4.Widget.DrawerLayout d && v.gravity != 0 && !d.open.Contains(v))
                        return false;
                    if (v.window != null)
                        return true;
                }
                return false;
            }
        }

        internal virtual IEnumerable<View> Children(bool shown) { return Enumerable.Empty<View>(); }

        internal IEnumerable<View> Walk(bool shown)
        {
            if (shown && Visibility != ViewStates.Visible)
                yield break;
            yield return this;
            foreach (var c in Children(shown).ToList())
                foreach (var v in c.Walk(shown))
                    yield return v;
        }

        internal virtual string Describe()
        {
            var s = new StringBuilder(GetType().Name);
            if (idName != null)
                s.Append(' ').Append(idName);
            if (fragmentTag != null)
                s.Append(" (fragment ").Append(fragmentTag).Append(')');
            if (TranslationY != 0)
                s.Append(" translationY=").Append(TranslationY.ToString(CultureInfo.InvariantCulture));
            return s.ToString();
        }

        internal virtual void Dump(StringBuilder sb, int depth)
        {
            if (Visibility != ViewStates.Visible)
                return;
            sb.Append(' ', depth * 2).Append(Describe()).Append('\n');
            foreach (var c in Children(true))
                c.Dump(sb, depth + 1);
        }
    }

    public class ViewGroup : View, IViewParent
    {
        internal readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int ChildCount { get { return children.Count; } }

        public View GetChildAt(int index) { return index >= 0 && index < children.Count ? children[index] : null; }

        public void AddView(View child)
        {
            if (child.parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.parent = this;
            children.Add(child);
        }

        public void RemoveView(View view)
        {
            if (children.Remove(view))
                view.parent = null;
        }

        public void RemoveAllViews()
        {
            foreach (var c in children)
                c.parent = null;
            children.Clear();
        }

        internal override View Find(int id)
        {
            if (Id == id)
                return this;
            foreach (var c in children)
            {
                var v = c.Find(id);
                if (v != null)
                    return v;
            }
            return null;
        }

        internal override IEnumerable<View> Children(bool shown) { return children; }

        /// <summary>
        /// This is fixed at 0 here, unlike Android, where it gives the time the current draw
        /// started.
        /// </summary>
        public long DrawingTime { get { return 0; } }

        /// <summary>Children are shown by the screen dump; what a subclass draws over them is recorded.</summary>
        protected virtual void DispatchDraw(Canvas canvas) { }

        /// <summary>
        /// The child is recorded on the canvas and not drawn, so DrawnOver can list it.
        /// </summary>
        protected virtual bool DrawChild(Canvas canvas, View child, long drawingTime)
        {
            canvas.drawn.Add(child);
            return true;
        }

        internal List<View> DrawnOver()
        {
            var canvas = new Canvas(null);
            DispatchDraw(canvas);
            return canvas.drawn;
        }
    }
}
