// Stand-in for the hosts of the program's web services: one HttpListener on 127.0.0.1 (port from
// App.config) answering SOAP 1.1 in the form the proxies send (an operation element holding
// unqualified arg0, arg1, ...; answers <opResponse> holding unqualified <return> elements) at /wsaa
// (ticket service), /autenticacion (authentication), /referencia (reference tables) and
// /serviciostemp (interventions).
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WELRERIA.Stubs
{
    /// <summary>Answered as a SOAP Fault whose faultstring is the message (with an empty detail, which
    /// the proxies need to throw a plain SoapException).</summary>
    class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    static class Program
    {
        static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        internal static readonly XNamespace SessionNs = "http://session.ws.welreria.sofia.sif.com.py/";
        /// <summary>Folder of the exe, where the data files are copied.</summary>
        internal static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        static void Main()
        {
            string prefix = "http://127.0.0.1:" + ConfigurationManager.AppSettings["port"] + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Escuchando en " + prefix);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception e) { Console.WriteLine(e); }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            XElement answer;
            int status = 200;
            try
            {
                XElement call = XDocument.Load(ctx.Request.InputStream).Root.Element(Env + "Body").Elements().First();
                string op = call.Name.LocalName;
                Console.WriteLine(DateTime.Now.ToString("s") + " " + path + " " + op);
                XNamespace ns = SessionNs;
                object result;
                switch (path)
                {
                    case "/wsaa": ns = Wsaa.Ns; result = Wsaa.Call(op, call); break;
                    case "/autenticacion": result = Autenticacion.Call(op, call); break;
                    case "/referencia": result = Referencia.Call(op, call); break;
                    case "/serviciostemp": result = Serviciostemp.Call(op, call); break;
                    default: throw new SoapFault("Servicio desconocido: " + path);
                }
                answer = new XElement(ns + (op + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", ns), result);
            }
            catch (Exception e)
            {
                Console.WriteLine("  Fault: " + e.Message);
                status = 500;
                answer = new XElement(Env + "Fault", new XElement("faultcode", e is SoapFault ? "soap:Server" : "soap:Client"),
                    new XElement("faultstring", e.Message), new XElement("detail"));
            }
            XElement envelope = new XElement(Env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Env),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Env + "Body", answer));
            byte[] bytes = new UTF8Encoding(false).GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>The child of that local name (parameters and members come unqualified), or null.</summary>
        internal static XElement Child(XElement e, string name)
        {
            return e == null ? null : e.Elements().FirstOrDefault(c => c.Name.LocalName == name);
        }

        /// <summary>The child's text, or null when it is missing or xsi:nil.</summary>
        internal static string Text(XElement e, string name)
        {
            XElement c = Child(e, name);
            return c == null || (string)c.Attribute(Xsi + "nil") == "true" ? null : c.Value;
        }

        /// <summary>An xs:dateTime as local time (one without offset is taken as local).</summary>
        internal static DateTime Date(string s)
        {
            return XmlConvert.ToDateTime(s.Trim(), XmlDateTimeSerializationMode.Local);
        }

        internal static string Date(DateTime d)
        {
            return XmlConvert.ToString(d, XmlDateTimeSerializationMode.Local);
        }
    }
}
