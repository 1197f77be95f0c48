/*
 * Drives the map-options panel: a switch for label visibility and three radio buttons that change
 * the map type. The map arrives later through SetGoogleMap, and until then the radio buttons do
 * nothing because each handler checks googleMap for null. The chosen type and label visibility are
 * written to the shared GlobalClass singleton. Label changes are also forwarded to MainActivity,
 * which applies them to the markers. The move button slides the hosting container down by its own
 * height.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps.Model;
using Android.Graphics;

using MiteTo;
using Calritra.Global;
using Android.Views.Animations;
using Android.Animation;
using Android.Support.V7.Widget;

namespace Calritra.Fragments
{
    public class MapSettingsFragment : Android.Support.V4.App.Fragment
    {
        public ImageView btnMoveMapSettings;
        FrameLayout settingsContainer;
        /// <summary>
        /// Stays null until SetGoogleMap is called, so map-type clicks made before then are
        /// ignored.
        /// </summary>
        Android.Gms.Maps.GoogleMap googleMap;
        SwitchCompat visibleLabelSwitch;
        GlobalClass globalVar;
        RadioButton btnNormal;
        RadioButton btnSatellite;
        RadioButton btnHybrid;

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.map_settings_frag, container, false);
            globalVar = GlobalClass.Instance;
            btnMoveMapSettings = view.FindViewById<ImageView>(Resource.Id.btnMoveMapSettings);
            visibleLabelSwitch = view.FindViewById<SwitchCompat>(Resource.Id.visibleLabelSwitch);
            btnNormal = view.FindViewById<RadioButton>(Resource.Id.btnNormal);
            btnSatellite = view.FindViewById<RadioButton>(Resource.Id.btnSatellite);
            btnHybrid = view.FindViewById<RadioButton>(Resource.Id.btnHybrid);
            // The switch is set from the stored value before CheckedChange is attached at the end
            // of OnCreateView, so this first assignment does not run the handler.
            visibleLabelSwitch.Checked = globalVar.IsMapLabelVisible;

            // The container passed in is the panel host that this fragment slides. The cast
            // assumes the host is a FrameLayout.
            settingsContainer = (FrameLayout)container;
            btnMoveMapSettings.Click += (object c, EventArgs e) => {
                // TranslationY equal to Height means the panel is already fully down, so nothing
                // happens. Otherwise it moves by the remaining distance: with Height 400 and
                // TranslationY 120, it moves by 280 and ends at 400.
                if (settingsContainer.TranslationY != settingsContainer.Height)
                {
                    // A tension of 5 makes the slide overshoot past the target and then settle
                    // back.
                    var interpolator = new OvershootInterpolator(5);
                    settingsContainer.Animate().SetInterpolator(interpolator).TranslationYBy(settingsContainer.Height - settingsContainer.TranslationY).SetDuration(1000);
                }
            };

            btnNormal.Click += delegate (object c,EventArgs e) {
                // The global type is updated only when the map is also updated, which keeps the
                // two in step. Clicking the type that is already active is a no-op.
                if(globalVar.GoogleMapType != GoogleMapType.MapTypeNormal && googleMap != null)
                {
                    globalVar.GoogleMapType = GoogleMapType.MapTypeNormal;
                    googleMap.MapType = Android.Gms.Maps.GoogleMap.MapTypeNormal;
                }
               
            };
           
            btnSatellite.Click += delegate (object c,EventArgs e) {
                if (globalVar.GoogleMapType != GoogleMapType.MapTypeSatellite && googleMap != null)
                {
                    globalVar.GoogleMapType = GoogleMapType.MapTypeSatellite;
                    googleMap.MapType = Android.Gms.Maps.GoogleMap.MapTypeSatellite;
                }
            };
          

            btnHybrid.Click += delegate (object c,EventArgs e) {
                if (globalVar.GoogleMapType != GoogleMapType.MapTypeHybrid && googleMap != null)
                {
                    globalVar.GoogleMapType = GoogleMapType.MapTypeHybrid;
                    googleMap.MapType = Android.Gms.Maps.GoogleMap.MapTypeHybrid;
                }
            };

            visibleLabelSwitch.CheckedChange += visibleLabelSwitch_CheckedChange;

            return view;
        }

        /// <summary>
        /// Stores the new state globally, then has MainActivity apply it to the label markers. This
        /// assumes the host activity is MainActivity.
        /// </summary>
        private void visibleLabelSwitch_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var activity = (ActivityClass.MainActivity)Activity;
            if (e.IsChecked)
            {
                globalVar.IsMapLabelVisible = true;
            }
            else
            {
                globalVar.IsMapLabelVisible = false;
            }
            activity.UpdateLabelMarkerVisibility(globalVar.IsMapLabelVisible);
        }

        /// <summary>
        /// Called once the map exists, which is from MapsFragment.OnMapReady.
        /// </summary>
        public void SetGoogleMap(Android.Gms.Maps.GoogleMap gmap) {
            this.googleMap = gmap;
        }
    }
}
