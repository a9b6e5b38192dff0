using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.V4.Content;
using ConnectivityLayer;
using Miretra.EventManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using ProtoBuf;
using Velmenix.Android;

namespace Velmenix.Host
{
    /// <summary>
    /// Starts the app as the Android host does (creates SplashScreenActivity and runs OnCreate) and plays the UI's part:
    /// each line of standard input, {"event":"EvGetNews","model":{...}}, is sent as the broadcast the UI sends, and every
    /// broadcast the app sends back is printed as one JSON line. It ends at the end of its input.
    /// </summary>
    public static class Program
    {
        const string DownloadNotification = "com.belrotra.velmenix.PUSH_NOTIFICATION_FROM_BL";

        static TextWriter output;
        static int repliesDue;

        public static int Main()
        {
            // The real stdout is kept for the JSON lines. Everything else written through Console
            // goes to stderr, so the app's own output cannot break the stream.
            output = Console.Out;
            Console.SetOut(Console.Error);

            var activity = Instrumentation.NewActivity<SplashScreenActivity>();
            Instrumentation.CallActivityOnCreate(activity, null);

            // The fourth constructor parameter of each event is taken as its model. Its name,
            // requestData or responseData, tells requests from replies, so every event needs at
            // least four parameters.
            var events = typeof(ConnectivityEventsController).Assembly.GetTypes().Where(t => typeof(EvBase).IsAssignableFrom(t) && t != typeof(EvBase))
                .Select(t => new { Name = t.Name, Model = t.GetConstructors()[0].GetParameters()[3] }).ToList();
            var broadcasts = LocalBroadcastManager.GetInstance(activity);
            // Each reply event is received under its class name as the broadcast action.
            foreach (var reply in events.Where(e => e.Model.Name == "responseData"))
                broadcasts.RegisterReceiver(new Printer(reply.Name, reply.Model.ParameterType), new IntentFilter(reply.Name));
            broadcasts.RegisterReceiver(new Printer(DownloadNotification, null), new IntentFilter(DownloadNotification));

            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                if (line.Trim().Length == 0)
                    continue;
                try
                {
                    JObject request = JObject.Parse(line);
                    string name = (string)request["event"];
                    // Throws unless exactly one request event has this name. The catch below
                    // reports the line and goes on.
                    var ev = events.Single(e => e.Name == name && e.Model.Name == "requestData");
                    // A missing "model" deserializes from an empty object.
                    object model = (request["model"] ?? new JObject()).ToObject(ev.Model.ParameterType);
                    // A reply is awaited only when some reply event shares the request's model
                    // type. Counting before sending means a fast reply cannot be missed.
                    if (events.Any(e => e.Model.Name == "responseData" && e.Model.ParameterType == ev.Model.ParameterType))
                        Interlocked.Increment(ref repliesDue);
                    var buffer = new MemoryStream();
                    Serializer.NonGeneric.Serialize(buffer, model);
                    var intent = new Intent(name);
                    // The model travels as protobuf bytes in the "data" extra, which is where
                    // Printer reads replies from.
                    intent.PutExtra("data", buffer.ToArray());
                    broadcasts.SendBroadcast(intent);
                    WaitForReplies();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Bad request line (" + e.Message + "): " + line);
                }
            }

            output.Flush();
            // Exit ends the process even if background threads still run.
            Environment.Exit(0);
            return 0;
        }

        /// <summary>
        /// Requests are handled one at a time: the next line is read once the reply due has come (or a minute passed).
        /// </summary>
        static void WaitForReplies()
        {
            DateTime until = DateTime.Now.AddSeconds(60);
            while (Volatile.Read(ref repliesDue) > 0 && DateTime.Now < until)
                Thread.Sleep(20);
            // Reset so a timed-out wait does not carry its count into the next request.
            Volatile.Write(ref repliesDue, 0);
        }

        /// <summary>
        /// Prints the broadcasts of one action: a reply event's model, or the extras of the download notification.
        /// </summary>
        class Printer : BroadcastReceiver
        {
            static readonly JsonSerializerSettings settings = new JsonSerializerSettings { Converters = { new StringEnumConverter() } };

            readonly string name;
            readonly Type model;

            public Printer(string name, Type model)
            {
                this.name = name;
                this.model = model;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                object content;
                // model is null only for the download notification, whose extras are plain
                // strings.
                if (model != null)
                    content = Serializer.NonGeneric.Deserialize(model, new MemoryStream(intent.GetByteArrayExtra("data")));
                else
                    content = new[] { "content_title", "content_subtitle", "custom_link", "id" }.ToDictionary(key => key, key => intent.GetStringExtra(key));
                string line = JsonConvert.SerializeObject(new Dictionary<string, object> { { "event", name }, { "model", content } }, settings);
                // Receivers may run on other threads, so writes to output are serialized.
                lock (output)
                {
                    output.WriteLine(line);
                    output.Flush();
                }
                if (model != null && Interlocked.Decrement(ref repliesDue) < 0)
                    Interlocked.Exchange(ref repliesDue, 0); // a reply that came after its wait had ended
            }
        }
    }
}
