using System;
using System.IO;
using System.Reflection;
using Miretra.EventManager;
using ProtoBuf;

namespace ConnectivityLayer
{
    /// <summary>
    /// What the platform offers the connectivity layer: named broadcasts carrying bytes.
    /// </summary>
    public interface ConnectivityPlatfromEventsInterface
    {
        void SendEvent(String eventName, byte[] buffer);

        object AddEventObserver(String eventName, Action<byte[]> callback);

        void RemoveEventObserver(object observer);
    }

    /// <summary>
    /// Joins the UI and the business logic: every request event observes the broadcast named after its class
    /// and posts the decoded model to EvOperator; every reply event is sent back as the broadcast named after
    /// its class, carrying the model's protobuf bytes.
    /// </summary>
    public class ConnectivityEventsController : IEvHandler
    {
        /// <summary>
        /// Each observer reads this when a broadcast arrives and passes it as the sender of the new
        /// event.
        /// </summary>
        static ConnectivityEventsController instance;

        readonly ConnectivityPlatfromEventsInterface platformEvents;

        ConnectivityEventsController(ConnectivityPlatfromEventsInterface platformEvents)
        {
            this.platformEvents = platformEvents;
        }

        public static void InitController(ConnectivityPlatfromEventsInterface platformEvents)
        {
            instance = new ConnectivityEventsController(platformEvents);
            // Scans only this assembly, so events defined elsewhere are never observed.
            foreach (Type eventType in typeof(ConnectivityEventsController).Assembly.GetTypes())
            {
                ParameterInfo data = ModelParameter(eventType);
                // The parameter name decides the direction. Renaming requestData stops this event
                // from being observed, and no error is raised.
                if (data != null && data.Name == "requestData")
                {
                    Type type = eventType;
                    platformEvents.AddEventObserver(type.Name, buffer =>
                    {
                        // A missing extra arrives as null and is decoded as an empty message.
                        object model = Serializer.NonGeneric.Deserialize(data.ParameterType, new MemoryStream(buffer ?? new byte[0]));
                        // Incoming requests always get errorCode 0 and REQUEST_ID_IS_NOT_SET.
                        EvOperator.Instance.AddEvent((EvBase)Activator.CreateInstance(type, instance, 0, EvBase.REQUEST_ID_IS_NOT_SET, model));
                    });
                }
            }
            HandlerOperator.Instance.AddHandler(instance);
        }

        public void HandleAppEvent(EvBase appEvent)
        {
            ParameterInfo data = ModelParameter(appEvent.GetType());
            // Only responseData events are sent. All others pass through without a broadcast.
            if (data != null && data.Name == "responseData")
            {
                MemoryStream buffer = new MemoryStream();
                Serializer.NonGeneric.Serialize(buffer, appEvent._responseData);
                platformEvents.SendEvent(appEvent.GetType().Name, buffer.ToArray());
            }
        }

        /// <summary>
        /// The model parameter of an event's constructor (sender, errorCode, requestId, model), or null.
        /// </summary>
        static ParameterInfo ModelParameter(Type eventType)
        {
            if (!typeof(EvBase).IsAssignableFrom(eventType))
                return null;
            foreach (ConstructorInfo ctor in eventType.GetConstructors())
            {
                ParameterInfo[] parameters = ctor.GetParameters();
                // The first four-parameter constructor wins, and reflection order is unspecified,
                // so an event should have just one.
                if (parameters.Length == 4)
                    return parameters[3];
            }
            return null;
        }
    }
}
