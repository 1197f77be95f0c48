/*
 * A dialog-themed screen for entering the server address. It is prefilled from the shared
 * GlobalClass instance, and on a non-blank entry it writes the trimmed text back there and closes;
 * the caller then reads that shared value.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Content.PM;
using Android.Views;
using Calritra.Global;

namespace Calritra.ActivityClass
{
    /// <summary>
    /// Description: Endpoint address input interface.
    /// </summary>
    [Activity(Label = "Sunucu adresi girişi yapmalısınız!", MainLauncher = false, Theme = "@android:style/Theme.Dialog")]
    public class ServiceAddressActivity : Activity
    {
        private Button btnSetServerAddress;
        private EditText txtWindowServiceAddress;

        /// <summary>
        /// Description: On create event.
        /// </summary>
        /// <param name="bundle">Activity state</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ServerAddressWindow);

            btnSetServerAddress = FindViewById<Button>(Resource.Id.btnSetServerAddress);
            txtWindowServiceAddress = FindViewById<EditText>(Resource.Id.txtWindowServiceAddress);
            // Keeps the soft keyboard open so the address can be typed at once.
            Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);

            if (!string.IsNullOrEmpty(GlobalClass.Instance.ServerAddress))
            {
                txtWindowServiceAddress.Text = GlobalClass.Instance.ServerAddress;
            }


            btnSetServerAddress.Click += (c, e) =>
            {
                // Blank or whitespace-only input is ignored and the dialog stays open, so an empty
                // address is never stored.
                if (!string.IsNullOrEmpty(txtWindowServiceAddress.Text.Trim()))
                {
                    GlobalClass.Instance.ServerAddress = txtWindowServiceAddress.Text.Trim();
                    Finish();
                }
            };
        }
    }
}
