// Replacement for the reference-tables service (servicioreferencia): getTablasModificadas and
// getTabla, served from tablas.xml (read on every call, so edits take effect at once). Every
// operation needs a session opened by the authentication stand-in.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WELRERIA.Stubs
{
    static class Referencia
    {
        internal static object Call(string op, XElement call)
        {
            if (!Autenticacion.IsValid(Program.Child(call, "arg1")))
                throw new SoapFault("Sesión inválida o expirada");
            XElement[] tables = XDocument.Load(Path.Combine(Program.Dir, "tablas.xml")).Root.Elements("table").ToArray();
            switch (op)
            {
                case "getTablasModificadas":
                    // A table without a change date is always listed: the proxy reads an empty answer
                    // as null, which the sign-in cannot take.
                    DateTime since = Program.Date(Program.Text(call, "arg0"));
                    return tables.Where(t => t.Attribute("changed") == null || Program.Date((string)t.Attribute("changed")) > since)
                        .Select(t => new XElement("return", (string)t.Attribute("name"))).ToArray();
                case "getTabla":
                    string name = Program.Text(call, "arg0");
                    XElement table = tables.FirstOrDefault(t => (string)t.Attribute("name") == name);
                    if (table == null)
                        throw new SoapFault("Tabla desconocida: " + name);
                    // A linkCode listing several codes (space separated) gives one row per code.
                    return table.Elements("row").SelectMany(r =>
                    {
                        string[] links = ((string)r.Attribute("linkCode") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        return (links.Length == 0 ? new string[] { null } : links).Select(link => new XElement("return",
                            new XElement("code", (string)r.Attribute("code")),
                            new XElement("description", (string)r.Attribute("description")),
                            link == null ? null : new XElement("linkCode", link)));
                    }).ToArray();
                default:
                    throw new SoapFault("Operación desconocida: " + op);
            }
        }
    }
}
