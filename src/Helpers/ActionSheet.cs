using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using FragmentManager = Android.Support.V4.App.FragmentManager;

namespace Calritra.Helpers
{
    /// <summary>
    /// Description: Selection menu shown over the activity's content: a title, one button per
    /// other title and a cancel button.
    /// </summary>
    public class ActionSheet : Android.Support.V4.App.Fragment, View.IOnKeyListener
    {
        const string SheetTag = "actionSheet";

        FragmentManager fragmentManager;
        string cancelButtonTitle, infoTitle;
        string[] otherButtonTitles;
        bool cancelableOnTouchOutside, dismissed;
        ActionSheetListener listener;

        /// <summary>
        /// Caller's data, given back to the listener with the sheet (MainActivity keeps the
        /// TerminalId here).
        /// </summary>
        public object mData;

        public static Builder createBuilder(Context context, FragmentManager fragmentManager)
        {
            return new Builder(fragmentManager);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.ActionSheet, container, false);
            view.FindViewById<TextView>(Resource.Id.txtActionTitle).Text = infoTitle;

            var buttons = view.FindViewById<LinearLayout>(Resource.Id.actionSheetButtons);
            for (int i = 0; i < otherButtonTitles.Length; i++)
            {
                int index = i;
                buttons.AddView(CreateButton(otherButtonTitles[i], delegate
                {
                    listener?.onOtherButtonClick(this, index);
                    Dismiss(false);
                }));
            }
            buttons.AddView(CreateButton(cancelButtonTitle, delegate { Dismiss(true); }));

            // The root is the dimmed area around the buttons: a touch there is a touch outside.
            if (cancelableOnTouchOutside)
                view.Click += delegate { Dismiss(true); };
            // The focused root receives the back key before the activity does.
            view.FocusableInTouchMode = true;
            view.SetOnKeyListener(this);
            view.RequestFocus();
            return view;
        }

        Button CreateButton(string text, System.EventHandler click)
        {
            var button = new Button(Activity);
            button.Text = text;
            button.Click += click;
            return button;
        }

        public bool OnKey(View v, Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back)
                return false;
            if (e.Action == KeyEventActions.Up)
                Dismiss(true);
            return true;
        }

        void Dismiss(bool isCancel)
        {
            if (dismissed)
                return;
            dismissed = true;
            fragmentManager.BeginTransaction().Remove(this).Commit();
            listener?.onDismiss(this, isCancel);
        }

        public class Builder
        {
            ActionSheet sheet = new ActionSheet();

            public Builder(FragmentManager fragmentManager)
            {
                sheet.fragmentManager = fragmentManager;
            }

            public Builder setCancelButtonTitle(string title)
            {
                sheet.cancelButtonTitle = title;
                return this;
            }

            public Builder setOtherButtonTitles(string[] titles)
            {
                sheet.otherButtonTitles = titles;
                return this;
            }

            public Builder setInfoTitle(string title)
            {
                sheet.infoTitle = title;
                return this;
            }

            public Builder setData(object data)
            {
                sheet.mData = data;
                return this;
            }

            public Builder setCancelableOnTouchOutside(bool cancelable)
            {
                sheet.cancelableOnTouchOutside = cancelable;
                return this;
            }

            public Builder setListener(ActionSheetListener listener)
            {
                sheet.listener = listener;
                return this;
            }

            /// <summary>
            /// Adds the sheet over the activity's content; it stays off the back stack, whose
            /// entry names MainActivity reads as menu positions.
            /// </summary>
            public ActionSheet show()
            {
                sheet.fragmentManager.BeginTransaction().Add(Android.Resource.Id.Content, sheet, SheetTag).Commit();
                return sheet;
            }
        }
    }
}
