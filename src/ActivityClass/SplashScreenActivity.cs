using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Content.PM;

namespace Calritra.ActivityClass
{
    /// <summary>
    /// Description: SplashScreen Activity
    /// </summary>
    [Activity(MainLauncher = true, Theme = "@style/SplashTheme", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashScreenActivity : Activity
    {
        /// <summary>
        /// Description: On Create event
        /// </summary>
        /// <param name="bundle">Activity State</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Blocks the UI thread for one second so the splash theme stays visible before the
            // login screen starts.
            System.Threading.Thread.Sleep(1000);
            // NoHistory on this activity keeps Back from returning to the splash screen.
            StartActivity(typeof(UserLoginActivity));
        }
    }
}
