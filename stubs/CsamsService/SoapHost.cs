// Host of the CSAMS stand-in: serves a service object's methods over SOAP 1.1 (document/literal,
// wrapped) on an HttpListener, choosing the method by its SoapDocumentMethod action and reading
// and writing the messages with the XmlSerializer member mappings of its parameters, as the
// generated client does on its side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace CsamsStub
{
    public class SoapHost
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly object service;
        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();

        private class Operation
        {
            public MethodInfo Method;
            public XmlSerializer Request;
            public XmlSerializer Response;
        }

        public SoapHost(string prefix, object service)
        {
            this.service = service;
            listener.Prefixes.Add(prefix);
            var importer = new XmlReflectionImporter();
            foreach (MethodInfo m in service.GetType().GetMethods())
            {
                var soap = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(m, typeof(SoapDocumentMethodAttribute));
                if (soap == null)
                {
                    continue;
                }
                ParameterInfo[] ps = m.GetParameters();
                XmlReflectionMember[] input = ps.Where(p => !p.IsOut).Select(Member).ToArray();
                IEnumerable<XmlReflectionMember> result = m.ReturnType == typeof(void) ? new XmlReflectionMember[0] : new[]
                {
                    new XmlReflectionMember { MemberName = m.Name + "Result", MemberType = m.ReturnType, XmlAttributes = new XmlAttributes(m.ReturnTypeCustomAttributes) },
                };
                XmlReflectionMember[] output = result.Concat(ps.Where(p => p.ParameterType.IsByRef).Select(Member)).ToArray();
                operations[soap.Action] = new Operation
                {
                    Method = m,
                    Request = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(m.Name, soap.RequestNamespace, input, true) })[0],
                    Response = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(m.Name + "Response", soap.ResponseNamespace, output, true) })[0],
                };
            }
        }

        private static XmlReflectionMember Member(ParameterInfo p)
        {
            Type type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
            return new XmlReflectionMember { MemberName = p.Name, MemberType = type, XmlAttributes = new XmlAttributes(p) };
        }

        public void Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod != "POST")
            {
                Write(ctx, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("CSAMS stand-in"));
                return;
            }
            Operation op;
            string action = (ctx.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            try
            {
                if (!operations.TryGetValue(action, out op))
                {
                    throw new InvalidOperationException("unknown SOAPAction " + action);
                }
                var doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                XmlNode body = doc.GetElementsByTagName("Body", SoapNs)[0];
                object[] values = (object[])op.Request.Deserialize(new XmlNodeReader(body.ChildNodes.OfType<XmlElement>().First()));

                ParameterInfo[] ps = op.Method.GetParameters();
                object[] args = new object[ps.Length];
                for (int i = 0, v = 0; i < ps.Length; i++)
                {
                    args[i] = ps[i].IsOut ? null : values[v++];
                }
                object ret = op.Method.Invoke(service, args);
                var results = new List<object>();
                if (op.Method.ReturnType != typeof(void))
                {
                    results.Add(ret);
                }
                results.AddRange(ps.Where(p => p.ParameterType.IsByRef).Select(p => args[p.Position]));
                Write(ctx, 200, "text/xml; charset=utf-8", Envelope(w => op.Response.Serialize(w, results.ToArray())));
            }
            catch (Exception ex)
            {
                string message = (ex is TargetInvocationException ? ex.InnerException : ex).Message;
                Write(ctx, 500, "text/xml; charset=utf-8", Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", message);
                    w.WriteEndElement();
                }));
            }
        }

        private static byte[] Envelope(Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        private static void Write(HttpListenerContext ctx, int status, string contentType, byte[] data)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }
    }
}
