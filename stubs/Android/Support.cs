// Stand-in of the Android support libraries as Xamarin binds them: Android.Support.V4.App
// (fragments, their manager, transactions and back stack), Android.Support.V4.Widget.DrawerLayout,
// Android.Support.V7.App (ActionBarActivity, ActionBar, ActionBarDrawerToggle) and
// Android.Support.V7.Widget (Toolbar, SwitchCompat). Nothing is drawn or animated.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public class Fragment : Java.Lang.Object
    {
        internal FragmentManager manager, children;
        internal int containerId;
        internal bool created;

        public FragmentActivity Activity { get { return manager?.Activity; } }
        public FragmentManager FragmentManager { get { return manager; } }
        public FragmentManager ChildFragmentManager { get { return children ??= new FragmentManager(null, this); } }
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public int Id { get { return containerId; } }
        public bool IsVisible { get { return manager != null && manager.added.Contains(this) && View != null && View.Shown; } }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }

        public virtual void OnDestroyView() { }
    }

    public class FragmentManager : Java.Lang.Object
    {
        public interface IBackStackEntry
        {
            string Name { get; }
        }

        readonly FragmentActivity activity;
        readonly Fragment parent;
        internal readonly List<Fragment> added = new List<Fragment>();
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();

        internal FragmentManager(FragmentActivity activity, Fragment parent)
        {
            this.activity = activity;
            this.parent = parent;
        }

        internal FragmentActivity Activity { get { return activity ?? parent.Activity; } }

        public int BackStackEntryCount { get { return backStack.Count; } }

        public IBackStackEntry GetBackStackEntryAt(int index) { return backStack[index]; }

        public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }

        public Fragment FindFragmentByTag(string tag)
        {
            return added.LastOrDefault(f => f.Tag == tag) ?? backStack.SelectMany(t => t.Fragments).LastOrDefault(f => f.Tag == tag);
        }

        public bool PopBackStackImmediate()
        {
            ExecutePending();
            if (backStack.Count == 0)
                return false;
            var t = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            t.Reverse();
            return true;
        }

        internal void Enqueue(FragmentTransaction t)
        {
            pending.Add(t);
            Activity.device.Post(ExecutePending);
        }

        void ExecutePending()
        {
            while (pending.Count > 0)
            {
                var t = pending[0];
                pending.RemoveAt(0);
                t.Run();
                if (t.addToBackStack)
                    backStack.Add(t);
            }
        }

        internal void Add(Fragment f, int containerId, string tag)
        {
            if (added.Contains(f))
                return;
            f.manager = this;
            f.containerId = containerId;
            if (tag != null)
                f.Tag = tag;
            added.Add(f);
            if (!f.created)
            {
                f.created = true;
                // The stub runs only OnCreate, OnCreateView and OnDestroyView. The support library
                // also runs OnAttach, OnActivityCreated, OnStart, OnResume and their teardown
                // counterparts, none of which exist here.
                f.OnCreate(null);
            }
            if (parent == null || parent.View != null)
                CreateView(f);
        }

        internal void Remove(Fragment f)
        {
            if (added.Remove(f))
                DestroyView(f);
        }

        void CreateView(Fragment f)
        {
            ViewGroup container = null;
            if (f.containerId != 0)
            {
                container = (parent == null ? Activity.Window.decor.Find(f.containerId) : parent.View.Find(f.containerId)) as ViewGroup;
                if (container == null)
                    throw new ArgumentException("No view found for id 0x" + f.containerId.ToString("x") + " for fragment " + f.GetType().Name);
            }
            f.View = f.OnCreateView(Activity.LayoutInflater, container, null);
            if (f.View != null)
            {
                f.View.fragmentTag = f.Tag;
                container?.AddView(f.View);
            }
            if (f.children != null)
                foreach (var c in f.children.added.ToList())
                    f.children.CreateView(c);
        }

        void DestroyView(Fragment f)
        {
            if (f.children != null)
                foreach (var c in f.children.added)
                    f.children.DestroyView(c);
            if (f.View == null)
                return;
            f.View.parent?.RemoveView(f.View);
            f.OnDestroyView();
            f.View = null;
        }
    }

    public class FragmentTransaction : Java.Lang.Object, FragmentManager.IBackStackEntry
    {
        enum Cmd { Add, Remove, Replace }

        readonly FragmentManager manager;
        readonly List<(Cmd cmd, int container, Fragment fragment, string tag, List<Fragment> removed)> ops = new List<(Cmd, int, Fragment, string, List<Fragment>)>();
        readonly List<int> animations = new List<int>();
        internal bool addToBackStack;
        bool committed;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public string Name { get; private set; }

        internal IEnumerable<Fragment> Fragments { get { return ops.Select(o => o.fragment).Concat(ops.SelectMany(o => o.removed ?? new List<Fragment>())); } }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { ops.Add((Cmd.Add, containerViewId, fragment, tag, null)); return this; }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) { ops.Add((Cmd.Replace, containerViewId, fragment, tag, null)); return this; }

        public FragmentTransaction Remove(Fragment fragment) { ops.Add((Cmd.Remove, 0, fragment, null, null)); return this; }

        public FragmentTransaction AddToBackStack(string name)
        {
            addToBackStack = true;
            Name = name;
            return this;
        }

        public FragmentTransaction SetCustomAnimations(int enter, int exit)
        {
            animations.Add(enter);
            animations.Add(exit);
            return this;
        }

        public int Commit()
        {
            if (committed)
                throw new InvalidOperationException("commit already called");
            committed = true;
            manager.Enqueue(this);
            return addToBackStack ? manager.BackStackEntryCount : -1;
        }

        internal void Run()
        {
            foreach (var id in animations)
                manager.Activity.device.Res.File(id);
            for (int i = 0; i < ops.Count; i++)
            {
                var op = ops[i];
                if (op.cmd == Cmd.Remove)
                {
                    manager.Remove(op.fragment);
                    continue;
                }
                if (op.cmd == Cmd.Replace)
                {
                    op.removed = manager.added.Where(f => f.containerId == op.container && f != op.fragment).ToList();
                    ops[i] = op;
                    foreach (var f in op.removed)
                        manager.Remove(f);
                }
                manager.Add(op.fragment, op.container, op.tag);
            }
        }

        internal void Reverse()
        {
            foreach (var op in Enumerable.Reverse(ops))
            {
                if (op.cmd == Cmd.Remove)
                {
                    manager.Add(op.fragment, op.fragment.containerId, null);
                    continue;
                }
                manager.Remove(op.fragment);
                foreach (var f in op.removed ?? new List<Fragment>())
                    manager.Add(f, f.containerId, null);
            }
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager supportFragmentManager;

        public FragmentManager SupportFragmentManager { get { return supportFragmentManager ??= new FragmentManager(this, null); } }

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
                base.OnBackPressed();
        }
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        public const int LockModeUnlocked = 0;
        public const int LockModeLockedClosed = 1;
        public const int LockModeLockedOpen = 2;

        public interface IDrawerListener
        {
            void OnDrawerClosed(View drawerView);
            void OnDrawerOpened(View drawerView);
            void OnDrawerSlide(View drawerView, float slideOffset);
            void OnDrawerStateChanged(int newState);
        }

        internal readonly HashSet<View> open = new HashSet<View>();
        readonly Dictionary<View, int> lockModes = new Dictionary<View, int>();
        IDrawerListener listener;

        public DrawerLayout(Context context) : base(context) { }

        public void SetDrawerListener(IDrawerListener listener) { this.listener = listener; }

        public void SetDrawerShadow(int resId, int gravity) { Context.device.Res.File(resId); }

        public void SetDrawerLockMode(int lockMode, View drawerView)
        {
            var d = Drawer(drawerView);
            lockModes[d] = lockMode;
            if (lockMode == LockModeLockedClosed)
                CloseDrawer(d);
            else if (lockMode == LockModeLockedOpen)
                OpenDrawer(d);
        }

        public void OpenDrawer(int gravity) { OpenDrawer(Drawer(gravity)); }

        public void OpenDrawer(View drawerView)
        {
            if (!open.Add(Drawer(drawerView)))
                return;
            // The drawer jumps straight to offset 1 and no OnDrawerStateChanged is raised.
            // DrawerLayout instead reports intermediate slide offsets and its dragging, settling
            // and idle states.
            listener?.OnDrawerSlide(drawerView, 1);
            listener?.OnDrawerOpened(drawerView);
        }

        public void CloseDrawer(int gravity) { CloseDrawer(Drawer(gravity)); }

        public void CloseDrawer(View drawerView)
        {
            if (!open.Remove(Drawer(drawerView)))
                return;
            listener?.OnDrawerSlide(drawerView, 0);
            listener?.OnDrawerClosed(drawerView);
        }

        /// <summary>
        /// Masking with 7 keeps only the absolute horizontal bits, so GravityFlags.Start, which
        /// carries 3, always means the left drawer here. DrawerLayout instead resolves Start by
        /// layout direction.
        /// </summary>
        public bool IsDrawerOpen(int gravity) { return children.Any(c => c.gravity == (gravity & 7) && open.Contains(c)); }

        public bool IsDrawerOpen(View drawer) { return open.Contains(Drawer(drawer)); }

        View Drawer(View v)
        {
            if (v.parent != this || v.gravity == 0)
                throw new ArgumentException("View " + v.Describe() + " is not a sliding drawer");
            return v;
        }

        View Drawer(int gravity)
        {
            return children.FirstOrDefault(c => c.gravity == (gravity & 7))
                ?? throw new ArgumentException("No drawer view found with gravity " + gravity);
        }

        internal override IEnumerable<View> Children(bool shown)
        {
            return shown ? children.Where(c => c.gravity == 0 || open.Contains(c)) : children;
        }

        internal override string Describe()
        {
            return base.Describe() + string.Concat(children.Where(c => c.gravity != 0).Select(c => (c.gravity == 3 ? " left " : " right ")
                + (open.Contains(c) ? "open" : "closed") + (lockModes.TryGetValue(c, out int m) && m != LockModeUnlocked ? "(locked)" : "")));
        }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }

        public string Title { get; set; }

        internal override string Describe() { return base.Describe() + " \"" + Title + "\""; }
    }

    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
    }
}

