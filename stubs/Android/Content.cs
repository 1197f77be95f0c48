// Stand-in of Xamarin.Android's Android.Content, Android.Content.PM and Android.Content.Res:
// the context an activity or view runs in, intents that name the activity to start, and the
// configuration and resource types the app uses.
using System;
using Android.App;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LocationService = "location";

        internal Device device;

        public Java.Lang.Object GetSystemService(string name) { return device.SystemService(name); }

        public void StartActivity(Type type) { StartActivity(new Intent(this, type)); }

        public virtual void StartActivity(Intent intent) { device.RequestStart(intent, null, -1); }
    }

    public class Intent : Java.Lang.Object
    {
        internal readonly Type component;

        /// <summary>
        /// Only the type is kept and packageContext is ignored, whereas Android's Intent takes the
        /// package name for the component it names from that context.
        /// </summary>
        public Intent(Context packageContext, Type type) { component = type; }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
}

namespace Android.Content.Res
{
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; set; }
    }

    public class Resources : Java.Lang.Object
    {
        Resources() { }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
