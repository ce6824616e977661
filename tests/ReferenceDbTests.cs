/*
 * Checks the local reference tables directly, without forms: each test empties a table with
 * Delete, inserts rows and reads them back. The constructor readies the test database before every
 * test, because xUnit creates a new instance of the class for each test.
 */
using System.Linq;
using WELRERIA.Data;
using Xunit;

namespace Tests
{
    /// <summary>The reference tables as the sign-in refills them and the forms read them.</summary>
    public class ReferenceDbTests
    {
        public ReferenceDbTests() { TestDb.Ready(); }

        [Fact]
        public void RefTableIsRefilledListedByDescriptionAndFoundByCode()
        {
            CAduanaDb db = new CAduanaDb();
            // A row inserted before Delete must not survive it, which the null lookup of "OLD"
            // below confirms.
            db.Insert(new CRef("OLD", "Vieja"));
            db.Delete();
            db.Insert(new CRef("PAR", "Paraguari"));
            db.Insert(new CRef("ASU", "Asuncion"));

            // The rows come back with ASU before PAR, even though PAR was inserted first.
            Assert.Equal(new[] { "ASU", "PAR" }, db.Gets().Select(r => r.Id));
            Assert.Equal("Paraguari", db.GetById("PAR").Descripcion);
            Assert.Null(db.GetById("OLD"));
        }

        [Fact]
        public void AtributoGetByIdMatchesCodeObjectAndLink()
        {
            CAtributoDb db = new CAtributoDb();
            db.Delete();
            db.Insert(new CAtributo("BUQUE", "INTERVENCION", "OBLI", "DMP"));
            db.Insert(new CAtributo("BUQUE", "INTERVENCION", "PROH", "DMA"));

            // Two rows share code and object but differ in the last argument, and each is found
            // separately, so the lookup uses all three keys.
            Assert.Equal("OBLI", db.GetById("BUQUE", "INTERVENCION", "DMP").Descripcion);
            Assert.Equal("PROH", db.GetById("BUQUE", "INTERVENCION", "DMA").Descripcion);
            Assert.Null(db.GetById("BUQUE", "CONTENEDORES", "DMP"));
        }

        [Fact]
        public void PuertoGetsByCountryGivesOnlyThatCountrysPorts()
        {
            CPuertoDb db = new CPuertoDb();
            db.Delete();
            db.Insert(new CPuerto("PYASU", "Asuncion", "PRY"));
            db.Insert(new CPuerto("PYVIL", "Villeta", "PRY"));
            db.Insert(new CPuerto("ARBUE", "Buenos Aires", "ARG"));

            // The result is sorted here, so the test does not depend on the order in which
            // GetsByCountry returns ports.
            Assert.Equal(new[] { "PYASU", "PYVIL" }, db.GetsByCountry("PRY").Select(p => p.Id).OrderBy(s => s));
            Assert.Empty(db.GetsByCountry("BRA"));
        }

        [Fact]
        public void OpeDelegadoKeepsLongUserCodes()
        {
            COpeDelegadoDb db = new COpeDelegadoDb();
            db.Delete();
            // A user code of 19 characters must round-trip as the lookup key.
            db.Insert(new CRef("operador.delegado01", "D123"));

            Assert.Equal("D123", db.GetById("operador.delegado01").Descripcion);
            Assert.Null(db.GetById("otro.usuario"));
        }
    }
}
