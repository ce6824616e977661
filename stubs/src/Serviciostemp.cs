// Replacement for the intervention service (serviciostemp): keeps in memory the interventions it
// receives (as the XML elements received), with registration date and state, and answers every
// operation of the program's proxy. Codes: "0" done, "10" unknown id or not allowed in its state,
// "60" unknown or expired session; a session whose ticket has expired gets the fault
// xml.expirationTime.expired.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WELRERIA.Stubs
{
    /// <summary>
    /// Each call passes its checks in order: known operation name, then the ticket of the last
    /// argument (taken as the sesion), then the session itself, then, except for
    /// agregarIntervencion and consultarIntervenciones, that arg0 names a stored id. New ids are
    /// the current year followed by a six-digit counter that starts again at zero when the process
    /// restarts. consultarIntervenciones reads arg0 and arg1 as dates and keeps interventions
    /// registered on either day or between them.
    /// </summary>
    static class Serviciostemp
    {
        class Stored
        {
            public XElement Data;
            public DateTime Registered;
            public string State = "registrada";
            public string Reason;
        }

        static readonly SortedDictionary<string, Stored> Interventions = new SortedDictionary<string, Stored>();
        static int last;

        static readonly string[] Operations = { "agregarIntervencion", "modificarIntervencion", "anularIntervencion",
            "aprobarIntervencion", "consultarIntervencion", "consultarIntervenciones" };

        internal static object Call(string op, XElement call)
        {
            if (Array.IndexOf(Operations, op) < 0)
                throw new SoapFault("Operación desconocida: " + op);
            if (Autenticacion.TicketExpired(call.Elements().LastOrDefault()))
                throw new SoapFault("xml.expirationTime.expired: el ticket de la sesión ha expirado");
            if (!Autenticacion.IsValid(call.Elements().LastOrDefault()))
                return Reply(op, "60", "Sesión inválida o expirada");
            string id = Program.Text(call, "arg0");
            Stored s = null;
            if (op != "agregarIntervencion" && op != "consultarIntervenciones" && (id == null || !Interventions.TryGetValue(id, out s)))
                return Reply(op, "10", "No existe la intervención " + id);
            switch (op)
            {
                case "agregarIntervencion":
                    id = DateTime.Now.Year + (++last).ToString("D6");
                    Interventions[id] = new Stored { Data = Copy(Program.Child(call, "arg0")), Registered = DateTime.Now };
                    return new XElement("return", new XElement("idIntervencion", id), Recibo("0", "Intervención " + id + " registrada"));
                case "modificarIntervencion":
                    if (s.State != "registrada")
                        return Reply(op, "10", "La intervención " + id + " está " + s.State + " y no puede modificarse");
                    s.Data = Copy(Program.Child(call, "arg1"));
                    return Reply(op, "0", "Intervención " + id + " modificada");
                case "anularIntervencion":
                    if (s.State == "anulada")
                        return Reply(op, "10", "La intervención " + id + " ya está anulada");
                    s.State = "anulada";
                    s.Reason = Program.Text(call, "arg1");
                    return Reply(op, "0", "Intervención " + id + " anulada");
                case "aprobarIntervencion":
                    if (s.State != "registrada")
                        return Reply(op, "10", "La intervención " + id + " está " + s.State + " y no puede aprobarse");
                    s.State = "aprobada";
                    return Reply(op, "0", "Intervención " + id + " aprobada");
                case "consultarIntervenciones":
                    DateTime from = Program.Date(id).Date, to = Program.Date(Program.Text(call, "arg1")).Date;
                    return new XElement("return",
                        Interventions.Where(p => p.Value.Registered.Date >= from && p.Value.Registered.Date <= to)
                            .Select(p => new XElement("intervenciones", new XElement("idIntervencion", p.Key), Copy(p.Value.Data))),
                        Recibo("0", "Consulta realizada"));
                default: // consultarIntervencion
                    return new XElement("return", Copy(s.Data), Recibo("0", "Intervención " + id + " " + s.State + (s.Reason == null ? "" : ": " + s.Reason)));
            }
        }

        /// <summary>The received element's content under the name the answers use.</summary>
        static XElement Copy(XElement data)
        {
            return new XElement("intervencion", data.Elements());
        }

        static XElement Recibo(string code, string message)
        {
            return new XElement("recibo", new XElement("codMensaje", code), new XElement("mensaje", message));
        }

        /// <summary>An answer without data, in the shape the operation returns.</summary>
        static XElement Reply(string op, string code, string message)
        {
            if (op == "modificarIntervencion" || op == "anularIntervencion" || op == "aprobarIntervencion")
                return new XElement("return", new XElement("codMensaje", code), new XElement("mensaje", message));
            return new XElement("return", Recibo(code, message));
        }
    }
}
