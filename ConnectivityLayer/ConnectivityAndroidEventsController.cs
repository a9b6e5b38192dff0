/*
 * Passes byte payloads within an Android app through LocalBroadcastManager. SendEvent puts the
 * buffer in the "data" extra of an intent whose action is the event name. AddEventObserver
 * registers a receiver that reads that extra back and hands it to the callback. The returned
 * receiver is the token RemoveEventObserver takes to unregister it.
 */
using System;
using Android.Content;
using Android.Support.V4.Content;

namespace ConnectivityLayer
{
    public class ConnectivityAndroidEventsController : ConnectivityPlatfromEventsInterface
    {

        /// <summary>
        /// Static, so constructing another controller replaces the context that every instance
        /// uses.
        /// </summary>
        static Context context;

        public ConnectivityAndroidEventsController(Context c_context)
        {
            context = c_context;
        }

        public void SendEvent(String eventName, byte[] buffer)
        {
            Intent intent = new Intent(eventName);
            intent.PutExtra("data", buffer);
            LocalBroadcastManager.GetInstance(context).SendBroadcast(intent);
        }
        
        public object AddEventObserver(String eventName, Action<byte[]> callback)
        {
            ConnectivityListener receiver = new ConnectivityListener(callback);
            LocalBroadcastManager.GetInstance(context).RegisterReceiver(receiver, new IntentFilter(eventName));
            return receiver;
        }

        public void RemoveEventObserver(object observer)
        {
            LocalBroadcastManager.GetInstance(context).UnregisterReceiver((BroadcastReceiver)observer);
        }

        class ConnectivityListener : BroadcastReceiver
        {

            Action<byte[]> callback;

            public ConnectivityListener(Action<byte[]> c_callback)
            {
                callback = c_callback;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                // Passes null to the callback when the intent carries no "data" byte array.
                callback(intent.GetByteArrayExtra("data"));
            }
        }
        
    }
}
