// Stand-in for the ABS SOAP web service: the SOAP 1.1 side. It learns each operation's body
// elements and fault element from the service contracts in src/, reads a posted body into the
// request type, hands it to the ledger and writes back the response type or a SOAP fault whose
// detail is a WebServiceException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace AbsWebService
{
    /// <summary>A failure that ABS answers as a SOAP fault with a WebServiceException detail.</summary>
    public sealed class AbsFault : Exception
    {
        public AbsFault(string exceptionType, string publicMessage, bool serverException = false) : base(publicMessage)
        {
            ExceptionType = exceptionType;
            ServerException = serverException;
        }

        public string ExceptionType { get; }
        public bool ServerException { get; }
    }

    public sealed class SoapHost : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private sealed class Operation
        {
            public MethodInfo Handler;
            public XmlSerializer Request;
            public XmlSerializer Response;
            public XmlQualifiedName Fault;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Ledger ledger;
        private readonly Dictionary<XmlQualifiedName, Operation> operations = new Dictionary<XmlQualifiedName, Operation>();
        private Task loop;

        public SoapHost(string url, Ledger ledger)
        {
            this.ledger = ledger;
            listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            // The card client keeps its own getCardBalance message contracts; for every other
            // operation both clients send the same elements.
            AddOperations(typeof(ABS_CardBalance.ABSWebService));
            AddOperations(typeof(ABS.IABSWebService));
        }

        private void AddOperations(Type contract)
        {
            string contractNamespace = contract.GetCustomAttribute<ServiceContractAttribute>().Namespace;
            foreach (MethodInfo method in contract.GetMethods().Where(m => !m.Name.EndsWith("Async")))
            {
                FieldInfo request = BodyPart(method.GetParameters()[0].ParameterType, out XmlQualifiedName requestName);
                FieldInfo response = BodyPart(method.ReturnType, out XmlQualifiedName responseName);
                MethodInfo handler = typeof(Ledger).GetMethod(method.Name, new[] { request.FieldType });
                if (handler == null || operations.ContainsKey(requestName))
                    continue;
                FaultContractAttribute fault = method.GetCustomAttribute<FaultContractAttribute>();
                operations.Add(requestName, new Operation
                {
                    Handler = handler,
                    Request = new XmlSerializer(request.FieldType, new XmlRootAttribute(requestName.Name) { Namespace = requestName.Namespace, IsNullable = true }),
                    Response = new XmlSerializer(response.FieldType, new XmlRootAttribute(responseName.Name) { Namespace = responseName.Namespace, IsNullable = true }),
                    Fault = new XmlQualifiedName(fault.Name, fault.Namespace ?? contractNamespace),
                });
            }
        }

        private static FieldInfo BodyPart(Type messageContract, out XmlQualifiedName element)
        {
            FieldInfo part = messageContract.GetFields().Single(f => f.IsDefined(typeof(MessageBodyMemberAttribute)));
            MessageBodyMemberAttribute body = part.GetCustomAttribute<MessageBodyMemberAttribute>();
            element = new XmlQualifiedName(body.Name, body.Namespace);
            return part;
        }

        public void Start()
        {
            listener.Start();
            loop = Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception) when (!listener.IsListening)
                    {
                        return;
                    }
                    _ = Task.Run(() => Serve(context));
                }
            });
        }

        private void Serve(HttpListenerContext context)
        {
            Operation operation = null;
            var output = new MemoryStream();
            try
            {
                if (context.Request.HttpMethod != "POST")
                    throw new AbsFault("InvalidMethodException", "Only SOAP posts are served.");
                using (XmlReader reader = XmlReader.Create(context.Request.InputStream, new XmlReaderSettings { IgnoreWhitespace = true, DtdProcessing = DtdProcessing.Prohibit }))
                {
                    // Any Header entries are skipped unread, so a header marked mustUnderstand="1"
                    // draws no MustUnderstand fault in this stub, unlike a SOAP 1.1 service, which
                    // must fault on a mandatory header it does not process.
                    reader.ReadToFollowing("Body", SoapNamespace);
                    reader.Read();
                    if (!operations.TryGetValue(new XmlQualifiedName(reader.LocalName, reader.NamespaceURI), out operation))
                        throw new AbsFault("InvalidMethodException", "No operation takes the element " + reader.LocalName + ".");
                    object request = Deserialize(operation.Request, reader);
                    object response;
                    lock (ledger)
                    {
                        response = operation.Handler.Invoke(ledger, new[] { request });
                    }
                    WriteEnvelope(output, writer => operation.Response.Serialize(writer, response));
                }
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                AbsFault fault = (e as TargetInvocationException)?.InnerException as AbsFault ?? e as AbsFault
                    ?? new AbsFault("ServerException", "The ABS service failed: " + ((e as TargetInvocationException)?.InnerException ?? e).Message, true);
                output.SetLength(0);
                WriteEnvelope(output, writer => WriteFault(writer, fault, operation?.Fault ?? new XmlQualifiedName("WebServiceException", "")));
                context.Response.StatusCode = 500;
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = output.Length;
            output.Position = 0;
            output.CopyTo(context.Response.OutputStream);
            context.Response.Close();
        }

        private static object Deserialize(XmlSerializer serializer, XmlReader reader)
        {
            try
            {
                return serializer.Deserialize(reader);
            }
            catch (InvalidOperationException e)
            {
                throw new AbsFault("RequestFormatException", "The request could not be read: " + (e.InnerException ?? e).Message);
            }
        }

        private static void WriteEnvelope(Stream output, Action<XmlWriter> body)
        {
            using (XmlWriter writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNamespace);
                writer.WriteStartElement("s", "Body", SoapNamespace);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        private static void WriteFault(XmlWriter writer, AbsFault fault, XmlQualifiedName detail)
        {
            writer.WriteStartElement("s", "Fault", SoapNamespace);
            writer.WriteElementString("faultcode", fault.ServerException ? "s:Server" : "s:Client");
            writer.WriteElementString("faultstring", fault.Message);
            writer.WriteStartElement("detail");
            writer.WriteStartElement(detail.Name, detail.Namespace);
            writer.WriteElementString("serverException", "", fault.ServerException ? "true" : "false");
            writer.WriteElementString("exceptionType", "", fault.ExceptionType);
            writer.WriteElementString("exceptionMessage", "", fault.ExceptionType + ": " + fault.Message);
            writer.WriteElementString("publicMessage", "", fault.Message);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
            loop?.Wait(TimeSpan.FromSeconds(5));
        }
    }
}
