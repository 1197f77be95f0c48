/*
 * Loads the reports page from the configured server into a WebView, passing the current user's key
 * as the usr query value.
 */
using Android.OS;
using Android.Views;
using Android.Webkit;
using Calritra.Global;

namespace Calritra.Fragments
{
    public class ReportsFragment : Android.Support.V4.App.Fragment
    {
        WebView reportsWebView;

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
            var view = inflater.Inflate(Resource.Layout.reports_frag, container, false);
            reportsWebView = view.FindViewById<WebView>(Resource.Id.reports_webView);
            // The reports page needs JavaScript. A plain WebViewClient keeps link navigation
            // inside this WebView instead of handing it to a browser.
            reportsWebView.Settings.JavaScriptEnabled = true;
            reportsWebView.SetWebViewClient(new WebViewClient());
            reportsWebView.LoadUrl(string.Format("http://{0}/Pergomobile/reports.asp?usr={1}", GlobalClass.Instance.ServerAddress, GlobalClass.Instance.CurrentUser.UserPk));
            return view;
        }
    }
}
