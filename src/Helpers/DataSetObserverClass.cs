using Android.Database;
using Android.Griffin;

namespace Calritra.Helpers
{
    public class DataSetObserverClass : DataSetObserver
    {
        PinnedSectionListView mcontext;

        public DataSetObserverClass(PinnedSectionListView context)
        {
            mcontext = context;
        }

        #region implemented abstract members of DataSetObserver

        public override void OnChanged()
        {
            mcontext.recreatePinnedShadow();
        }

        public override void OnInvalidated()
        {
            mcontext.recreatePinnedShadow();
        }

        #endregion
    }
}
