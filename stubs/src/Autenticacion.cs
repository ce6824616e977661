// Stand-in for the authentication service (servicioautenticacion, getSessionId): accepts a ticket
// the ticket stand-in issued, checks user and password against users.txt and opens a session that
// the reference and intervention services check.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WELRERIA.Stubs
{
    static class Autenticacion
    {
        const int SessionHours = 8;

        /// <summary>Sessions opened, by sesionId, with their expiration time.</summary>
        static readonly Dictionary<string, DateTime> Sessions = new Dictionary<string, DateTime>();
        /// <summary>Expiration time of the ticket each session was opened with, by sesionId.</summary>
        static readonly Dictionary<string, DateTime> TicketExpires = new Dictionary<string, DateTime>();

        internal static object Call(string op, XElement call)
        {
            if (op != "getSessionId")
                throw new SoapFault("Operación desconocida: " + op);
            XElement auth = Program.Child(call, "arg0");
            string token = Program.Text(auth, "ticket") ?? "", user = Program.Text(auth, "idUsuario");
            Wsaa.Ticket ticket;
            if (!Wsaa.Issued.TryGetValue(token, out ticket) || ticket.Sign != Program.Text(auth, "firma"))
                throw new SoapFault("Ticket de acceso inválido");
            if (ticket.Expires <= DateTime.Now)
                throw new SoapFault("xml.expirationTime.expired: el ticket de acceso ha expirado");
            string[] found = File.ReadAllLines(Path.Combine(Program.Dir, "users.txt"))
                .Where(l => !l.StartsWith("#"))
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .FirstOrDefault(u => u.Length == 3 && u[0] == user);
            if (found == null || found[1] != Program.Text(auth, "password"))
                throw new SoapFault("Usuario o contraseña incorrectos");

            string id = Guid.NewGuid().ToString("N");
            DateTime expires = DateTime.Now.AddHours(SessionHours);
            Sessions[id] = expires;
            TicketExpires[id] = ticket.Expires;
            return new XElement("return",
                new XElement("expTime", Program.Date(expires)),
                new XElement("sesionId", id),
                new XElement("tipoUsuario", found[2]),
                new XElement("versionObligatoria", "1"),
                new XElement("versionOpcional", "1"));
        }

        /// <summary>True for a sesion element opened here with a ticket that has expired since.</summary>
        internal static bool TicketExpired(XElement sesion)
        {
            DateTime expires;
            string id = Program.Text(sesion, "sesionId");
            return id != null && TicketExpires.TryGetValue(id, out expires) && expires <= DateTime.Now;
        }

        /// <summary>True for a sesion element whose sesionId was issued here and has not expired.</summary>
        internal static bool IsValid(XElement sesion)
        {
            DateTime expires;
            string id = Program.Text(sesion, "sesionId");
            return id != null && Sessions.TryGetValue(id, out expires) && expires > DateTime.Now;
        }
    }
}
