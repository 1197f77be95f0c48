using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Calritra.Helpers;

namespace Android.Griffin
{
    /// <summary>
    /// Description: ListView whose section rows (the adapter's pinned view types) stay pinned at
    /// the top while the list scrolls. mPinnedSection is the pinned row, null when none is.
    /// </summary>
    public class PinnedSectionListView : ListView
    {
        public AbsListView.IOnScrollListener mDelegateOnScrollListener;
        public PinnedSection mPinnedSection;

        OnScrollListener mOnScrollListener;
        DataSetObserverClass mDataSetObserver;

        public PinnedSectionListView(Context context)
            : base(context)
        {
            Init();
        }

        public PinnedSectionListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Init();
        }

        void Init()
        {
            mOnScrollListener = new OnScrollListener(this);
            mDataSetObserver = new DataSetObserverClass(this);
            SetOnScrollListener(mOnScrollListener);
        }

        /// <summary>
        /// The list keeps its own listener; one set from outside is called through it.
        /// </summary>
        public override void SetOnScrollListener(AbsListView.IOnScrollListener l)
        {
            if (l == mOnScrollListener)
                base.SetOnScrollListener(l);
            else
                mDelegateOnScrollListener = l;
        }

        public override IListAdapter Adapter
        {
            get { return base.Adapter; }
            set
            {
                var old = base.Adapter;
                if (old != null)
                    old.UnregisterDataSetObserver(mDataSetObserver);
                if (value != null)
                    value.RegisterDataSetObserver(mDataSetObserver);
                if (old != value)
                    destroyPinnedShadow();
                base.Adapter = value;
            }
        }

        public bool isItemViewTypePinned(IListAdapter adapter, int viewType)
        {
            var pinnedAdapter = adapter as PinnedSectionListAdapter;
            return pinnedAdapter != null && pinnedAdapter.isItemViewTypePinned(viewType);
        }

        /// <summary>
        /// The nearest section row at or above fromPosition, or -1.
        /// </summary>
        public int findCurrentSectionPosition(int fromPosition)
        {
            var adapter = Adapter;
            for (int position = fromPosition; position >= 0; position--)
            {
                if (isItemViewTypePinned(adapter, adapter.GetItemViewType(position)))
                    return position;
            }
            return -1;
        }

        public void ensureShadowForPosition(int sectionPosition, int firstVisibleItem, int visibleItemCount)
        {
            if (mPinnedSection != null && mPinnedSection.position != sectionPosition)
                destroyPinnedShadow();
            if (mPinnedSection == null)
            {
                var adapter = Adapter;
                mPinnedSection = new PinnedSection
                {
                    view = adapter.GetView(sectionPosition, null, this),
                    position = sectionPosition,
                    id = adapter.GetItemId(sectionPosition)
                };
            }
        }

        /// <summary>
        /// Draws the pinned row over the list's rows.
        /// </summary>
        protected override void DispatchDraw(Canvas canvas)
        {
            base.DispatchDraw(canvas);
            if (mPinnedSection != null)
                DrawChild(canvas, mPinnedSection.view, DrawingTime);
        }

        public void destroyPinnedShadow()
        {
            mPinnedSection = null;
        }

        /// <summary>
        /// After the adapter's data changed, pins the section of the first shown row again, by
        /// the same rule as scrolling.
        /// </summary>
        public void recreatePinnedShadow()
        {
            destroyPinnedShadow();
            var adapter = Adapter;
            int first = FirstVisiblePosition;
            if (adapter == null || first >= adapter.Count)
                return;
            int section = findCurrentSectionPosition(first);
            bool headerAtTop = section == first && (ChildCount == 0 || GetChildAt(0).Top == PaddingTop);
            if (section > -1 && !headerAtTop)
                ensureShadowForPosition(section, first, ChildCount);
        }
    }
}
