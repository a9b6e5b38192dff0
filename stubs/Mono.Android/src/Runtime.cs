// Stand-in for the Android platform (Mono.Android): only what the app's code calls.

namespace Android.Runtime
{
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
