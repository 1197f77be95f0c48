/*
 * Extends a Java-backed list adapter with one query: whether items of a view type are pinned.
 */
using Java.Lang;

namespace Calritra.Helpers
{
    /// <summary>
    /// Description: Provider class.
    /// </summary>
    public interface PinnedSectionListAdapter : Android.Widget.IListAdapter, Android.Runtime.IJavaObject, System.IDisposable
    {
        bool isItemViewTypePinned(int viewType);
    }
}
