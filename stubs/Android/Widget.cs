// Stand-in of Xamarin.Android's Android.Widget, Android.Text, Android.Webkit and Android.Database:
// widgets that keep their text, checked state, icon or URL and raise the app's events; list
// views that build their shown rows with the adapter and tell their scroll listener.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
}

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
        public virtual void OnChanged() { }
        public virtual void OnInvalidated() { }
    }
}

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings() { }

        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object { }

    public class WebView : View
    {
        /// <summary>
        /// The client is stored but never called, and LoadUrl below only records the URL without
        /// fetching anything, unlike Android, where the page loads and the client receives its
        /// callbacks.
        /// </summary>
        WebViewClient client;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) { this.client = client; }

        public void LoadUrl(string url) { Url = url; }

        internal override string Describe() { return base.Describe() + " url=" + Url; }
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        internal string icon;
        internal Color textColor;

        public TextView(Context context) : base(context) { }

        public string Text
        {
            get { return text; }
            set
            {
                int before = text.Length;
                text = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, before, text.Length));
            }
        }

        public string Hint { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public void SetTextColor(Color color) { textColor = color; }

        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
            // Only the left drawable is kept, and top, right and bottom are ignored, unlike
            // Android, which shows all four.
            icon = left == 0 ? null : Context.device.Res.DrawableName(left);
        }

        internal override string Describe()
        {
            var s = base.Describe() + (text.Length > 0 || Hint == null ? " \"" + text + "\"" : " hint \"" + Hint + "\"");
            return icon == null ? s : s + " icon=" + icon;
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { clickable = true; }
    }

    public class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context) : base(context) { }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (value && this is RadioButton && parent is RadioGroup)
                    foreach (var r in parent.children.OfType<RadioButton>().Where(r => r != this))
                        r.Checked = false;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() { Checked = !Checked; }

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal override string Describe() { return base.Describe() + (Checked ? " [x]" : " [ ]"); }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; }
        }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        public override void Toggle()
        {
            if (!Checked)
                Checked = true;
        }
    }

    public class CheckedTextView : TextView
    {
        public CheckedTextView(Context context) : base(context) { }

        public bool Checked { get; set; }

        internal override string Describe() { return base.Describe() + (Checked ? " [x]" : ""); }
    }

    public class ImageView : View
    {
        internal string icon;

        public ImageView(Context context) : base(context) { }

        public void SetImageResource(int resId) { icon = Context.device.Res.DrawableName(resId); }

        internal override string Describe() { return icon == null ? base.Describe() : base.Describe() + " icon=" + icon; }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { clickable = true; }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
    }

    public enum ScrollState { Idle = 0, TouchScroll = 1, Fling = 2 }

    public interface IListAdapter : Android.Runtime.IJavaObject
    {
        int Count { get; }
        int ViewTypeCount { get; }
        long GetItemId(int position);
        int GetItemViewType(int position);
        View GetView(int position, View convertView, ViewGroup parent);
        void RegisterDataSetObserver(DataSetObserver observer);
        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        readonly List<DataSetObserver> observers = new List<DataSetObserver>();

        public abstract int Count { get; }
        public virtual int ViewTypeCount { get { return 1; } }
        public abstract long GetItemId(int position);
        public virtual int GetItemViewType(int position) { return 0; }
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void RegisterDataSetObserver(DataSetObserver observer) { observers.Add(observer); }

        public void UnregisterDataSetObserver(DataSetObserver observer) { observers.Remove(observer); }

        public void NotifyDataSetChanged()
        {
            foreach (var o in observers.ToList())
                o.OnChanged();
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public class ArrayAdapter<T> : BaseAdapter
    {
        readonly Context context;
        readonly List<T> items = new List<T>();

        /// <summary>
        /// The resource id is ignored. GetView builds a plain TextView, unlike Android, which
        /// inflates the given layout for each row.
        /// </summary>
        public ArrayAdapter(Context context, int textViewResourceId) { this.context = context; }

        public override int Count { get { return items.Count; } }

        public T GetItem(int position) { return items[position]; }

        public override long GetItemId(int position) { return position; }

        public void Add(T item)
        {
            items.Add(item);
            NotifyDataSetChanged();
        }

        public void Clear()
        {
            items.Clear();
            NotifyDataSetChanged();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView as TextView ?? new TextView(context);
            view.Text = items[position]?.ToString();
            return view;
        }
    }

    public abstract class AdapterView : ViewGroup
    {
        public AdapterView(Context context) : base(context) { }

        public AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int FirstVisiblePosition { get; internal set; }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public virtual bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null)
                return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        internal IOnScrollListener scrollListener;

        public AbsListView(Context context) : base(context) { }

        public AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual void SetOnScrollListener(IOnScrollListener l) { scrollListener = l; }

        public interface IOnScrollListener
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
            void OnScrollStateChanged(AbsListView view, ScrollState scrollState);
        }
    }

    public class ListView : AbsListView
    {
        sealed class Observer : DataSetObserver
        {
            readonly ListView list;

            internal Observer(ListView list) { this.list = list; }

            public override void OnChanged() { list.RequestLayout(); }
        }

        readonly Observer observer;
        IListAdapter adapter;
        bool layoutPending;
        internal int choiceMode, checkedPosition = -1;

        public ListView(Context context) : this(context, null) { }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            observer = new Observer(this);
            // A ListView starts with a fixed height of 1000, so LayoutRows keeps adding rows until
            // their heights add up to that.
            Height = 1000;
        }

        public virtual IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                adapter?.UnregisterDataSetObserver(observer);
                adapter = value;
                adapter?.RegisterDataSetObserver(observer);
                FirstVisiblePosition = 0;
                checkedPosition = -1;
                RequestLayout();
            }
        }

        public int CheckedItemPosition { get { return choiceMode == 1 ? checkedPosition : -1; } }

        public void SetItemChecked(int position, bool value)
        {
            if (choiceMode != 1)
                return;
            if (value)
                checkedPosition = position;
            else if (checkedPosition == position)
                checkedPosition = -1;
            RequestLayout();
        }

        public override bool PerformItemClick(View view, int position, long id)
        {
            SetItemChecked(position, true);
            return base.PerformItemClick(view, position, id);
        }

        internal void RequestLayout()
        {
            if (layoutPending)
                return;
            layoutPending = true;
            Context.device.Post(LayoutRows);
        }

        internal void LayoutRows()
        {
            layoutPending = false;
            RemoveAllViews();
            int count = adapter?.Count ?? 0;
            FirstVisiblePosition = Math.Max(0, Math.Min(FirstVisiblePosition, count - 1));
            for (int i = FirstVisiblePosition, y = 0; i < count && y < Height; i++)
            {
                // No old row is passed as convertView, so each layout builds every row again,
                // unlike Android, which hands scrapped rows back to the adapter for reuse.
                var row = adapter.GetView(i, null, this);
                row.Top = y;
                y += row.Height;
                if (row is CheckedTextView c && choiceMode == 1)
                    c.Checked = i == checkedPosition;
                AddView(row);
            }
            if (adapter != null)
                scrollListener?.OnScroll(this, FirstVisiblePosition, ChildCount, count);
        }

        internal override string Describe()
        {
            var s = base.Describe() + " rows " + (ChildCount == 0 ? "none" : FirstVisiblePosition + "-" + (FirstVisiblePosition + ChildCount - 1)) + " of " + (adapter?.Count ?? 0);
            return CheckedItemPosition < 0 ? s : s + " checked=" + CheckedItemPosition;
        }

        internal override void Dump(StringBuilder sb, int depth)
        {
            if (Visibility != ViewStates.Visible)
                return;
            sb.Append(' ', depth * 2).Append(Describe()).Append('\n');
            for (int i = 0; i < ChildCount; i++)
            {
                var row = new StringBuilder();
                GetChildAt(i).Dump(row, depth + 1);
                if (row.Length > 0)
                    sb.Append(row.ToString().Insert(depth * 2 + 2, "#" + (FirstVisiblePosition + i) + " "));
            }
            foreach (var v in DrawnOver())
            {
                var row = new StringBuilder();
                v.Dump(row, depth + 1);
                sb.Append(row.ToString().Insert(depth * 2 + 2, "pinned "));
            }
        }
    }
}
