// Stand-in for the Android platform (Mono.Android): only what the app's code calls.
using System.Collections.Generic;
using System.IO;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string WindowService = "window";

        PM.PackageManager packageManager;

        /// <summary>
        /// Answers from the app's AndroidManifest.xml, which lies next to the assembly of the app's context.
        /// </summary>
        public virtual PM.PackageManager PackageManager
        {
            get
            {
                if (packageManager == null)
                    packageManager = new PM.PackageManager(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "AndroidManifest.xml"));
                return packageManager;
            }
        }

        public virtual string PackageName
        {
            get { return PackageManager.ManifestPackage; }
        }

        public virtual ContentResolver ContentResolver
        {
            get { return new ContentResolver(); }
        }

        /// <summary>
        /// Only the window service is answered, with a new WindowManager on each call. Any other
        /// name gives null in this stub, where Android returns the matching system service.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return name == WindowService ? new Views.WindowManager() : null;
        }
    }

    public class ContentResolver : Java.Lang.Object
    {
    }

    public class Intent : Java.Lang.Object
    {
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; private set; }

        public Intent PutExtra(string name, byte[] value)
        {
            extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public byte[] GetByteArrayExtra(string name)
        {
            object value;
            return extras.TryGetValue(name, out value) ? value as byte[] : null;
        }

        public string GetStringExtra(string name)
        {
            object value;
            return extras.TryGetValue(name, out value) ? value as string : null;
        }
    }

    public class IntentFilter : Java.Lang.Object
    {
        public IntentFilter(string action)
        {
            Action = action;
        }

        internal string Action { get; private set; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}
