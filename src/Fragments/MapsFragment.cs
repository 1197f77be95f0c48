/*
 * Shows each terminal on a map as a rotated vehicle marker plus a separate text-label marker, and
 * hosts the slide-out settings panel. OnCreateView reuses the cached view and adds or finds the
 * child MapSettingsFragment tagged "MapSettings". It then asks the activity-level MapFragment for
 * the map asynchronously. OnMapReady hands the map to the settings fragment, makes this class the
 * info-window adapter, places the camera and calls LoadTerminals. LoadTerminals builds both
 * markers per terminal, keyed by TerminalId, then starts monitoring in MainActivity; later updates
 * arrive through UpdateMarkerPosition. Terminal data and the label-visibility flag come from the
 * GlobalClass singleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using MiteTo;
using Android.Support.V4.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Content;
using MiteTo.Models;
using Android.App;
using Android.Graphics;
using Android.Widget;
using Calritra.Global;
using Calritra.ActivityClass;
using Android.Views.Animations;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Animation;

namespace Calritra.Fragments
{
    public class MapsFragment  : Android.Support.V4.App.Fragment, IOnMapReadyCallback, View.IOnTouchListener, View.IOnClickListener, GoogleMap.IInfoWindowAdapter
    {
        GlobalClass globalVar;
        GoogleMap map;
        MapSettingsFragment mapSettingsFragment;
        /// <summary>
        /// Both dictionaries use the same TerminalId keys and are rebuilt together in
        /// LoadTerminals, so a key found in one has its partner in the other.
        /// </summary>
        Dictionary<string, Marker> terminalMarkers;
        Dictionary<string, Marker> labelMarkers;
        View view;
        ImageButton imageButton;
        public FrameLayout settingsContainer;
        /// <summary>
        /// Y of the last Down event, which Move uses to compute the drag distance.
        /// </summary>
        float mLastPosY;
       

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view is kept in a field across recreations. It must be detached from its old
            // parent before being returned again, because a view can have only one parent.
            if (view != null)
            {
                ViewGroup parentViewGroup = (ViewGroup)view.Parent;
                if (parentViewGroup != null)
                {
                    parentViewGroup.RemoveView(view);
                }
            }

            // If inflation throws InflateException, the previously cached view is kept and reused.
            try
            {
                view = inflater.Inflate(Resource.Layout.map_frag, container, false);
            }
            catch (Android.Views.InflateException)
            {
                /* map is already there, just return view as it is */
            }
     
            globalVar = GlobalClass.Instance;
            settingsContainer = view.FindViewById<FrameLayout>(Resource.Id.settingsContainer);
            // Reuses a settings fragment already held by ChildFragmentManager, for example after
            // recreation, so a second one is not added to the container.
            if (ChildFragmentManager.FindFragmentByTag("MapSettings") != null) {
                mapSettingsFragment = ChildFragmentManager.FindFragmentByTag("MapSettings") as MapSettingsFragment;
            }
            else
            {
                mapSettingsFragment = new MapSettingsFragment();
                // Commit is asynchronous, so the child's view is not created until the transaction
                // runs.
                ChildFragmentManager.BeginTransaction().Add(Resource.Id.settingsContainer, mapSettingsFragment, "MapSettings").Commit();
            }

            imageButton = view.FindViewById<ImageButton>(Resource.Id.btnMoveMapSettings);
            imageButton.SetOnClickListener(this);
            settingsContainer.SetOnTouchListener(this);
       
            #region For using fragments with MapType
            SetUpMap();
            #endregion

            return view;
        } 

        #region For using fragments with MapType
        private void SetUpMap()
        {
            if (map == null)
            {
                // The map fragment is looked up in the activity's platform FragmentManager, not in
                // the child manager. The map is requested only while map is still null, and
                // nothing happens if the fragment is not found.
                Android.Gms.Maps.MapFragment frag = (Android.Gms.Maps.MapFragment)Activity.FragmentManager.FindFragmentById(Resource.Id.map);
                if(frag != null)
                    frag.GetMapAsync(this);
            }
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            this.map = googleMap;
            if (map != null)
            {
                mapSettingsFragment.SetGoogleMap(map);
                map.SetInfoWindowAdapter(this);
                map.InfoWindowClick += map_InfoWindowClick;
                // The camera starts at fixed coordinates with zoom level 6.
                var camUp = CameraUpdateFactory.NewLatLngZoom(new LatLng(39.892486, 32.815379), 6);
                map.MoveCamera(camUp);
                // Turns on the my-location layer, while the next line hides its built-in button.
                map.MyLocationEnabled = true;
                map.UiSettings.MyLocationButtonEnabled = false;
                LoadTerminals();
            }
        }

        /// <summary>
        /// An info window can open from either marker of a terminal, so both dictionaries are
        /// searched by marker Id. FirstOrDefault on a dictionary returns a default pair whose Value
        /// is null, which is why Value is checked. If no terminal matches, showActionSheet receives
        /// null.
        /// </summary>
        private void map_InfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            var activity = (MainActivity)Activity;
            var marker = e.Marker;
            Terminal t = null;
            var tmarker = terminalMarkers.FirstOrDefault(x => x.Value.Id == marker.Id);
            var lmarker = labelMarkers.FirstOrDefault(x => x.Value.Id == marker.Id);
            if (tmarker.Value != null)
            {
                var terminal = globalVar.Terminals.FirstOrDefault(x => x.TerminalId == tmarker.Key);
                if (terminal != null)
                {
                    t = terminal;
                }
            }
            else if (lmarker.Value != null)
            {
                var terminal = globalVar.Terminals.FirstOrDefault(x => x.TerminalId == lmarker.Key);
                if (terminal != null)
                {
                    t = terminal;
                }
            }
            activity.showActionSheet(t);
        }

        /// <summary>
        /// map.Clear removes every marker, so both dictionaries are recreated empty before being
        /// refilled. Dictionary.Add throws if two terminals share a TerminalId. Latitude, Longitude
        /// and Direction are nullable, and .Value throws when any of them is null. After all
        /// markers are added, MainActivity.StartTerminalMonitoring is called.
        /// </summary>
        public void LoadTerminals()
        {
            if (map != null)
            {
                map.Clear();
                terminalMarkers = new Dictionary<string,Marker>();
                labelMarkers = new Dictionary<string, Marker>();
                foreach (var c in globalVar.UserCompaniesTerminals)
                {
                    foreach (var t in c.TerminalList)
                    {
                        // Flat together with a centered anchor makes the icon lie on the map and
                        // turn around its centre by Direction. The icon shows the online or
                        // offline state.
                        var markerOptions = new MarkerOptions()
                            .SetPosition(new LatLng(t.Latitude.Value, t.Longitude.Value))
                            .SetTitle(string.Format("{0} ({1})", t.LongName, t.ShortName))
                            .SetSnippet(t.Address)
                            .SetIcon(BitmapDescriptorFactory.FromResource(t.IsOnline ? Resource.Drawable.carOnlineIcon : Resource.Drawable.carOfflineIcon))
                            .SetRotation(t.Direction.Value)
                            .Flat(true)
                            .Anchor(0.5f, 0.5f);

                        // A negative vertical anchor puts the anchor point above the image, so the
                        // label bitmap is drawn below the vehicle position. The info window is
                        // lifted further, and the label's visibility follows the stored switch
                        // value.
                        var labelOptions = new MarkerOptions()
                            .SetPosition(new LatLng(t.Latitude.Value, t.Longitude.Value))
                            .SetTitle(string.Format("{0} ({1})", t.LongName, t.ShortName))
                            .SetSnippet(t.Address)
                            .SetIcon(BitmapDescriptorFactory.FromBitmap(GetLabelIcon(t)))
                            .Anchor(0.5f, -0.9f)
                            .InfoWindowAnchor(0.5f, -1.7f)
                            .Visible(GlobalClass.Instance.IsMapLabelVisible);

                        var tm = map.AddMarker(markerOptions);
                        var lm = map.AddMarker(labelOptions);
                        terminalMarkers.Add(t.TerminalId, tm);
                        labelMarkers.Add(t.TerminalId, lm);
                    }
                }

                ((MainActivity)Activity).StartTerminalMonitoring();
            }
        }
        #endregion

        /// <summary>
        /// Renders the label layout into a bitmap. With Speed above 0 the text reads, for example,
        /// "A1 42 km/h"; otherwise it is just the short name. Online terminals get a green
        /// background with black text, offline ones a blue background with white text, and the
        /// background alpha is 200 out of 255.
        /// </summary>
        public Bitmap GetLabelIcon(Terminal t)
        {
            View markerView = Activity.LayoutInflater.Inflate(Resource.Layout.map_marker_label, null);
            var linearMapMarker = markerView.FindViewById<LinearLayout>(Resource.Id.linearMapMarker);
            var textView = markerView.FindViewById<TextView>(Resource.Id.textView);
            if (t.Speed > 0)
            {
                textView.Text = string.Format("{0} {1} km/h", t.ShortName, t.Speed);
            }
            else
            {
                textView.Text = t.ShortName;
            }
            textView.SetTextColor(t.IsOnline ? Color.Black : Color.White);
            textView.Alpha = 0.75f;
            ((Android.Graphics.Drawables.GradientDrawable)linearMapMarker.Background).SetColor(t.IsOnline ? Color.Argb(200, 30, 200, 30) : Color.Argb(200, 30, 50, 200));
            // A freshly inflated view has not been measured, so it is measured with -2, the value
            // of ViewGroup.LayoutParams.WrapContent, in both directions. This gives the bitmap its
            // size.
            if (markerView.MeasuredHeight <= 0)
                markerView.Measure(-2, -2);
            // The view must be laid out at its measured size before Draw, otherwise nothing is
            // placed on the canvas.
            var bitmap = Bitmap.CreateBitmap(markerView.MeasuredWidth, markerView.MeasuredHeight, Bitmap.Config.Argb8888);
            var canvas = new Canvas(bitmap);
            markerView.Layout(0, 0, markerView.MeasuredWidth, markerView.MeasuredHeight);
            markerView.Draw(canvas);
            return bitmap;
        }

        /// <summary>
        /// Updates only when both dictionaries hold exactly one marker per entry in
        /// globalVar.Terminals; otherwise the update is dropped. The marker lookups happen on the
        /// calling thread, and the marker changes are posted to the UI thread, where map objects
        /// have to be modified.
        /// </summary>
        public void UpdateMarkerPosition(Terminal t)
        {
            if (terminalMarkers != null && terminalMarkers.Count == globalVar.Terminals.Count && labelMarkers != null && labelMarkers.Count == globalVar.Terminals.Count)
            {
                Marker tmarker = terminalMarkers[t.TerminalId];
                Marker lmarker = labelMarkers[t.TerminalId];
                Activity.RunOnUiThread(() =>
                {
                    lmarker.SetIcon(BitmapDescriptorFactory.FromBitmap(GetLabelIcon(t)));
                    lmarker.Snippet = t.Address;
                    tmarker.Snippet = t.Address;
                    tmarker.Rotation = t.Direction.Value;
                    tmarker.SetIcon(BitmapDescriptorFactory.FromResource(t.IsOnline ? Resource.Drawable.carOnlineIcon : Resource.Drawable.carOfflineIcon));
                    // Both markers move to the same new LatLng.
                    lmarker.Position = tmarker.Position = new LatLng(t.Latitude.Value, t.Longitude.Value);
                    // Re-centres only for terminals flagged KeepCenter, and only once the marker
                    // has left the visible region, keeping the current zoom.
                    if (t.KeepCenter && !CheckVisibility(tmarker) && map != null)
                    {
                        CenterTerminal(t, map.CameraPosition.Zoom);
                    }
                });
            }
        }

        bool CheckVisibility(Marker marker) {
            return map != null && map.Projection.VisibleRegion.LatLngBounds.Contains(marker.Position);
        }

        /// <summary>
        /// Drags the settings panel vertically. Example: Down at y=300 and Move at y=340 give
        /// deltaY -40, so TranslationY grows by 40 and the panel moves down. The delta is measured
        /// from the Down position, and the result is clamped so it never goes below 0.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            var action = e.Action;
            switch (action)
            {
                case MotionEventActions.Down:
                    mLastPosY = e.GetY();
                    return true;
                case MotionEventActions.Move:

                    float y = e.GetY();
                    float deltaY = mLastPosY - y;
                    var newTranslationY = v.TranslationY;
                    newTranslationY -= deltaY;
                    if (newTranslationY < 0)
                        newTranslationY = 0;
                    v.TranslationY = newTranslationY;
                    return true;
                default:
                    // Any other action is passed on to the view's own touch handling.
                    return v.OnTouchEvent(e);
            }
        }

        /// <summary>
        /// Toggles the panel. If it is not fully down, it slides down to TranslationY equal to
        /// Height over 1000 ms. If it is fully down, it moves up by Height, back to 0, over 500 ms.
        /// </summary>
        public void OnClick(View v)
        {
            var interpolator = new OvershootInterpolator(5);
            if (settingsContainer.TranslationY != settingsContainer.Height)
            {
                
                settingsContainer.Animate().SetInterpolator(interpolator).TranslationYBy(settingsContainer.Height - settingsContainer.TranslationY).SetDuration(1000);
            }
            else
            {
                settingsContainer.Animate().SetInterpolator(interpolator).TranslationYBy(-settingsContainer.Height).SetDuration(500);
            }
        }

        /// <summary>
        /// Because GetInfoWindow returns null, the map keeps its default window frame and fills it
        /// with this view, showing the marker's title and snippet.
        /// </summary>
        public View GetInfoContents(Marker marker)
        {
            View infoView = Activity.LayoutInflater.Inflate(Resource.Layout.map_custom_infowindow, null);
            var txtSnippetTitle = infoView.FindViewById<TextView>(Resource.Id.txtSnippetTitle);
            var txtSnippetDetail = infoView.FindViewById<TextView>(Resource.Id.txtSnippetDetail);

            txtSnippetTitle.Text = marker.Title;
            txtSnippetDetail.Text = marker.Snippet;
            
            return infoView;
        }

        public View GetInfoWindow(Marker marker)
        {
            return null;
        }

        /// <summary>
        /// Requires LoadTerminals to have built labelMarkers. Only label markers change; vehicle
        /// markers stay visible.
        /// </summary>
        public void UpdateLabelMarkerVisibility(bool val) {
            foreach (KeyValuePair<string, Marker> l in labelMarkers)
            {
                l.Value.Visible = val;
            }
        }

        /// <summary>
        /// Centres on the marker's current position rather than the terminal's coordinates. Pass
        /// map.CameraPosition.Zoom to keep the present zoom.
        /// </summary>
        public void CenterTerminal(Terminal t, float zoom)
        {
            if (map != null) {
                var position = terminalMarkers[t.TerminalId].Position;
                map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(position, zoom));
            }
        }
    }
}
