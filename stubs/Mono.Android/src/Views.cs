// Stand-in for the Android platform (Mono.Android): only what the app's code calls.

namespace Android.Views
{
    public interface IWindowManager : Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    public class Display : Java.Lang.Object
    {
        public int Width { get { return 1280; } }

        public int Height { get { return 800; } }
    }

    class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get { return new Display(); } }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// The device id is a hex number that stays the same on this machine.
            /// </summary>
            public static string GetString(Content.ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                uint hash = 2166136261;
                foreach (char c in System.Environment.MachineName)
                    hash = (hash ^ c) * 16777619;
                return hash.ToString("x8");
            }
        }
    }
}
