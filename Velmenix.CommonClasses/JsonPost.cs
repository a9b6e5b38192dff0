/*
 * WCF client pieces for posting JSON. CustomTextMessageBindingElement supplies an encoder that
 * puts message bodies on the wire as raw bytes and reads replies back the same way, with
 * RawBodyWriter wrapping those bytes in a Binary element in between. NewtonsoftJsonBehavior
 * replaces each operation's formatter, so the last argument is posted as Newtonsoft.Json text and
 * the reply is parsed into the method's return type; its messages use the same Binary form this
 * encoder reads and writes. JsonBodyBehavior instead keeps the existing formatter and only
 * rewrites the body of web POST operations with DataContractJsonSerializer.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Text;
using System.Xml;
using Newtonsoft.Json;

namespace Velmenix.CommonClasses
{
    /// <summary>
    /// Message encoding that sends and reads message bodies as they are: the text of a JSON post and its answer.
    /// </summary>
    public class CustomTextMessageBindingElement : MessageEncodingBindingElement
    {
        public override MessageVersion MessageVersion
        {
            get { return MessageVersion.None; }
            // The version is fixed at None, so there is no SOAP envelope or addressing, and
            // assigning a value has no effect.
            set { }
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new TextEncoderFactory();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // This element is registered in the binding parameters, where the transport looks for
            // a message encoding element to build its encoder.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override BindingElement Clone()
        {
            return new CustomTextMessageBindingElement();
        }

        class TextEncoderFactory : MessageEncoderFactory
        {
            readonly MessageEncoder encoder = new TextEncoder();

            public override MessageEncoder Encoder { get { return encoder; } }

            public override MessageVersion MessageVersion { get { return MessageVersion.None; } }
        }

        class TextEncoder : MessageEncoder
        {
            public override string ContentType { get { return "application/json; charset=utf-8"; } }

            public override string MediaType { get { return "application/json"; } }

            public override MessageVersion MessageVersion { get { return MessageVersion.None; } }

            public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
            {
                // The whole stream is read into memory, and the reply is handed on as one byte
                // array.
                MemoryStream body = new MemoryStream();
                stream.CopyTo(body);
                return Message.CreateMessage(MessageVersion.None, null, new RawBodyWriter(body.ToArray()));
            }

            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                // The bytes are copied out before the buffer goes back to the pool, since the
                // manager may hand that buffer to another message.
                byte[] body = new byte[buffer.Count];
                Array.Copy(buffer.Array, buffer.Offset, body, 0, buffer.Count);
                bufferManager.ReturnBuffer(buffer.Array);
                return Message.CreateMessage(MessageVersion.None, null, new RawBodyWriter(body));
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                // This fails unless the body was built with RawBodyWriter or holds the same Binary
                // element.
                byte[] body = RawBodyWriter.Read(message);
                stream.Write(body, 0, body.Length);
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                byte[] body = RawBodyWriter.Read(message);
                // TakeBuffer may return a larger array, so the segment covers only messageOffset
                // to messageOffset + body.Length; with an offset of 4 and a 10-byte body, bytes 4
                // to 13 are used.
                byte[] buffer = bufferManager.TakeBuffer(messageOffset + body.Length);
                Array.Copy(body, 0, buffer, messageOffset, body.Length);
                return new ArraySegment<byte>(buffer, messageOffset, body.Length);
            }
        }
    }

    /// <summary>
    /// A message body made of bytes.
    /// </summary>
    class RawBodyWriter : BodyWriter
    {
        readonly byte[] body;

        /// <summary>
        /// base(true) marks the body as buffered, so the message can be copied or written more than
        /// once.
        /// </summary>
        public RawBodyWriter(byte[] body) : base(true)
        {
            this.body = body;
        }

        protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
        {
            // The bytes travel as base64 text inside a Binary element: the two bytes of "{}"
            // become <Binary>e30=</Binary>, and Read turns that back into the same two bytes.
            writer.WriteStartElement("Binary");
            writer.WriteBase64(body, 0, body.Length);
            writer.WriteEndElement();
        }

        public static byte[] Read(Message message)
        {
            XmlDictionaryReader reader = message.GetReaderAtBodyContents();
            reader.ReadStartElement("Binary");
            return reader.ReadContentAsBase64();
        }
    }

    /// <summary>
    /// Posts the operation's argument as JSON (Newtonsoft.Json) to the given address and reads the JSON answer.
    /// </summary>
    public class NewtonsoftJsonBehavior : ClientEndpointBehavior
    {
        readonly string url;

        public NewtonsoftJsonBehavior(string url)
        {
            this.url = url;
        }

        public override void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                ClientOperation clientOperation = clientRuntime.Operations[operation.Name];
                // Each operation must have a synchronous method, since that method's return type
                // decides what the reply is parsed into.
                clientOperation.Formatter = new JsonFormatter(url, operation.SyncMethod.ReturnType);
                clientOperation.SerializeRequest = true;
                clientOperation.DeserializeReply = true;
            }
        }

        class JsonFormatter : IClientMessageFormatter
        {
            readonly Uri url;
            readonly Type replyType;

            public JsonFormatter(string url, Type replyType)
            {
                this.url = new Uri(url);
                this.replyType = replyType;
            }

            public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
            {
                // Only the last argument becomes the body: for Op(string id, Request r), just r is
                // posted, and an operation with no arguments fails on index -1.
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(parameters[parameters.Length - 1]));
                Message request = Message.CreateMessage(messageVersion, null, new RawBodyWriter(body));
                request.Headers.To = url;
                HttpRequestMessageProperty http = new HttpRequestMessageProperty();
                // The request is marked as an HTTP POST with a JSON Content-Type, which the HTTP
                // transport reads from this property.
                http.Method = "POST";
                http.Headers["Content-Type"] = "application/json";
                request.Properties.Add(HttpRequestMessageProperty.Name, http);
                return request;
            }

            public object DeserializeReply(Message message, object[] parameters)
            {
                string json = Encoding.UTF8.GetString(RawBodyWriter.Read(message));
                // The parameters array is not touched, so any out or ref arguments of the
                // operation stay unset.
                return JsonConvert.DeserializeObject(json, replyType);
            }
        }
    }

    /// <summary>
    /// Writes the JSON bodies of the client's POST operations with DataContractJsonSerializer: Mono's own formatter
    /// writes them with the contract's XML namespace and fails.
    /// </summary>
    public class JsonBodyBehavior : ClientEndpointBehavior
    {
        public override void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                // Only operations marked with WebInvokeAttribute are changed; all others keep
                // their formatter.
                if (operation.Behaviors.Find<WebInvokeAttribute>() == null)
                    continue;
                ClientOperation clientOperation = clientRuntime.Operations[operation.Name];
                // The body type is the first part of the request message, and it must belong to
                // the first argument for BodyFormatter to pair the right value with it.
                clientOperation.Formatter = new BodyFormatter(clientOperation.Formatter, operation.Messages[0].Body.Parts[0].Type);
            }
        }

        class BodyFormatter : IClientMessageFormatter
        {
            readonly IClientMessageFormatter inner;
            readonly Type bodyType;

            public BodyFormatter(IClientMessageFormatter inner, Type bodyType)
            {
                this.inner = inner;
                this.bodyType = bodyType;
            }

            public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
            {
                // The inner formatter still runs so that its address, HTTP method and other
                // properties can be copied onto the new message; only the body is replaced.
                Message original = inner.SerializeRequest(messageVersion, parameters);
                Message request = Message.CreateMessage(original.Version, original.Headers.Action, new ContractBodyWriter(parameters[0], bodyType));
                request.Headers.CopyHeadersFrom(original);
                request.Properties.CopyProperties(original.Properties);
                return request;
            }

            public object DeserializeReply(Message message, object[] parameters)
            {
                return inner.DeserializeReply(message, parameters);
            }
        }

        class ContractBodyWriter : BodyWriter
        {
            readonly object body;
            readonly Type bodyType;

            public ContractBodyWriter(object body, Type bodyType) : base(true)
            {
                this.body = body;
                this.bodyType = bodyType;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                // The serializer writes in the JSON-to-XML mapping form, which becomes JSON text
                // only when the writer is a JSON writer; a new serializer is made for each write.
                new DataContractJsonSerializer(bodyType).WriteObject(writer, body);
            }
        }
    }
}
