/*
 * Two list adapters bind in-memory collections to Android list rows. One shows menu entries as a
 * title and an icon. The other shows terminals as a short name with a green or red status icon.
 * Each adapter keeps the caller's collection by reference and reads it on every Count, indexer and
 * GetView call, so changes to that collection appear once the list is refreshed.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using Calritra.Models;

namespace Calritra.BaseAdapters
{
    public class CustomListAdapter : BaseAdapter<MainMenu>
    {
        private Activity context;
        private List<MainMenu> list;

        public CustomListAdapter(Activity _context, List<MainMenu> _list)
        {
            context = _context;
            list = _list;
        }
        public override int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// The row position doubles as the id, so ids move whenever entries are inserted or removed
        /// before a row.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override MainMenu this[int index]
        {
            get { return list[index]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            // Only a null convertView costs a layout inflation. The text and icon below are set
            // again on every call, so a recycled row shows nothing left over from its earlier
            // position.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.CustomListViewItem, parent, false);
            }
            var item = this[position];
            var txtCheckedText=view.FindViewById<CheckedTextView>(Resource.Id.rowtextview);
            txtCheckedText.Text = item.Title;
            // The icon goes on the left edge; the zeros leave the other three sides without a
            // drawable.
            txtCheckedText.SetCompoundDrawablesWithIntrinsicBounds(item.IconId,0,0,0);

            return view;
        }
    }
    class CustomRightListAdapter : BaseAdapter<MiteTo.Models.Terminal>
    {
        private Activity context;
        public System.Collections.ObjectModel.ObservableCollection<MiteTo.Models.Terminal> terminallist;

        public CustomRightListAdapter(Activity _context, System.Collections.ObjectModel.ObservableCollection<MiteTo.Models.Terminal> _terminallist)
        {
            context = _context;
            terminallist = _terminallist;
        }
        public override int Count
        {
            get { return terminallist.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override MiteTo.Models.Terminal this[int index]
        {
            get { return terminallist[index]; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.CustomRightListItem, parent, false);
            }
            var item = this[position];
            var txtCheckedText = view.FindViewById<CheckedTextView>(Resource.Id.rowtextview);
            txtCheckedText.Text = item.ShortName;
            // Only an IsOnline of exactly true picks the green icon; every other value shows red.
            txtCheckedText.SetCompoundDrawablesWithIntrinsicBounds(item.IsOnline==true ? Resource.Drawable.green_icon : Resource.Drawable.red_icon, 0, 0, 0);

            return view;
        }
    }
}
