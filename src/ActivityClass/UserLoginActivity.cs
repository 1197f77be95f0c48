/*
 * Drives the login screen. It collects the server address, user name and password, encrypts the
 * credentials and stores them in the shared GlobalClass instance. It then runs three service calls
 * in order (login, companies and terminals, last pk), each started from the previous call's
 * completed handler, before opening MainActivity. Each handler is subscribed just before its call
 * and detached on entry, so it fires once per request. A progress dialog spans the chain and is
 * dismissed on failure or at the last step. OnStop and OnResume set and clear the shared IsAppStop
 * flag, detach pending handlers and rebuild the service client.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Content.PM;
using Android.Views;
using Android.Support.V7.Widget;

using MiteTo;
using MiteTo.Models;

using Calritra.Global;
using Calritra.Fragments;
using Calritra.Cryptor;
using Calritra.Models;

namespace Calritra.ActivityClass
{
    /// <summary>
    /// Description: User Login Activity
    /// </summary>
    [Activity(MainLauncher = false, Theme = "@style/UserLoginTheme")]
    public class UserLoginActivity : Activity
    {
        private Button LoginButton;
        private EditText txtUserName, txtPassword;
        private TextView txtServerAddress;
        private SwitchCompat rememberSwitch;

        /// <summary>
        /// Cached GlobalClass.Instance; the address, user, client and loaded lists on it are read
        /// by other activities.
        /// </summary>
        private GlobalClass globalvar;
        /// <summary>
        /// Created on each login click and null until the first one, which is why StartApp checks
        /// it before dismissing.
        /// </summary>
        ProgressDialogFragment mDialog;

        /// <summary>
        /// Description: On Create event
        /// </summary>
        /// <param name="bundle">Activity State</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.UserLogin);

            LoginButton = FindViewById<Button>(Resource.Id.btnLogin);
            txtUserName = FindViewById<EditText>(Resource.Id.txtUserName);
            txtPassword = FindViewById<EditText>(Resource.Id.txtPassword);
            txtServerAddress = FindViewById<TextView>(Resource.Id.txtServerAddress);
            rememberSwitch = FindViewById<SwitchCompat>(Resource.Id.swRememberLogin);

            globalvar = GlobalClass.Instance;

            // Credentials are restored only on fresh creation, so text the views restore from
            // saved state is not overwritten.
            if (bundle == null && globalvar.User != null)
            {
                if (globalvar.User.RememberMe)
                {
                    // Stored values are the ciphertext produced at login, so they are decrypted
                    // for display.
                    txtUserName.Text = CalritraCryptorEngine.Decrypt(globalvar.User.UserName);
                    txtPassword.Text = CalritraCryptorEngine.Decrypt(globalvar.User.Password);
                    rememberSwitch.Checked = globalvar.User.RememberMe;
                }
            }

            // The view is overwritten only when a saved endpoint exists; otherwise it keeps the
            // layout's text.
            string endpointAddress = globalvar.GetEndpointAddress();
            if (!string.IsNullOrEmpty(endpointAddress))
            {
                txtServerAddress.Text = endpointAddress;
            }
                        
            // Empty text or the literal used as the address dialog's label both count as having no
            // address yet.
            if (string.IsNullOrEmpty(txtServerAddress.Text) || txtServerAddress.Text == "Sunucu adresi girişi yapmalısınız!")
            {
                // The shared flag stops a second address dialog from opening; OnActivityResult
                // clears it for request code 0.
                if (!globalvar.IsServerAddressActivityOpen)
                {
                    Intent serverAddressActivity = new Intent(this, typeof(ServiceAddressActivity));
                    globalvar.IsServerAddressActivityOpen = true;
                    StartActivityForResult(serverAddressActivity, 0);
                }
            }
            else if (string.IsNullOrEmpty(txtUserName.Text))
            {
                // An address is known but no user name is filled, so the keyboard is shown for
                // typing it.
                Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);
            }
                       
            // Tapping the address reopens the dialog under the same guard.
            txtServerAddress.Click += (c, e) =>
            {
                if (!globalvar.IsServerAddressActivityOpen)
                {
                    Intent serverAddressActivity = new Intent(this, typeof(ServiceAddressActivity));
                    globalvar.IsServerAddressActivityOpen = true;
                    StartActivityForResult(serverAddressActivity, 0);
                }
            };

            LoginButton.Click += (c, e) =>
            {
                // Checks run in order (address, user name, password), and the first failure shows
                // a warning and returns before any service call. Fields are checked trimmed, but
                // the untrimmed text is encrypted below.
                if (string.IsNullOrEmpty(txtServerAddress.Text) || txtServerAddress.Text == "Sunucu adresi girişi yapmalısınız!")
                {
                    AlertDialog.Builder window = new AlertDialog.Builder(this);
                    window.SetTitle("Uyarı");
                    window.SetMessage("Sunucu adresi girişi yapmalısınız!");
                    window.Create().Show();
                    return;
                }
                if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
                {
                    AlertDialog.Builder window = new AlertDialog.Builder(this);
                    window.SetTitle("Uyarı");
                    window.SetMessage("Kullanıcı adı girişi yapmalısınız!");
                    window.Create().Show();
                    return;
                }
                if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
                {
                    AlertDialog.Builder window = new AlertDialog.Builder(this);
                    window.SetTitle("Uyarı");
                    window.SetMessage("Şifre girişi yapmalısınız!");
                    window.Create().Show();
                    return;
                }

                // The service client is rebuilt before each attempt.
                globalvar.InitServiceClient();

                UserCredential usercredential = new UserCredential();
                // The same ciphertext goes to the service and into the saved profile, which is why
                // OnCreate decrypts the profile values.
                usercredential.UserName = CalritraCryptorEngine.Encrypt(txtUserName.Text);
                usercredential.Password = CalritraCryptorEngine.Encrypt(txtPassword.Text);
                usercredential.Language = "tr";

                UserInfo user = new UserInfo();
                user.UserName = usercredential.UserName;
                user.Password = usercredential.Password;
                user.RememberMe = rememberSwitch.Checked;
                globalvar.User = user;
                // The profile and endpoint are saved before the login result is known, so they
                // persist even when login fails.
                globalvar.SaveUserProfile();
                globalvar.SaveEndpointAddress();

                // Both clients must exist for any request to be sent; only Client's completion is
                // observed and drives the chain.
                if (globalvar.Client != null && globalvar.Client1 != null)
                {
                    globalvar.Client.LoginCompleted += Client_LoginCompleted;
                    globalvar.Client.LoginAsync(usercredential);
                    globalvar.Client1.LoginAsync(usercredential);
                }

                // Shown after the requests start; the completed handlers update or dismiss it.
                mDialog = ProgressDialogFragment.NewInstance("", "Giriş yapılıyor...", true, false);
                mDialog.Show(FragmentManager.BeginTransaction(), "PROGRESS");
            };
        }


        /// <summary>
        /// Description: When the server address activity is closed after entering the address.
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Request code 0 is the address dialog started from OnCreate or the address click.
            if (requestCode == 0)
            {
                globalvar.IsServerAddressActivityOpen = false;
                // Reads the value ServiceAddressActivity stored; if the dialog closed without
                // saving, the previous text stays.
                if (!string.IsNullOrEmpty(globalvar.ServerAddress))
                {
                    txtServerAddress.Text = globalvar.ServerAddress;
                }

                // The keyboard is shown only when a user name is still needed.
                if (string.IsNullOrEmpty(txtUserName.Text))
                {
                    Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);
                }
                else
                {
                    Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
                }
            }
        }

        /// <summary>
        /// Description: User login completed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Client_LoginCompleted(object sender, LoginCompletedEventArgs e)
        {
            // Detached first so the next login click's subscription does not cause a duplicate
            // call.
            globalvar.Client.LoginCompleted -= Client_LoginCompleted;

            // A non-null Error is a transport failure shown as "Hata"; otherwise Status.Success is
            // the service's verdict, and its Message is shown as a warning on failure.
            if (e.Error == null)
            {
                if (e.Result.Status.Success)
                {
                    // Completed events may arrive off the UI thread, so dialog updates are posted
                    // to it.
                    RunOnUiThread(() =>
                    {
                        mDialog.SetMessage("Araçlar yükleniyor...");
                    });
                    // The logged-in user record is kept for the screens after login.
                    globalvar.CurrentUser = e.Result.Result;
                                        
                    if (globalvar.Client != null)
                    {
                        globalvar.Client.GetCompaniesTerminalsCompleted += Client_GetCompaniesTerminalsCompleted;
                        globalvar.Client.GetCompaniesTerminalsAsync();
                    }
                }
                else
                {
                    AlertDialog.Builder window = new AlertDialog.Builder(this);
                    window.SetTitle("Uyarı");
                    window.SetMessage(e.Result.Status.Message);

                    RunOnUiThread(() =>
                    {
                        mDialog.Dismiss();
                        window.Create().Show();
                    });
                }
            }
            else
            {
                AlertDialog.Builder window = new AlertDialog.Builder(this);
                window.SetTitle("Hata");
                window.SetMessage(e.Error.Message);

                RunOnUiThread(() =>
                {
                    mDialog.Dismiss();
                    window.Create().Show();
                });
            }
        }

        /// <summary>
        /// Description: Service client GetCompaniesTerminalsAsync method completed event.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event change</param>
        private void Client_GetCompaniesTerminalsCompleted(object sender, GetCompaniesTerminalsCompletedEventArgs e)
        {
            // Same single-use pattern as the login handler.
            globalvar.Client.GetCompaniesTerminalsCompleted -= Client_GetCompaniesTerminalsCompleted;

            if (e.Error == null)
            {
                if (e.Result.Status.Success)
                {
                    // The company list is copied into an observable collection kept on the global
                    // instance.
                    globalvar.UserCompaniesTerminals = new ObservableCollection<Company>(e.Result.Result);

                    System.Collections.Generic.List<Terminal> terminalList = new System.Collections.Generic.List<Terminal>();
                    // Flattens each company's TerminalList into one list, which is then sorted by
                    // LongName. Example: company A with "Zeta" and "Alpha" and company B with
                    // "Beta" give Alpha, Beta, Zeta.
                    foreach (Company company in globalvar.UserCompaniesTerminals)
                    {
                        foreach (Terminal terminal in company.TerminalList)
                        {
                            terminalList.Add(terminal);
                        }
                    }

                    globalvar.Terminals = new ObservableCollection<Terminal>(terminalList.OrderBy(x => x.LongName));

                    // Loading the last pk is the final step of the chain.
                    if (globalvar.Client != null)
                    {
                        globalvar.Client.GetLastPkCompleted += Client_GetLastPkCompleted;
                        globalvar.Client.GetLastPkAsync();
                    }
                }
                else
                {
                    AlertDialog.Builder window = new AlertDialog.Builder(this);
                    window.SetTitle("Uyarı");
                    window.SetMessage(e.Result.Status.Message);

                    RunOnUiThread(() =>
                    {
                        mDialog.Dismiss();
                        window.Create().Show();
                    });
                }
            }
            else
            {
                AlertDialog.Builder window = new AlertDialog.Builder(this);
                window.SetTitle("Hata");
                window.SetMessage(e.Error.Message);

                RunOnUiThread(() =>
                {
                    mDialog.Dismiss();
                    window.Create().Show();
                });
            }
        }

        /// <summary>
        /// Description: Service client GetLastPk method completed event.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event change</param>
        private void Client_GetLastPkCompleted(object sender, GetLastPkCompletedEventArgs e)
        {
            // Unlike the earlier steps, the dialog is dismissed here for every outcome, since this
            // is the last call.
            RunOnUiThread(() =>
            {
                mDialog.Dismiss();
            });
            globalvar.Client.GetLastPkCompleted -= Client_GetLastPkCompleted;

            if (e.Error == null)
            {
                if (e.Result.Status.Success)
                {
                    // Stored for later requests that take a LastPk.
                    globalvar.LastPk = e.Result.Result;

                    // If OnStop ran while the chain was in flight, navigation is skipped.
                    if (!globalvar.IsAppStop)
                    {
                        StartActivity(typeof(MainActivity));
                        // Finishing removes the login screen from the back stack.
                        Finish();
                    }
                }
                else
                {
                    AlertDialog.Builder window = new AlertDialog.Builder(this);
                    window.SetTitle("Uyarı");
                    window.SetMessage(e.Result.Status.Message);

                    RunOnUiThread(() =>
                    {
                        window.Create().Show();
                    });
                }
            }
            else
            {
                AlertDialog.Builder window = new AlertDialog.Builder(this);
                window.SetTitle("Hata");
                window.SetMessage(e.Error.Message);

                RunOnUiThread(() =>
                {
                    window.Create().Show();
                });
            }
        }

        /// <summary>
        /// StopApp runs before base.OnStop so handlers are detached while the activity still
        /// exists.
        /// </summary>
        protected override void OnStop()
        {
            StopApp();
            base.OnStop();
        }

        /// <summary>
        /// StartApp runs after base.OnResume.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            StartApp();
        }

        /// <summary>
        /// Description: When the application is closed.
        /// </summary>
        private void StopApp()
        {
            // The flag is set first and shared through GlobalClass, so a completion that still
            // arrives sees it and skips navigation.
            globalvar.IsAppStop = true;
            if (globalvar.Client != null)
            {
                globalvar.Client.LoginCompleted -= Client_LoginCompleted;
                globalvar.Client.GetCompaniesTerminalsCompleted -= Client_GetCompaniesTerminalsCompleted;
                // Detaching all three handlers abandons any chain in progress; pending responses
                // no longer reach this activity.
                globalvar.Client.GetLastPkCompleted -= Client_GetLastPkCompleted;
            }
        }

        /// <summary>
        /// Description: When the application is to continue.
        /// </summary>
        private void StartApp()
        {
            // Acts only after StopApp set the flag.
            if (globalvar.IsAppStop)
            {
                globalvar.IsAppStop = false;

                RunOnUiThread(() =>
                {
                    // mDialog is null if login was never attempted.
                    if (mDialog != null) { mDialog.Dismiss(); }
                });

                // The client is rebuilt, but the interrupted chain is not resumed; a new login
                // click starts it again.
                globalvar.InitServiceClient();
            }
        }
    }
}
