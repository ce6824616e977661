/*
 * Runs the intervention query window end to end against the service. Sent builds and submits one
 * intervention through serviciostemp. Query signs in, sends one or more interventions, opens
 * FrmSelIntervenciones from the main menu and runs the query. The tests then select grid rows,
 * press the window's buttons, and compare Ui.Messages with the texts the window is expected to
 * show. State reads an intervention's status back from the service, so results are checked on the
 * server as well as in the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.DataBase;
using WELRERIA.Forms;
using WELRERIA.Utilities;
using WELRERIA.Welreria;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 8 to 11: sent interventions queried, viewed, changed, cancelled and approved from FrmSelIntervenciones.</summary>
    public class QueryTests
    {
        /// <summary>Sends an intervention (land transport, two goods lines, a container, an invoice and a MIC/DTA) through the program's proxy; its id.</summary>
        static string Sent()
        {
            // The bill number takes the last eight digits of the clock ticks: ticks ending in
            // 12345678 give "CQ12345678". The container condition "L" and currency "USD" are what
            // the view test later expects to see shown as descriptions.
            intervencion i = new intervencion
            {
                aduDestino = "002", medioTransp = "4", nroConocimiento = "CQ" + DateTime.Now.Ticks % 100000000,
                destinatario = "ACME", montoFob = "100.00", montoFlete = "10.00", montoSeguro = "1.00",
                paisPuerto = "ARG", puerto = "ARBUE", consolidado = "N", fraccionado = "N",
                lineas = new[] {
                    new linea { tipoEmbalaje = "05", natMerc = "TELAS", cantParBultos = "1", cantTotBultos = "1", pesoParBultos = "10", pesoTotBultos = "10" },
                    new linea { tipoEmbalaje = "99", natMerc = "CAJAS", cantParBultos = "3", cantTotBultos = "3", pesoParBultos = "5", pesoTotBultos = "5" } },
                contenedores = new[] { new contenedor { condicion = "L", medida = "20", numero = "CONT1" } },
                facturas = new[] { new factura { codMoneda = "USD", monto = "100.00", numero = "F1" } },
                datosMediosTransp = new[] { new micDta { matricula = "ABC123", nroMicDta = "MIC1", capacidad = "20" } }
            };
            reciboIntervencion r = new serviciostemp().agregarIntervencion(i, Session.CurrentSessionAsWelreria);
            // A message code of "0" counts as success; any other code fails the test before the id
            // is returned.
            Assert.Equal("0", r.recibo.codMensaje);
            return r.idIntervencion;
        }

        /// <summary>Signs in, sends count interventions, opens the query from the menu and runs "Consultar"; the window.</summary>
        static FrmSelIntervenciones Query(string user, string password, out string[] ids, int count = 1)
        {
            // Closing an earlier menu window keeps Ui.Menu() and the MdiChildren lookups pointing
            // at the window of this sign-in.
            if (Ui.Menu() != null) Ui.Menu().Close();
            Ui.StoreSecuritySettings();
            FrmMenuPrincipal menu = Ui.SignIn(user, password);
            Assert.NotNull(menu);
            // Sending comes after the sign-in because Sent uses the current session; the ids are
            // kept in the order they were sent.
            ids = Enumerable.Range(0, count).Select(n => Sent()).ToArray();
            Ui.Get<ToolStripMenuItem>(menu, "consultarIntervTSMItem").PerformClick();
            // Single fails the test unless the menu item opened exactly one query window.
            FrmSelIntervenciones form = menu.MdiChildren.OfType<FrmSelIntervenciones>().Single();
            Ui.Click(form, "CIbtnConsultar");
            return form;
        }

        static DataGridView Grid(FrmSelIntervenciones form)
        {
            return Ui.Get<DataGridView>(form, "CIdgvIntervenciones");
        }

        /// <summary>Selects the grid rows of those ids as clicks on their row headers do under Mono: the current row stays where it was.</summary>
        static void Select(FrmSelIntervenciones form, params string[] ids)
        {
            // Every row is assigned, so a row whose id is not listed ends up deselected. The id is
            // read from the second cell, and Contains compares it with Equals, so a string cell
            // matches by value.
            foreach (DataGridViewRow row in Grid(form).Rows)
                row.Selected = ids.Contains(row.Cells[1].Value);
        }

        static string[] GridIds(FrmSelIntervenciones form)
        {
            // The cast expects every id cell to hold a string or null.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
        }

        static string State(string id)
        {
            // The status is the receipt's message text, and the tests check only how it ends.
            return new serviciostemp().consultarIntervencion(id, Session.CurrentSessionAsWelreria).recibo.mensaje;
        }

        /// <summary>Answers the reason window (FrmMotivoAnul) when it opens.</summary>
        static void AnswerReason(string reason)
        {
            // This must be armed before the click that opens the modal reason window, because that
            // click does not return until the window closes. The timer disposes itself at the
            // first visible FrmMotivoAnul, so it answers only once.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                FrmMotivoAnul f = Application.OpenForms.OfType<FrmMotivoAnul>().FirstOrDefault();
                if (f == null || !f.Visible) return;
                timer.Dispose();
                Ui.Get<TextBox>(f, "txtBMotivo").Text = reason;
                Ui.Click(f, "btnAceptar");
            };
            timer.Start();
        }

        [Fact]
        public void QueryFillsTheGridAndClearEmptiesIt()
        {
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids);
                Assert.Contains(ids[0], GridIds(form));
                Ui.Click(form, "CIbtnLimpiar");
                Assert.Empty(GridIds(form));
                // Clearing the grid is expected to show no message.
                Assert.Empty(Ui.Messages);
                Ui.Menu().Close();
            });
        }

        [Fact]
        public void ViewLoadsTheSentInterventionReadOnlyIntoItsDataSets()
        {
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids);
                Select(form, ids[0]);
                Ui.Click(form, "CIbtnVisualizar");
                FrmIntervenciones view = Ui.Menu().MdiChildren.OfType<FrmIntervenciones>().Single();
                // Viewing opens FrmIntervenciones in mode "C", and the last assertion checks that
                // its inputs are locked.
                Assert.Equal("C", view.Mode);
                Assert.Equal("ACME", Ui.Get<TextBox>(view, "DGTTtxtBDestinatario").Text);
                // The port combo's SelectedValue is expected to be the port code, not its name.
                Assert.Equal("ARBUE", Ui.Get<ComboBox>(view, "DGTTcbPuerto").SelectedValue);
                Assert.Equal(2, Ui.Get<LineaMercaderiasDS>(view, "lineaMercaderiasDS").Tables[0].Rows.Count);
                // The codes sent in Sent are expected to come back as descriptions in the form's
                // data sets.
                Assert.Equal("LLENO", Ui.Get<ContenedoresDS>(view, "contenedoresDS").Tables[0].Rows[0]["Condicion"]);
                Assert.Equal("DOLAR ESTADOUNIDENSE", Ui.Get<FacturasDS>(view, "facturasDS").Tables[0].Rows[0]["Moneda"]);
                Assert.Equal("MIC1", Ui.Get<MicDtaDS>(view, "micDtaDS").Tables[0].Rows[0]["NroMicDta"]);
                Assert.False(Ui.Get<TextBox>(view, "DGTTtxtBDestinatario").Enabled || Ui.Get<Button>(view, "DGTTbtnInsertar").Enabled);
                Assert.Empty(Ui.Messages);
                Ui.Menu().Close();
            });
        }

        [Fact]
        public void EditStoresTheChangeLocallyAsModified()
        {
            // The sign-in downloads every reference table again, ATRIBUTO among them (other tests change it).
            TestDb.Ready();
            new CFechaActTablasDb().Delete();
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids);
                Select(form, ids[0]);
                Ui.Click(form, "CIbtnEditar");
                FrmIntervenciones edit = Ui.Menu().MdiChildren.OfType<FrmIntervenciones>().Single();
                // Editing opens the same form, but in mode "M".
                Assert.Equal("M", edit.Mode);
                Ui.Get<TextBox>(edit, "DGTTtxtBObs").Text = "cambio";
                Ui.Click(edit, "DGTTbtnInsertar");
                Assert.Equal(new[] { "La intervención fue registrada exitosamente" }, Ui.Messages);
                // Exactly one locally stored record must exist for the edited intervention. The
                // following asserts expect state "M", the observation upper-cased, and both goods
                // lines kept.
                CIntervencion stored = new CIntervencionDb().GetByIntervId(ids[0]).Single();
                Assert.Equal("M", stored.Estado);
                Assert.Equal("CAMBIO", stored.Obs);
                Assert.Equal(2, new CLineaDb().GetByIntervId(stored.Id).count);
                Ui.Menu().Close();
            });
        }

        [Fact]
        public void CancelAsksTheReasonCancelsTheSelectedAndReloads()
        {
            Ui.Run(() =>
            {
                string[] ids;
                // Two interventions are sent and selected. A third, sent after the query ran, is
                // not in the grid until it reloads.
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids, 2);
                string later = Sent();
                Select(form, ids);
                // The queued "Yes" answers the confirmation question that comes before the reason
                // window.
                Ui.Answers.Enqueue("Yes");
                AnswerReason(" falta documento ");
                Ui.Click(form, "CIbtnAnular");
                Assert.Equal("Las intervenciones seleccionadas fueron anuladas exitosamente", Ui.Messages.Last());
                // Each selected intervention must end with the trimmed, upper-case reason, while
                // the unselected one stays registered.
                Assert.All(ids, id => Assert.EndsWith("anulada: FALTA DOCUMENTO", State(id)));
                Assert.EndsWith("registrada", State(later));
                // The later intervention shows up only because the grid was queried again after
                // cancelling.
                Assert.Contains(later, GridIds(form));
                Ui.Menu().Close();
            });
        }

        [Fact]
        public void ApproveApprovesTheSelectedAndReloads()
        {
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids);
                string later = Sent();
                Select(form, ids[0]);
                // This user's approve button must be enabled once a row is selected.
                Assert.True(Ui.Get<Button>(form, "CIbtnAprobar").Enabled);
                Ui.Answers.Enqueue("Yes");
                Ui.Click(form, "CIbtnAprobar");
                Assert.Equal("Las intervenciones seleccionadas fueron aprobadas exitosamente", Ui.Messages.Last());
                Assert.EndsWith("aprobada", State(ids[0]));
                Assert.Contains(later, GridIds(form));
                Ui.Menu().Close();
            });
        }

        /// <summary>
        /// Both users may cancel, but their approve button stays disabled.
        /// </summary>
        [Theory]
        [InlineData("delegado2", "clave2")]
        [InlineData("transp", "clave3")]
        public void UsersWithoutTheRightCannotApprove(string user, string password)
        {
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query(user, password, out ids);
                Select(form, ids[0]);
                Assert.True(Ui.Get<Button>(form, "CIbtnAnular").Enabled);
                Assert.False(Ui.Get<Button>(form, "CIbtnAprobar").Enabled);
                Ui.Click(form, "CIbtnAprobar");
                // Clicking the disabled button must leave the intervention registered.
                Assert.EndsWith("registrada", State(ids[0]));
                Ui.Menu().Close();
            });
        }

        [Fact]
        public void RangesOfMoreThan31DaysAreRefused()
        {
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids);
                DateTimePicker from = Ui.Get<DateTimePicker>(form, "CIdtpFechaDesde"), to = Ui.Get<DateTimePicker>(form, "CIdtpFechaHasta");
                // With the end date today, a start 32 days back is over the limit. The message is
                // shown and the grid keeps its earlier rows.
                from.Value = DateTime.Today.AddDays(-32);
                Ui.Click(form, "CIbtnConsultar");
                Assert.Equal(new[] { "Sólo puede consultar en un rango de 30 días" }, Ui.Messages);
                Assert.Contains(ids[0], GridIds(form));
                // 31 days before the day of the intervention: allowed, and empty.
                to.Value = DateTime.Today.AddDays(-1);
                // With the end date yesterday, the range is 31 days and is accepted. Single counts
                // only the earlier message, and the grid is empty because today's intervention
                // falls outside the range.
                Ui.Click(form, "CIbtnConsultar");
                Assert.Single(Ui.Messages);
                Assert.Empty(GridIds(form));
                Ui.Menu().Close();
            });
        }

        [Fact]
        public void AnExpiredSessionIsRenewedAndTheQueryRetried()
        {
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids);
                Ui.Click(form, "CIbtnLimpiar");
                // A session id the service does not know should be renewed silently and the query
                // retried.
                Session.CurrentSessionAsWelreria.sesionId = "caducada";
                Ui.Click(form, "CIbtnConsultar");
                Assert.Empty(Ui.Messages);
                Assert.Contains(ids[0], GridIds(form));
                Assert.NotEqual("caducada", Session.CurrentSessionAsWelreria.sesionId);
                Ui.Menu().Close();
            });
        }

        [Fact]
        public void ASessionWhoseTicketExpiredIsRenewedAndTheGridFilledAnew()
        {
            Ui.Run(() =>
            {
                string[] ids;
                FrmSelIntervenciones form = Query("delegado", "clave1", out ids);
                // A session opened with a ticket of two seconds: once it has expired, the service
                // refuses the session with the fault xml.expirationTime.expired.
                Session.CurrentTicket = TicketTests.Factory("secreto", 2000).getTicket();
                // This reopens the session on the two-second ticket, and the sleep below outlasts
                // that ticket.
                Session.GetAuthSession("delegado", "clave1", false);
                System.Threading.Thread.Sleep(2500);
                Ui.Click(form, "CIbtnConsultar");
                Assert.Empty(Ui.Messages);
                // Assert.Single with a value requires the id to appear exactly once, so the
                // renewal must not fill the grid twice; the next line also rules out any other
                // duplicate.
                Assert.Single(GridIds(form), ids[0]);
                Assert.Equal(GridIds(form).Distinct(), GridIds(form));
                // More than an hour of validity left shows that a new full-length ticket replaced
                // the two-second one.
                Assert.True(Session.CurrentTicket.expirationTime > DateTime.Now.AddHours(1));
                Ui.Menu().Close();
            });
        }
    }
}
