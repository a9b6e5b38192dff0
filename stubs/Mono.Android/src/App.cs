// Stand-in for the Android platform (Mono.Android): only what the app's code calls, and the host's way to start an activity.
using System;
using System.Configuration;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
    }

    public class Activity : Context
    {
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        internal void DispatchActivityResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }
    }

    /// <summary>
    /// What the Android host does with an activity: creates it and runs its lifecycle callbacks.
    /// </summary>
    public static class Instrumentation
    {
        public static T NewActivity<T>() where T : Activity, new()
        {
            // Desktop Mono adds a configuration group on its first read without a lock, so two job threads reading their first
            // section of one group at once fail; one section of each group the app's job threads reach is read here first.
            foreach (string section in new[] { "system.runtime.serialization/dataContractSerializer", "system.net/webRequestModules", "system.serviceModel/client" })
                ConfigurationManager.GetSection(section);
            return new T();
        }

        public static void CallActivityOnCreate(Activity activity, Bundle savedInstanceState)
        {
            activity.PerformCreate(savedInstanceState);
        }

        public static void CallActivityOnResult(Activity activity, int requestCode, Result resultCode, Intent data)
        {
            activity.DispatchActivityResult(requestCode, resultCode, data);
        }
    }
}
