// Stand-in of Xamarin's Google Play Services maps binding (Android.Gms.Maps, .Model): a map that
// keeps its type, camera and markers, works out its visible region from the camera, and raises
// InfoWindowClick; the map fragment shows it as one plain view. Nothing is drawn or downloaded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Views;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class MapFragment : Android.App.Fragment
    {
        readonly GoogleMap map = new GoogleMap();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return new MapSurface(Activity, map);
        }

        public void GetMapAsync(IOnMapReadyCallback callback)
        {
            Activity.device.Post(() => callback.OnMapReady(map));
        }
    }

    sealed class MapSurface : View
    {
        internal readonly GoogleMap map;

        internal MapSurface(Context context, GoogleMap map) : base(context) { this.map = map; }

        internal override string Describe()
        {
            var c = map.CameraPosition;
            return base.Describe() + " " + new[] { "none", "normal", "satellite", "terrain", "hybrid" }[map.MapType]
                + " camera " + c.Target + " zoom " + c.Zoom.ToString(CultureInfo.InvariantCulture);
        }

        internal override void Dump(StringBuilder sb, int depth)
        {
            base.Dump(sb, depth);
            foreach (var m in map.markers)
                sb.Append(' ', depth * 2 + 2).Append("marker \"").Append(m.Title).Append("\" ").Append(m.Position)
                    .Append(" icon=").Append(m.icon?.name).Append(m.Visible ? "" : " hidden").Append('\n');
        }
    }

    public sealed class UiSettings : Java.Lang.Object
    {
        public bool MyLocationButtonEnabled { get; set; } = true;
    }

    public sealed class CameraUpdate : Java.Lang.Object
    {
        internal readonly LatLng target;
        internal readonly float zoom;

        internal CameraUpdate(LatLng target, float zoom) { this.target = target; this.zoom = zoom; }
    }

    public sealed class CameraUpdateFactory : Java.Lang.Object
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) { return new CameraUpdate(latLng, zoom); }
    }

    public sealed class Projection : Java.Lang.Object
    {
        internal Projection(CameraPosition camera)
        {
            // The visible region is a square reaching 180/2^zoom degrees each way from the target,
            // with no screen size or map projection involved, unlike the real map. For example,
            // zoom 2 at 0,0 gives -45..45 in both latitude and longitude, and zoom 3 gives
            // -22.5..22.5.
            double half = 180 / Math.Pow(2, camera.Zoom);
            var t = camera.Target;
            VisibleRegion = new VisibleRegion(new LatLngBounds(new LatLng(t.Latitude - half, t.Longitude - half), new LatLng(t.Latitude + half, t.Longitude + half)));
        }

        public VisibleRegion VisibleRegion { get; }
    }

    public sealed class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNone = 0;
        public const int MapTypeNormal = 1;
        public const int MapTypeSatellite = 2;
        public const int MapTypeTerrain = 3;
        public const int MapTypeHybrid = 4;

        internal readonly List<Marker> markers = new List<Marker>();
        internal IInfoWindowAdapter infoWindowAdapter;
        int nextId;

        public int MapType { get; set; } = MapTypeNormal;
        public bool MyLocationEnabled { get; set; }
        public UiSettings UiSettings { get; } = new UiSettings();
        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2);
        public Projection Projection { get { return new Projection(CameraPosition); } }

        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;

        public Marker AddMarker(MarkerOptions options)
        {
            var m = new Marker("m" + nextId++, options);
            markers.Add(m);
            return m;
        }

        public void Clear() { markers.Clear(); }

        public void MoveCamera(CameraUpdate update) { CameraPosition = new CameraPosition(update.target, update.zoom); }

        /// <summary>
        /// Moves the camera at once. Unlike the real map, nothing is animated.
        /// </summary>
        public void AnimateCamera(CameraUpdate update) { MoveCamera(update); }

        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) { infoWindowAdapter = adapter; }

        internal void ClickInfoWindow(Marker marker) { InfoWindowClick?.Invoke(this, new InfoWindowClickEventArgs(marker)); }

        public interface IInfoWindowAdapter
        {
            View GetInfoContents(Marker marker);
            View GetInfoWindow(Marker marker);
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker marker) { Marker = marker; }

            public Marker Marker { get; }
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object
    {
        /// <summary>
        /// Keeps both values exactly as given. Google's LatLng clamps latitude to -90..90 and wraps
        /// longitude into -180..180.
        /// </summary>
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override string ToString()
        {
            return Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
        }
    }

    public sealed class LatLngBounds : Java.Lang.Object
    {
        readonly LatLng southwest, northeast;

        public LatLngBounds(LatLng southwest, LatLng northeast)
        {
            this.southwest = southwest;
            this.northeast = northeast;
        }

        /// <summary>
        /// Compares plain numbers with no longitude wrap around the 180th meridian, unlike Google's
        /// LatLngBounds.contains.
        /// </summary>
        public bool Contains(LatLng point)
        {
            return point.Latitude >= southwest.Latitude && point.Latitude <= northeast.Latitude
                && point.Longitude >= southwest.Longitude && point.Longitude <= northeast.Longitude;
        }
    }

    public sealed class VisibleRegion : Java.Lang.Object
    {
        internal VisibleRegion(LatLngBounds bounds) { LatLngBounds = bounds; }

        public LatLngBounds LatLngBounds { get; }
    }

    public sealed class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom)
        {
            Target = target;
            Zoom = zoom;
        }

        public LatLng Target { get; }
        public float Zoom { get; }
    }

    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal readonly string name;

        internal BitmapDescriptor(string name) { this.name = name; }
    }

    public sealed class BitmapDescriptorFactory : Java.Lang.Object
    {
        public static BitmapDescriptor FromResource(int resourceId)
        {
            return new BitmapDescriptor(Device.Current.Res.DrawableName(resourceId));
        }

        public static BitmapDescriptor FromBitmap(Bitmap image) { return new BitmapDescriptor("\"" + image.content + "\""); }
    }

    public sealed class MarkerOptions : Java.Lang.Object
    {
        internal LatLng position;
        internal string title, snippet;
        internal BitmapDescriptor icon;
        internal float rotation, anchorU, anchorV, infoU, infoV;
        internal bool flat, visible = true;

        public MarkerOptions SetPosition(LatLng latlng) { position = latlng; return this; }
        public MarkerOptions SetTitle(string title) { this.title = title; return this; }
        public MarkerOptions SetSnippet(string snippet) { this.snippet = snippet; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { this.icon = icon; return this; }
        public MarkerOptions SetRotation(float rotation) { this.rotation = rotation; return this; }
        public MarkerOptions Flat(bool flat) { this.flat = flat; return this; }
        public MarkerOptions Anchor(float u, float v) { anchorU = u; anchorV = v; return this; }
        public MarkerOptions InfoWindowAnchor(float u, float v) { infoU = u; infoV = v; return this; }
        public MarkerOptions Visible(bool visible) { this.visible = visible; return this; }
    }

    public sealed class Marker : Java.Lang.Object
    {
        internal BitmapDescriptor icon;

        /// <summary>
        /// Flat, Anchor and InfoWindowAnchor settings stay in the options and never reach the
        /// marker, whereas the real map applies them.
        /// </summary>
        internal Marker(string id, MarkerOptions o)
        {
            Id = id;
            Title = o.title;
            Snippet = o.snippet;
            Position = o.position;
            Rotation = o.rotation;
            Visible = o.visible;
            icon = o.icon;
        }

        public string Id { get; }
        public string Title { get; set; }
        public string Snippet { get; set; }
        public LatLng Position { get; set; }
        public float Rotation { get; set; }
        public bool Visible { get; set; }

        public void SetIcon(BitmapDescriptor icon) { this.icon = icon; }
    }
}
