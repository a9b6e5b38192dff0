// Stand-in for the Android support library's LocalBroadcastManager: delivers broadcasts inside this process.
using System.Collections.Generic;
using Android.Content;

namespace Android.Support.V4.Content
{
    public class LocalBroadcastManager : Java.Lang.Object
    {
        static readonly LocalBroadcastManager instance = new LocalBroadcastManager();

        readonly List<KeyValuePair<BroadcastReceiver, string>> receivers = new List<KeyValuePair<BroadcastReceiver, string>>();

        Context context;

        public static LocalBroadcastManager GetInstance(Context context)
        {
            if (instance.context == null)
                instance.context = context;
            return instance;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
                receivers.Add(new KeyValuePair<BroadcastReceiver, string>(receiver, filter.Action));
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
                receivers.RemoveAll(r => r.Key == receiver);
        }

        /// <summary>
        /// Hands the intent to every receiver registered for its action, on the calling thread.
        /// </summary>
        public bool SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> matching = new List<BroadcastReceiver>();
            // Only the intent's action is compared here. The support library matches the whole
            // filter and delivers later on the main thread, not on the caller's.
            lock (receivers)
                foreach (var r in receivers)
                    if (r.Value == intent.Action)
                        matching.Add(r.Key);
            foreach (BroadcastReceiver receiver in matching)
                receiver.OnReceive(context, intent);
            return matching.Count > 0;
        }
    }
}
