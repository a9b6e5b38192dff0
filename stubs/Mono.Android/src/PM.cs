// Stand-in for the Android platform (Mono.Android): only what the app's code calls.
using System.Xml.Linq;
using Android.OS;

namespace Android.Content.PM
{
    public enum PackageInfoFlags
    {
        MetaData = 128
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public Bundle MetaData { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    /// <summary>
    /// Reads the app's AndroidManifest.xml: package, version name and the application's meta-data.
    /// </summary>
    public class PackageManager : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        readonly XElement manifest;

        internal PackageManager(string manifestPath)
        {
            manifest = XDocument.Load(manifestPath).Root;
        }

        internal string ManifestPackage
        {
            get { return (string)manifest.Attribute("package"); }
        }

        /// <summary>
        /// The package name is ignored, so no NameNotFoundException is ever thrown as on Android.
        /// Meta-data comes only when flags equal MetaData exactly, where Android tests the flag
        /// bit.
        /// </summary>
        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            var info = new ApplicationInfo();
            if (flags == PackageInfoFlags.MetaData)
            {
                info.MetaData = new Bundle();
                foreach (XElement data in manifest.Element("application").Elements("meta-data"))
                {
                    string name = (string)data.Attribute(android + "name");
                    string value = (string)data.Attribute(android + "value");
                    int number;
                    if (int.TryParse(value, out number))
                        info.MetaData.PutInt(name, number);
                    else
                        info.MetaData.PutString(name, value);
                }
            }
            return info;
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            return new PackageInfo { VersionName = (string)manifest.Attribute(android + "versionName") };
        }
    }
}
