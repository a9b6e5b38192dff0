// Stand-in for the Android platform (Mono.Android): only what the app's code calls.

namespace Java.Lang
{
    /// <summary>
    /// Base of the objects the platform hands out.
    /// </summary>
    public class Object : Android.Runtime.IJavaObject
    {
    }
}

namespace Android.Runtime
{
    public interface IJavaObject
    {
    }

    public static class Extensions
    {
        /// <summary>
        /// Every platform object here is a plain .NET object, so the cast is a .NET cast.
        /// </summary>
        public static T JavaCast<T>(this IJavaObject instance) where T : class, IJavaObject
        {
            return (T)instance;
        }
    }

    /// <summary>
    /// Resource ids are fixed at build time here, so there is nothing to update.
    /// </summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
