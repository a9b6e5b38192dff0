// Stand-in for the Android platform (Mono.Android): only what the app's code calls.
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>
    /// Describes the device the program runs on.
    /// </summary>
    public static class Build
    {
        public static string Device { get { return "generic"; } }

        public static string Product { get { return "generic"; } }

        public static class VERSION
        {
            public static string Release { get { return "4.4"; } }
        }
    }

    /// <summary>
    /// Values by key, as Android's Bundle.
    /// </summary>
    public class Bundle
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void PutInt(string key, int value)
        {
            values[key] = value;
        }

        public void PutString(string key, string value)
        {
            values[key] = value;
        }

        public int GetInt(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
        }

        public string GetString(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value as string : null;
        }
    }
}
