/*
 * Holds the view, adapter position and id of one pinned section.
 */
using Android.Views;

namespace Calritra.Helpers
{
    public class PinnedSection
    {
        public Android.Views.View view;
        public int position;
        public long id;
    }
}
