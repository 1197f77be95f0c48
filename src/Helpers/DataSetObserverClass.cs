/*
 * Observes the adapter of a PinnedSectionListView. When the adapter's data changes or is
 * invalidated, it rebuilds the list's pinned shadow so the shadow matches the current items.
 */
using Android.Database;
using Android.Griffin;

namespace Calritra.Helpers
{
    public class DataSetObserverClass : DataSetObserver
    {
        PinnedSectionListView mListView;

        public DataSetObserverClass(PinnedSectionListView listView)
        {
            mListView = listView;
        }

        #region implemented abstract members of DataSetObserver

        public override void OnChanged()
        {
            mListView.recreatePinnedShadow();
        }

        public override void OnInvalidated()
        {
            mListView.recreatePinnedShadow();
        }

        #endregion
    }
}
