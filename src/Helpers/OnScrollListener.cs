/*
 * Scroll listener for PinnedSectionListView. It first forwards each event to the list's delegate
 * listener, if there is one. It then uses the first visible item to decide whether the pinned
 * section shadow is removed or placed for a section position.
 */
using System;
using Android.Griffin;
using Android.Widget;
namespace Calritra.Helpers
{
    public class OnScrollListener : Java.Lang.Object, Android.Widget.AbsListView.IOnScrollListener
    {

        PinnedSectionListView mListView;

        public OnScrollListener(PinnedSectionListView listView)
        {
            mListView = listView;
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            if (mListView.mDelegateOnScrollListener != null)
            {
                mListView.mDelegateOnScrollListener.OnScroll(view, firstVisibleItem, visibleItemCount, totalItemCount);
            }

            var adapter = mListView.Adapter;

            // Returns after forwarding when there is no adapter or no items are visible, because
            // there is nothing to pin.
            if (adapter == null || visibleItemCount == 0)
            {
                return;
            } // nothing to do
            // The first visible item is itself a pinned section header.
            if (mListView.isItemViewTypePinned(adapter, adapter.GetItemViewType(firstVisibleItem)))
            {
                // If the first child's top equals the top padding, the header sits fully in place
                // and needs no shadow copy. Otherwise it has started to scroll off, so a shadow is
                // kept for it.
                if (mListView.GetChildAt(0).Top == mListView.PaddingTop)
                {
                    mListView.destroyPinnedShadow();
                }
                else
                {
                    mListView.ensureShadowForPosition(firstVisibleItem, firstVisibleItem, visibleItemCount);
                }
            }
            else
            { 
                // Otherwise the list searches for the section that the first visible item belongs
                // to. A result of -1 means no such section was found, so the shadow is removed.
                var pos = mListView.findCurrentSectionPosition(firstVisibleItem);
                if (pos > -1)
                {
                    mListView.ensureShadowForPosition(pos, firstVisibleItem, visibleItemCount);
                }
                else
                {
                    mListView.destroyPinnedShadow();
                }
            }

        }

        /// <summary>
        /// Only forwards the state change. The pinned shadow is updated in OnScroll alone.
        /// </summary>
        public void OnScrollStateChanged(AbsListView view, Android.Widget.ScrollState scrollState)
        {
            if (mListView.mDelegateOnScrollListener != null)
            {
                mListView.mDelegateOnScrollListener.OnScrollStateChanged(view, scrollState);
            }
        }
    }
}
