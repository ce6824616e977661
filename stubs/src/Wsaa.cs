// Stand-in for the ticket service (WsaaServerBeanService, loginCms): checks the CMS signature of
// the loginTicketRequest and answers a loginTicketResponse with a token and sign of its own,
// remembered for the authentication stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Xml.Linq;

namespace WELRERIA.Stubs
{
    /// <summary>
    /// Checks only the CMS signature against the certificate carried inside it (CheckSignature with
    /// true skips chain validation), so any self-made certificate passes, unlike the real ticket
    /// service, which refuses certificates it did not issue.
    /// </summary>
    static class Wsaa
    {
        internal static readonly XNamespace Ns = "http://wsaaws.wsaaclient/";

        internal class Ticket
        {
            public string Sign;
            public DateTime Expires;
        }

        /// <summary>Tickets issued, by token.</summary>
        internal static readonly Dictionary<string, Ticket> Issued = new Dictionary<string, Ticket>();

        static readonly RandomNumberGenerator Rng = RandomNumberGenerator.Create();

        internal static object Call(string op, XElement call)
        {
            if (op != "loginCms")
                throw new SoapFault("Operación desconocida: " + op);
            SignedCms cms = new SignedCms();
            try
            {
                cms.Decode(Convert.FromBase64String(Program.Text(call, "in0")));
                cms.CheckSignature(true);
            }
            catch (Exception e)
            {
                throw new SoapFault("cms.sign.invalid: firma del pedido inválida (" + e.Message + ")");
            }
            XDocument request = XDocument.Parse(Encoding.UTF8.GetString(cms.ContentInfo.Content));
            Func<string, string> field = n => request.Descendants(n).Select(e => e.Value).FirstOrDefault();
            DateTime expires = Program.Date(field("expirationTime"));
            if (expires <= DateTime.Now)
                throw new SoapFault("xml.expirationTime.expired: el pedido de ticket ha expirado");

            string token = Random(96), sign = Random(48);
            Issued[token] = new Ticket { Sign = sign, Expires = expires };
            XElement response = new XElement("loginTicketResponse", new XAttribute("version", "1.0"),
                new XElement("header",
                    new XElement("source", "CN=wsaa, O=stubs"),
                    new XElement("destination", field("destination")),
                    new XElement("uniqueId", field("uniqueId")),
                    new XElement("generationTime", field("generationTime")),
                    new XElement("expirationTime", field("expirationTime"))),
                new XElement("credentials", new XElement("token", token), new XElement("sign", sign)));
            return new XElement("loginCmsReturn", response.ToString(SaveOptions.DisableFormatting));
        }

        static string Random(int bytes)
        {
            byte[] b = new byte[bytes];
            Rng.GetBytes(b);
            return Convert.ToBase64String(b);
        }
    }
}
