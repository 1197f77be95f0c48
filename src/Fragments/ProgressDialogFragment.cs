/*
 * Shows a ProgressDialog inside a retained DialogFragment. NewInstance stores title, message and
 * the indeterminate flag in Arguments, and OnCreateDialog reads them whenever the dialog is
 * rebuilt. SetMessage changes the text of the live dialog.
 */
using Android.App;
using Android.OS;

namespace Calritra.Fragments
{
    public class ProgressDialogFragment : DialogFragment
    {
        ProgressDialog dialog;

        /// <summary>
        /// Cancelable is set on the fragment itself and is not stored in the arguments bundle.
        /// </summary>
        public static ProgressDialogFragment NewInstance(string Title,string Message,bool Indeterminate,bool Cancelable) {
            var frag = new ProgressDialogFragment();
            var args = new Bundle();
            args.PutString("Title",Title);
            args.PutString("Message",Message);
            args.PutBoolean("Indeterminate",Indeterminate);
            frag.Arguments = args;
            frag.Cancelable = Cancelable;
            return frag;
        }

        public override void OnCreate(Bundle savedInstanceState) {
            // Retaining the instance keeps the fragment, and the dialog field, across activity
            // recreation.
            RetainInstance = true;
            base.OnCreate(savedInstanceState);
        }

        public override void OnDestroyView() {
            // For a retained dialog, clearing the dismiss message stops the dialog from being
            // dismissed when its view is destroyed during recreation.
            if (Dialog != null && RetainInstance)
                Dialog.SetDismissMessage(null);
            base.OnDestroyView();
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState) {
            dialog = new ProgressDialog(Activity);
            dialog.SetTitle(Arguments.GetString("Title"));
            dialog.SetMessage(Arguments.GetString("Message"));
            dialog.Indeterminate = Arguments.GetBoolean("Indeterminate");
            return dialog;
        }

        /// <summary>
        /// Works only after OnCreateDialog has created dialog; before that the field is null.
        /// </summary>
        public void SetMessage(string message) {
            dialog.SetMessage(message);
        }

    }
}
