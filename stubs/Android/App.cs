// Stand-in of Xamarin.Android's Android.App: activities with Android's lifecycle (driven by the
// Device in Device.cs), dialogs that are kept open until dismissed, and the native fragments
// (dialog fragments, fragments inflated from a layout such as the map).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public class Activity : Context
    {
        internal enum State { New, Resumed, Paused, Stopped, Destroyed }

        internal State state;
        internal bool finishing, isDialog, menuPending;
        internal Intent intent;
        internal Activity caller;
        internal int requestCode = -1;
        internal Result resultCode = Result.Canceled;
        internal Menu menu;
        internal View focus;
        Window window;
        LayoutInflater inflater;
        MenuInflater menuInflater;
        FragmentManager fragmentManager;

        public string Title { get; set; }
        public Window Window { get { return window ??= new Window(this); } }
        public LayoutInflater LayoutInflater { get { return inflater ??= new LayoutInflater(this); } }
        public MenuInflater MenuInflater { get { return menuInflater ??= new MenuInflater(this); } }
        public FragmentManager FragmentManager { get { return fragmentManager ??= new FragmentManager(this); } }

        public View CurrentFocus
        {
            get
            {
                if (focus != null && focus.Attached)
                    return focus;
                // Unlike Android, where CurrentFocus gives null when no view has focus, this stub
                // falls back to the first EditText in the window.
                return Window.decor.Walk(false).FirstOrDefault(v => v is EditText);
            }
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
            var views = new Dictionary<int, object>();
            // Only the checked state of compound buttons and the text of edit texts with an id are
            // saved; Android's default saves each view's own instance state.
            foreach (var v in Window.decor.Walk(false).Where(v => v.Id != -1))
            {
                if (v is CompoundButton c)
                    views[v.Id] = c.Checked;
                else if (v is EditText e)
                    views[v.Id] = e.Text;
            }
            outState.values["android:views"] = views;
        }

        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) { return true; }
        public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }
        public virtual void OnBackPressed() { Finish(); }

        public virtual void SetContentView(int layoutResID)
        {
            Window.content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Window.content, true);
        }

        public View FindViewById(int id) { return Window.decor.Find(id); }

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        public override void StartActivity(Intent intent) { device.RequestStart(intent, this, -1); }

        public void StartActivityForResult(Intent intent, int requestCode) { device.RequestStart(intent, this, requestCode); }

        public virtual void Finish()
        {
            finishing = true;
            device.Post(() => device.Finished(this));
        }

        public void RunOnUiThread(Action action)
        {
            if (Thread.CurrentThread == device.thread)
                action();
            else
                device.Post(action);
        }

        public void InvalidateOptionsMenu()
        {
            if (menu == null || menuPending)
                return;
            menuPending = true;
            device.Post(() =>
            {
                menuPending = false;
                if (state == State.Destroyed)
                    return;
                menu.items.Clear();
                OnCreateOptionsMenu(menu);
            });
        }

        internal virtual string ShownTitle { get { return Title; } }
        internal virtual bool HomeShown { get { return false; } }

        internal void Create(Bundle saved)
        {
            OnCreate(saved);
            if (saved != null && saved.values.TryGetValue("android:views", out var o))
            {
                var views = (Dictionary<int, object>)o;
                foreach (var v in Window.decor.Walk(false).Where(v => views.ContainsKey(v.Id)))
                {
                    if (v is CompoundButton c && views[v.Id] is bool b)
                        c.Checked = b;
                    else if (v is EditText e && views[v.Id] is string s)
                        e.Text = s;
                }
            }
            OnPostCreate(saved);
        }

        internal void Resume()
        {
            state = State.Resumed;
            OnResume();
            device.Shown(this);
        }

        internal void Pause() { state = State.Paused; OnPause(); }
        internal void Stop() { state = State.Stopped; OnStop(); }
        internal void Save(Bundle b) { OnSaveInstanceState(b); }
        /// <summary>
        /// The data intent is always null here, whereas Android passes the intent the finished
        /// activity gave to SetResult.
        /// </summary>
        internal void DeliverResult(int code, Result result) { OnActivityResult(code, result, null); }

        internal void CreateMenu()
        {
            menu = new Menu();
            OnCreateOptionsMenu(menu);
        }
    }

    public class Dialog : Java.Lang.Object
    {
        internal readonly Context context;
        internal string title = "", message = "";
        internal bool cancelable = true, showing;
        internal Action dismissed;
        internal readonly List<(string text, EventHandler<DialogClickEventArgs> handler, int which)> buttons = new List<(string, EventHandler<DialogClickEventArgs>, int)>();
        Message dismissMessage;

        public Dialog(Context context) { this.context = context; }

        public void SetTitle(string title) { this.title = title ?? ""; }

        /// <summary>
        /// The message is stored but never sent on Dismiss; Android sends it when the dialog is
        /// dismissed.
        /// </summary>
        public void SetDismissMessage(Message msg) { dismissMessage = msg; }

        /// <summary>
        /// Nothing is drawn: the dialog is only added to the device's list of open dialogs and
        /// printed, where Android shows a window.
        /// </summary>
        public void Show()
        {
            if (showing)
                return;
            showing = true;
            context.device.dialogs.Add(this);
            context.device.Print((this is ProgressDialog ? "progress " : "dialog ") + this);
        }

        public void Dismiss()
        {
            if (!showing)
                return;
            showing = false;
            context.device.dialogs.Remove(this);
            dismissed?.Invoke();
        }

        public override string ToString()
        {
            return "\"" + title + "\" \"" + message + "\"" + string.Concat(buttons.OrderBy(b => b.which).Select(b => " [" + b.text + "]"));
        }
    }

    public class AlertDialog : Dialog
    {
        internal AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) { this.message = message ?? ""; }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }

            public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.buttons.Add((text, handler, -1));
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.buttons.Add((text, handler, -2));
                return this;
            }

            /// <summary>
            /// Every call returns the same dialog instance, while Android's Builder.Create builds a
            /// new dialog each time.
            /// </summary>
            public AlertDialog Create() { return dialog; }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public bool Indeterminate { get; set; }
    }

    public class Fragment : Java.Lang.Object
    {
        internal FragmentManager manager;

        public Activity Activity { get { return manager?.activity; } }
        public int Id { get; internal set; }
        public string Tag { get; internal set; }
        public View View { get; internal set; }
        public Bundle Arguments { get; set; }
        public bool RetainInstance { get; set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }

        public virtual void OnDestroyView() { }

        internal virtual void Started() { }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity activity;
        internal readonly List<Fragment> added = new List<Fragment>();

        internal FragmentManager(Activity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }

        public Fragment FindFragmentById(int id) { return added.FirstOrDefault(f => f.Id == id); }

        internal void Add(Fragment f, int id, string tag, ViewGroup container)
        {
            if (added.Contains(f))
                return;
            f.manager = this;
            f.Id = id;
            f.Tag = tag;
            added.Add(f);
            f.OnCreate(null);
            f.View = f.OnCreateView(activity.LayoutInflater, container, null);
            f.Started();
        }

        internal void Remove(Fragment f)
        {
            if (!added.Remove(f))
                return;
            f.OnDestroyView();
            f.View = null;
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<(Fragment fragment, string tag, bool add)> ops = new List<(Fragment, string, bool)>();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(Fragment fragment, string tag) { ops.Add((fragment, tag, true)); return this; }

        public FragmentTransaction Remove(Fragment fragment) { ops.Add((fragment, null, false)); return this; }

        public int Commit()
        {
            manager.activity.device.Post(() =>
            {
                foreach (var op in ops)
                {
                    if (op.add)
                        manager.Add(op.fragment, 0, op.tag, null);
                    else
                        manager.Remove(op.fragment);
                }
            });
            return -1;
        }
    }

    public class DialogFragment : Fragment
    {
        bool dismissed;

        public Dialog Dialog { get; private set; }
        public bool Cancelable { get; set; } = true;

        public int Show(FragmentTransaction transaction, string tag)
        {
            transaction.Add(this, tag);
            return transaction.Commit();
        }

        public void Dismiss()
        {
            if (dismissed)
                return;
            dismissed = true;
            Dialog?.Dismiss();
            manager?.BeginTransaction().Remove(this).Commit();
        }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) { return new Dialog(Activity); }

        public override void OnDestroyView()
        {
            var d = Dialog;
            Dialog = null;
            d?.Dismiss();
        }

        internal override void Started()
        {
            if (dismissed)
            {
                manager.BeginTransaction().Remove(this).Commit();
                return;
            }
            Dialog = OnCreateDialog(null);
            Dialog.cancelable = Cancelable;
            Dialog.dismissed = Dismiss;
            Dialog.Show();
        }
    }
}