namespace Android.Support.V7.App
{
    public class ActionBar : Java.Lang.Object
    {
        readonly Toolbar toolbar;
        internal bool homeAsUp;

        internal ActionBar(Toolbar toolbar) { this.toolbar = toolbar; }

        public string Title { get { return toolbar.Title; } set { toolbar.Title = value; } }

        /// <summary>
        /// Ignored here. The real action bar makes the home button clickable.
        /// </summary>
        public void SetHomeButtonEnabled(bool enabled) { }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { homeAsUp = showHomeAsUp; }
    }

    public class ActionBarActivity : FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Toolbar toolbar)
        {
            SupportActionBar = new ActionBar(toolbar);
            toolbar.Title = Title;
        }

        internal override string ShownTitle { get { return SupportActionBar?.Title ?? Title; } }

        internal override bool HomeShown { get { return SupportActionBar != null && SupportActionBar.homeAsUp; } }
    }

    public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
    {
        readonly DrawerLayout drawerLayout;

        /// <summary>
        /// Only the drawer layout is kept. The activity and the two content-description resources
        /// are not used.
        /// </summary>
        public ActionBarDrawerToggle(Android.App.Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            this.drawerLayout = drawerLayout;
        }

        /// <summary>
        /// Does nothing here. The real toggle updates its drawer indicator to match the drawer
        /// state, as do its drawer-listener methods below, which are empty in this stub.
        /// </summary>
        public virtual void SyncState() { }

        public virtual void OnConfigurationChanged(Configuration newConfig) { SyncState(); }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item == null || item.ItemId != Android.Resource.Id.Home)
                return false;
            if (drawerLayout.IsDrawerOpen((int)GravityFlags.Start))
                drawerLayout.CloseDrawer((int)GravityFlags.Start);
            else
                drawerLayout.OpenDrawer((int)GravityFlags.Start);
            return true;
        }

        public virtual void OnDrawerOpened(View drawerView) { }
        public virtual void OnDrawerClosed(View drawerView) { }
        public virtual void OnDrawerSlide(View drawerView, float slideOffset) { }
        public virtual void OnDrawerStateChanged(int newState) { }
    }
}
