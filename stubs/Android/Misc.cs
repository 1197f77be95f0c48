// Stand-in of Xamarin.Android's Java.Lang.Object, Android.Runtime, Android.OS, Android.Util,
// Android.Graphics, Android.Media, Android.Locations, Xamarin.Android.Net and Android.Resource:
// plain objects that keep their state; nothing is drawn or played, sounds are printed.
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;

namespace Java.Lang
{
    public class Object : Android.Runtime.IJavaObject
    {
        readonly object value;

        public Object() { }

        Object(object value) { this.value = value; }

        /// <summary>
        /// Does nothing here. Xamarin's Java.Lang.Object releases its Java peer on Dispose.
        /// </summary>
        public void Dispose() { }

        public override string ToString() { return value != null ? value.ToString() : base.ToString(); }

        public static implicit operator Object(int value) { return new Object(value); }

        public static implicit operator Object(string value) { return value == null ? null : new Object(value); }

        public static explicit operator int(Object o) { return Convert.ToInt32(o.value); }

        public static explicit operator string(Object o) { return o?.ToString(); }
    }
}

namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
            public const int Text1 = 16908308;
        }
    }
}

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable { }

    public static class ResourceIdManager
    {
        // The app's ids are final here: no library resources to renumber.
        public static void UpdateIdValues() { }
    }
}

namespace Android.Util
{
    public interface IAttributeSet { }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void PutString(string key, string value) { values[key] = value; }
        public void PutInt(string key, int value) { values[key] = value; }
        public void PutBoolean(string key, bool value) { values[key] = value; }
        public string GetString(string key) { return values.TryGetValue(key, out var v) ? v as string : null; }
        public int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
        public bool GetBoolean(string key) { return values.TryGetValue(key, out var v) && v is bool b && b; }
    }

    public interface IBinder { }

    public sealed class Message : Java.Lang.Object { }

    public static class Process
    {
        public static int MyPid() { return Environment.ProcessId; }

        public static void KillProcess(int pid)
        {
            // Only the calling process can be killed and any other pid is ignored, whereas Android
            // would signal that process if permitted.
            if (pid == MyPid())
                Device.Current.Kill();
        }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        Color(int argb) { this.argb = argb; }

        public static Color Black { get { return Argb(255, 0, 0, 0); } }
        public static Color White { get { return Argb(255, 255, 255, 255); } }

        public static Color Argb(int a, int r, int g, int b) { return new Color(a << 24 | r << 16 | g << 8 | b); }

        public static implicit operator int(Color c) { return c.argb; }
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        internal string content;

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
                throw new ArgumentException("width and height must be > 0");
            return new Bitmap();
        }

        public sealed class Config : Java.Lang.Object
        {
            public static Config Argb8888 { get; } = new Config();
        }
    }

    public class Canvas : Java.Lang.Object
    {
        internal readonly Bitmap bitmap;
        internal readonly System.Collections.Generic.List<Android.Views.View> drawn = new System.Collections.Generic.List<Android.Views.View>();

        public Canvas(Bitmap bitmap) { this.bitmap = bitmap; }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }

    public class GradientDrawable : Drawable
    {
        internal int color;

        public void SetColor(int argb) { color = argb; }
    }
}

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
        Device device;
        string name;

        public static MediaPlayer Create(Context context, int resid)
        {
            var res = context.device.Res;
            if (res.TryFile(resid) == null)
                return null;
            return new MediaPlayer { device = context.device, name = res.Name(resid) };
        }

        public void Start() { device.Print("sound " + name); }
    }
}

namespace Android.Locations
{
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras);
    }

    public class Location : Java.Lang.Object
    {
        /// <summary>
        /// The provider argument is dropped, so there is no Provider property as the real Location
        /// has.
        /// </summary>
        public Location(string provider) { }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        internal readonly List<LocationRequest> requests = new List<LocationRequest>();

        /// <summary>
        /// Only the gps provider reports enabled, whatever the settings are. Real Android answers
        /// from the device's location settings.
        /// </summary>
        public bool IsProviderEnabled(string provider) { return provider == GpsProvider; }

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            requests.RemoveAll(r => r.Listener == listener);
            requests.Add(new LocationRequest(provider, minTime, minDistance, listener));
        }
    }

    /// <summary>A listener's standing request (host side, for the `gps` command and tests).</summary>
    public sealed record LocationRequest(string Provider, long MinTime, float MinDistance, ILocationListener Listener);
}

namespace Xamarin.Android.Net
{
    public class AndroidClientHandler : System.Net.Http.HttpClientHandler { }
}
