using System;
using Android.Griffin;
using Android.Widget;
namespace Calritra.Helpers
{
    public class OnScrollListener : Java.Lang.Object, Android.Widget.AbsListView.IOnScrollListener
    {

        PinnedSectionListView mContext;

        public OnScrollListener(PinnedSectionListView context)
        {
            mContext = context;
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            if (mContext.mDelegateOnScrollListener != null)
            {
                mContext.mDelegateOnScrollListener.OnScroll(view, firstVisibleItem, visibleItemCount, totalItemCount);
            }

            var adapter = mContext.Adapter;

            if (adapter == null || visibleItemCount == 0)
            {
                return;
            } // nothing to do
            if (mContext.isItemViewTypePinned(adapter, adapter.GetItemViewType(firstVisibleItem)))
            {
                if (mContext.GetChildAt(0).Top == mContext.PaddingTop)
                {
                    mContext.destroyPinnedShadow();
                }
                else
                {
                    mContext.ensureShadowForPosition(firstVisibleItem, firstVisibleItem, visibleItemCount);
                }
            }
            else
            { 
                var pos = mContext.findCurrentSectionPosition(firstVisibleItem);
                if (pos > -1)
                {
                    mContext.ensureShadowForPosition(pos, firstVisibleItem, visibleItemCount);
                }
                else
                {
                    mContext.destroyPinnedShadow();
                }
            }

        }

        public void OnScrollStateChanged(AbsListView view, Android.Widget.ScrollState scrollState)
        {
            if (mContext.mDelegateOnScrollListener != null)
            {
                mContext.mDelegateOnScrollListener.OnScrollStateChanged(view, scrollState);
            }
        }
    }
}
