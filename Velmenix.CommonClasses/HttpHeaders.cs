/*
 * WCF client plumbing that stamps HTTP headers on outgoing requests. HttpHeadersEndpointBehavior
 * puts an HttpHeaderMoifierMessageInspector into the client runtime. Before each send, the
 * inspector writes the process-wide static headers and then its own dynamic ones onto the
 * request's HTTP property. ClientEndpointBehavior leaves binding parameters, the service side and
 * validation untouched.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Velmenix.CommonClasses
{
    /// <summary>
    /// Adds HTTP headers to every request of a client: the static ones to the requests of every client,
    /// the dynamic ones to the requests of its own client.
    /// </summary>
    public class HttpHeaderMoifierMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// This dictionary is shared by every inspector instance and guarded by its own lock, since
        /// headers may be added while requests go out.
        /// </summary>
        static readonly Dictionary<string, string> staticHeaders = new Dictionary<string, string>();

        readonly Dictionary<string, string> dynamicHeaders = new Dictionary<string, string>();

        public static void AddStaticHeader(string name, string value)
        {
            lock (staticHeaders)
                staticHeaders[name] = value;
        }

        /// <summary>
        /// Setting a name that already exists replaces its value.
        /// </summary>
        public void AddDynamicHeader(string name, string value)
        {
            dynamicHeaders[name] = value;
        }

        public void RemoveDynamicHeader(string name)
        {
            dynamicHeaders.Remove(name);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            object property;
            HttpRequestMessageProperty http;
            // An HTTP property that another component already attached is reused, so its method
            // and headers survive; otherwise a fresh property is added.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                http = (HttpRequestMessageProperty)property;
            else
            {
                http = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, http);
            }
            // Static headers are written first, so a dynamic header with the same name overrides
            // them. A static header whose value is null is skipped, which leaves any value already
            // on the request.
            lock (staticHeaders)
                foreach (var header in staticHeaders)
                    if (header.Value != null)
                        http.Headers[header.Key] = header.Value;
            foreach (var header in dynamicHeaders)
                http.Headers[header.Key] = header.Value;
            // No correlation state is needed because AfterReceiveReply does nothing.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }
    }

    /// <summary>
    /// Puts a message inspector into the client's runtime.
    /// </summary>
    public class HttpHeadersEndpointBehavior : ClientEndpointBehavior
    {
        readonly IClientMessageInspector inspector;

        public HttpHeadersEndpointBehavior(IClientMessageInspector inspector)
        {
            this.inspector = inspector;
        }

        public override void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // The same inspector instance is added, so its dynamic headers stay shared with
            // whoever holds it.
            clientRuntime.MessageInspectors.Add(inspector);
        }
    }

    /// <summary>
    /// An endpoint behavior that changes only the client side.
    /// </summary>
    public abstract class ClientEndpointBehavior : IEndpointBehavior
    {
        public abstract void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime);

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
