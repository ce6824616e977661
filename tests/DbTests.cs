/*
 * Integration tests of the local database layer against a file in the testdb folder. One checks
 * that InitDb creates every table and keeps existing rows on a second run, one that a failed
 * commit at Close still leaves the shared connection usable, and three that CIntervencionDb
 * stores, filters, replaces and deletes an intervention with its containers, lines, invoices and
 * MIC/DTAs. TestDb.Ready initializes the database once per process for the tests that need it.
 * Parallel runs are turned off for the whole assembly, since these tests share the singleton
 * CFireBirdDB.Instance and one database file.
 */
using System.Data;
using System.IO;
using System.Linq;
using WELRERIA.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The local database as the program readies it at start (PathDB=testdb in App.config).</summary>
    internal static class TestDb
    {
        /// <summary>
        /// Set only after InitDb returns, so a failed initialization is retried on the next call; a
        /// plain static flag without locking, which relies on test parallelization being disabled.
        /// </summary>
        private static bool _ready;

        public static void Ready()
        {
            if (_ready) return;
            // InitDb puts the file inside this folder, which has to exist first, as the first test
            // shows.
            Directory.CreateDirectory("testdb");
            new CMainDb().InitDb();
            _ready = true;
        }
    }

    public class DbTests
    {
        [Fact]
        public void InitDbCreatesTheFileInsidePathDbAndKeepsItsRows()
        {
            string file = Path.Combine("testdb", "WelreriaDB.fdb");
            Directory.CreateDirectory("testdb");
            // Removing the file makes InitDb create it from nothing; File.Delete does nothing when
            // the file is absent.
            File.Delete(file);
            new CMainDb().InitDb();
            Assert.True(File.Exists(file));

            CFireBirdDB.Instance.Open();
            DataTable tables;
            // The finally closes the connection even when reading the schema throws.
            try { tables = CFireBirdDB.Instance.Tables; } finally { CFireBirdDB.Instance.Close(); }
            foreach (string t in new[] { "SEC_CONFIG", "TABLAS", "PROXY", "OPE_DELEGADOS", "MEDIO_TRANSPORTE",
                "PAIS_TRASBORDO", "PAIS_PUERTO", "PUERTOS", "COMPANIA_AEREA", "MEDIDA_CONTENEDOR",
                "CONDICION_CONTENEDOR", "ADUANA", "MONEDA", "EMBALAJE", "FORMULARIO", "ATRIBUTO",
                "INTERVENCIONES", "LINEAS", "MIC_DTA", "FACTURAS", "CONTENEDORES" })
                Assert.True(tables.Select("TABLE_NAME = '" + t + "'").Length == 1, t);

            // A row inserted after creation, then a second InitDb on the existing file: the row
            // must survive, so InitDb must not recreate a file that is already there.
            new CAduanaDb().Insert(new CRef("ASU", "Asuncion"));
            new CMainDb().InitDb();
            Assert.Equal("Asuncion", new CAduanaDb().GetById("ASU").Descripcion);
        }

        [Fact]
        public void ACommitThatFailsAtCloseStillClosesTheConnection()
        {
            TestDb.Ready();
            CFireBirdDB db = CFireBirdDB.Instance;
            db.WithTransaction = true;
            db.Open();
            // The shared transaction ends early, so the outermost Close cannot commit it.
            db.GetCommand("SELECT 1 FROM RDB$DATABASE").Transaction.Commit();
            // Close throws on the failed commit, yet the following Open and Close must work and a
            // later query must still return a result, which shows the connection was closed.
            Assert.ThrowsAny<System.Exception>(() => db.Close());
            db.Open();
            db.Close();
            Assert.NotNull(new CAduanaDb().Gets());
        }
    }

    public class IntervencionDbTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; Ready makes
        /// only the first call do any work.
        /// </summary>
        public IntervencionDbTests() { TestDb.Ready(); }

        /// <summary>
        /// Builds an unsaved intervention with one detail of each kind; only the user, user type
        /// and container number vary between calls.
        /// </summary>
        private static CIntervencion NewIntervention(string user, string userType, string container)
        {
            CIntervencion i = new CIntervencion();
            i.IdIntervencion = "I1"; i.NroConocimiento = "BL-1"; i.AduDestino = "ASU"; i.MedioTransp = "1";
            i.MontoFob = 10.5m; i.IdUsuario = user; i.TipoUsuario = userType; i.Estado = "P";
            i.Contenedores = new CContenedor.ContenedorCollection();
            i.Contenedores.add(new CContenedor { Numero = container, Medida = "20", Condicion = "L" });
            i.Lineas = new CLinea.LineaCollection();
            i.Lineas.add(new CLinea { TipoEmbalaje = "CJ", CantTotBultos = 3, PesoTotBultos = 1.25m, NatMerc = "Ropa" });
            i.Facturas = new CFactura.FacturaCollection();
            i.Facturas.add(new CFactura { Numero = "F-1", CodMoneda = "USD", Monto = 99.5m });
            i.MicDtas = new CMicDta.MicDtaCollection();
            i.MicDtas.add(new CMicDta { NroMicDta = "M1", Matricula = "ABC123", Capacidad = 2 });
            return i;
        }

        [Fact]
        public void InsertStoresTheHeaderAndEveryDetailUnderItsId()
        {
            // Insert returns the new local id under which Get and each detail table find the rows.
            int id = new CIntervencionDb().Insert(NewIntervention("u-ins", "D", "ABCU1234567"));

            CIntervencion got = new CIntervencionDb().Get(id);
            Assert.Equal("BL-1", got.NroConocimiento);
            Assert.Equal(10.5m, got.MontoFob);
            Assert.Equal("P", got.Estado);
            CContenedor c = Assert.Single(new CContenedorDb().GetByIntervId(id).ToArray());
            Assert.Equal("ABCU1234567", c.Numero);
            Assert.Equal(1.25m, Assert.Single(new CLineaDb().GetByIntervId(id).ToArray()).PesoTotBultos);
            Assert.Equal("USD", Assert.Single(new CFacturaDb().GetByIntervId(id).ToArray()).CodMoneda);
            Assert.Equal("ABC123", Assert.Single(new CMicDtaDb().GetByIntervId(id).ToArray()).Matricula);
            // An id with no row gives null rather than an exception.
            Assert.Null(new CIntervencionDb().Get(id + 1000));
        }

        [Fact]
        public void GetsByUserGivesCarriersOnlyTheirOwnAndOthersAlsoTheCarriers()
        {
            CIntervencionDb db = new CIntervencionDb();
            int own = db.Insert(NewIntervention("u-del", "D", "C1"));
            int carrier = db.Insert(NewIntervention("u-car", "T", "C2"));
            int other = db.Insert(NewIntervention("u-other", "D", "C3"));

            // A delegate ("D") sees their own and the carrier's ("T") interventions but not
            // another delegate's; the carrier sees only its own, so exactly the one id.
            var forDelegate = db.GetsByUser("u-del", "D").Select(i => i.Id).ToList();
            Assert.Contains(own, forDelegate);
            Assert.Contains(carrier, forDelegate);
            Assert.DoesNotContain(other, forDelegate);
            Assert.Equal(new[] { carrier }, db.GetsByUser("u-car", "T").Select(i => i.Id));
        }

        [Fact]
        public void UpdateReplacesTheDetailsAndDeleteRemovesEverything()
        {
            CIntervencionDb db = new CIntervencionDb();
            CIntervencion interv = NewIntervention("u-upd", "D", "OLD");
            int id = db.Insert(interv);
            // Insert writes the new Id back into the container object it was given; that id is
            // checked again after Update.
            int oldContainer = interv.Contenedores[0].Id;

            interv.Estado = "M";
            interv.Contenedores.add(new CContenedor { Numero = "NEW", Medida = "40", Condicion = "V" });
            // Update deletes the old detail rows and inserts the current ones, so the old
            // container id no longer exists while "OLD" comes back under a new id; descending
            // order puts "OLD" before "NEW".
            db.Update(interv);
            Assert.Equal("M", db.Get(id).Estado);
            Assert.Null(new CContenedorDb().Get(oldContainer));
            Assert.Equal(new[] { "OLD", "NEW" }, new CContenedorDb().GetByIntervId(id).ToArray().Select(c => c.Numero).OrderByDescending(n => n));
            // The goods line, left unchanged on the object, is stored again as a single row.
            Assert.Single(new CLineaDb().GetByIntervId(id).ToArray());

            // Delete removes the header and the rows of all four detail tables.
            db.Delete(id);
            Assert.Null(db.Get(id));
            Assert.Empty(new CContenedorDb().GetByIntervId(id).ToArray());
            Assert.Empty(new CLineaDb().GetByIntervId(id).ToArray());
            Assert.Empty(new CFacturaDb().GetByIntervId(id).ToArray());
            Assert.Empty(new CMicDtaDb().GetByIntervId(id).ToArray());
        }
    }
}
