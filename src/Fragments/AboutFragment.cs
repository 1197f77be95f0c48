/*
 * Shows an about page in a web view inside a support-library fragment. The page is loaded over
 * HTTP from the host stored in GlobalClass.Instance.ServerAddress, with JavaScript enabled.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;

namespace Calritra.Fragments
{
    public class AboutFragment : Android.Support.V4.App.Fragment
    {

        WebView aboutWebView = null;
               
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.About, container, false);

            aboutWebView = view.FindViewById<WebView>(Resource.Id.aboutWebView); 

            aboutWebView.Settings.JavaScriptEnabled = true;

            // The host is read when the view is created. ServerAddress must already be set, for
            // example through GetEndpointAddress, or the host part of the address is empty.
            aboutWebView.LoadUrl(string.Format("http://{0}/Pergomobile/aboutandroid.htm", Calritra.Global.GlobalClass.Instance.ServerAddress));

            return view;
        }
    }
}
