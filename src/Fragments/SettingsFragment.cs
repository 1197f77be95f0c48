/*
 * Edits the stored user name, password and server address. Credentials are held encrypted in
 * GlobalClass.User and decrypted only to fill the fields. On save, the fields are checked in
 * order: server, user, password. The first empty one shows a warning dialog and stops the save.
 * Otherwise the values are encrypted, stored through SaveUserProfile and SaveEndpointAddress, and
 * a confirmation dialog appears.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Calritra.Cryptor;
using Calritra.Global;

namespace Calritra.Fragments
{
    public class SettingsFragment : Android.Support.V4.App.Fragment
    {
        EditText txtSettingUser;
        EditText txtSettingPassword;
        EditText txtSettingServerAddress;
        Button btnSettingLogin;
        GlobalClass globalvar;


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.settings_frag, container, false);
            globalvar = GlobalClass.Instance;
            txtSettingUser = view.FindViewById<EditText>(Resource.Id.txtSettingUser);
            txtSettingPassword = view.FindViewById<EditText>(Resource.Id.txtSettingPassword);
            txtSettingServerAddress = view.FindViewById<EditText>(Resource.Id.txtSettingServerAddress);
            // The credential fields are filled only when a user profile exists; otherwise they
            // start empty.
            if (globalvar.User != null)
            {
                txtSettingUser.Text = CalritraCryptorEngine.Decrypt(globalvar.User.UserName);
                txtSettingPassword.Text = CalritraCryptorEngine.Decrypt(globalvar.User.Password);
            }

            if(!string.IsNullOrEmpty(globalvar.ServerAddress))
            {
                txtSettingServerAddress.Text = globalvar.ServerAddress;
            }
            btnSettingLogin = view.FindViewById<Button>(Resource.Id.btnSettingLogin);
            btnSettingLogin.Click += delegate
            {
                // The server address is checked without trimming, so a whitespace-only address
                // passes. User name and password are trimmed only for the check.
                if (string.IsNullOrEmpty(txtSettingServerAddress.Text))
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(view.Context);
                    alert.SetTitle("Uyarı");
                    alert.SetMessage("Sunucu adresi girişi yapmalısınız!");
                    alert.Create().Show();
                }
                else if (string.IsNullOrEmpty(txtSettingUser.Text.Trim()))
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(view.Context);
                    alert.SetTitle("Uyarı");
                    alert.SetMessage("Kullanıcı adı girişi yapmalısınız!");
                    alert.Create().Show();

                }
                else if (string.IsNullOrEmpty(txtSettingPassword.Text.Trim()))
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(view.Context);
                    alert.SetTitle("Uyarı");
                    alert.SetMessage("Şifre girişi yapmalısınız!");
                    alert.Create().Show();

                }
                else
                {
                    // The untrimmed field text is what gets encrypted and stored.
                    globalvar.User.UserName = CalritraCryptorEngine.Encrypt(txtSettingUser.Text);
                    globalvar.User.Password = CalritraCryptorEngine.Encrypt(txtSettingPassword.Text);
                    globalvar.ServerAddress = txtSettingServerAddress.Text;
                    // The profile and the endpoint address are persisted by two separate calls.
                    globalvar.SaveUserProfile();
                    globalvar.SaveEndpointAddress();
                    AlertDialog.Builder alert = new AlertDialog.Builder(view.Context);
                    alert.SetTitle("Uyarı");
                    alert.SetMessage("Uygulama ayarlarınız kaydedildi!");
                    alert.Create().Show();
                }
            };
            return view;
        }
    }
}
