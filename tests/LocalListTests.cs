/*
 * UI tests of the window that lists locally stored interventions, edits them and sends them to the
 * intervention service. Local writes rows straight into the database, Select marks grid rows by
 * their local id, and Send presses the send button and reads the two FrmResult lists. The tests
 * follow one intervention from entry through edit to a send that removes it locally, check how a
 * session code 60, a service fault and an expired ticket are handled, and check the values edit
 * mode loads into the form's data sets. Rows a test leaves behind are deleted in finally blocks.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.Forms;
using WELRERIA.Utilities;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 7 and 11: the local interventions (FrmEnviarIntervLocales), their edit and their send.</summary>
    public class LocalListTests
    {
        /// <summary>A stored intervention of delegado (land, one goods line of "BULTOS").</summary>
        static int Local(string state, string intervId)
        {
            // State "P" with no service id is sent as a new intervention and "M" with an id as a
            // change to one, as the send tests expect; the bill number carries the time to the
            // millisecond.
            CIntervencion i = new CIntervencion
            {
                IdIntervencion = intervId, NroConocimiento = "L" + DateTime.Now.ToString("HHmmssfff"), AduDestino = "002",
                MedioTransp = "4", Destinatario = "LOCAL SA", MontoFob = 10m, IdUsuario = "delegado", TipoUsuario = "D", Estado = state
            };
            i.Lineas = new CLinea.LineaCollection();
            // 12.6 packages and 5.25 kg come back as "13" and "5.250" in edit mode.
            i.Lineas.add(new CLinea { TipoEmbalaje = "99", CantTotBultos = 12.6m, CantParBultos = 12.6m, PesoTotBultos = 5.25m, PesoParBultos = 5.25m, NatMerc = "ROPA" });
            return new CIntervencionDb().Insert(i);
        }

        /// <summary>Selects the grid rows of these local ids, the last one current.</summary>
        static void Select(FrmEnviarIntervLocales list, params int[] ids)
        {
            DataGridView grid = Ui.Get<DataGridView>(list, "ILdgvIntervenciones");
            // Each id must match exactly one row's first cell, compared as a boxed int; Single
            // throws otherwise.
            DataGridViewRow[] rows = ids.Select(id => grid.Rows.Cast<DataGridViewRow>().Single(r => id.Equals(r.Cells[0].Value))).ToArray();
            // The current cell is set first because moving it changes the selection; the selection
            // is then cleared and rebuilt with every requested row.
            grid.CurrentCell = rows.Last().Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grid.ClearSelection();
            foreach (DataGridViewRow row in rows) row.Selected = true;
        }

        /// <summary>Presses "Enviar" and returns what FrmResult lists (registered, refused), closing it.</summary>
        static string[][] Send(FrmEnviarIntervLocales list)
        {
            string[][] lists = null;
            // The result window is read and closed from timer ticks, every 50 ms on the UI thread,
            // so this works whether or not the click returns before FrmResult closes.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                FrmResult result = Application.OpenForms.OfType<FrmResult>().FirstOrDefault(r => r.Visible);
                // Until a result window is visible, ticks do nothing.
                if (result == null) return;
                timer.Stop();
                // Index 0 holds the registered items' texts, index 1 the refused ones.
                lists = new[] { "lvRegistradas", "lvNoRegistradas" }
                    .Select(n => Ui.Get<ListView>(result, n).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()).ToArray();
                Ui.Click(result, "btnAceptar");
            };
            timer.Start();
            Ui.Click(list, "ILbtnAceptar");
            // Waits for a tick to fill lists; the finally disposes the timer even when the wait
            // fails.
            try { Ui.Until(() => lists != null, 20); }
            finally { timer.Dispose(); }
            return lists;
        }

        [Fact]
        public void AddedInterventionIsListedEditedAndSent()
        {
            Interv.Run(menu =>
            {
                FrmEnviarIntervLocales list = Interv.Open<FrmEnviarIntervLocales>(menu, "intervLocalesTSMItem");
                // After Agregar, the load item opens the entry window in insert mode ("I").
                Ui.Click(list, "ILbtnAgregar");
                Ui.Get<ToolStripMenuItem>(menu, "cargarIntervTSMItem").PerformClick();
                FrmIntervenciones f = Application.OpenForms.OfType<FrmIntervenciones>().Single();
                Assert.Equal("I", f.Mode);
                string number = "T7" + DateTime.Now.ToString("HHmmssff");
                Interv.Fill(f, number);
                Ui.Click(f, "DGTTbtnInsertar");
                // The local id is found by the unique bill number.
                int id = Interv.Stored(number).Id;
                f.Close();

                list = Interv.Open<FrmEnviarIntervLocales>(menu, "intervLocalesTSMItem");
                Select(list, id);
                Ui.Click(list, "ILbtnEditar");
                f = Application.OpenForms.OfType<FrmIntervenciones>().Single();
                // Editar opens the same window in mode "E", loaded with the stored values.
                Assert.Equal("E", f.Mode);
                Assert.Equal(number, Ui.Get<TextBox>(f, "DGTTtxtBNroConocimiento").Text);
                Assert.Equal(2, Interv.Rows(f, "LMdgvLineaMercaderias"));
                Interv.Type(f, "DGTTtxtBDestinatario", "OTRO DESTINATARIO");
                Ui.Click(f, "DGTTbtnInsertar");
                // The same save button serves for edits, answering with "modificada".
                Assert.Equal("La intervención fue modificada exitosamente", Ui.Messages.Last());
                Assert.Equal("OTRO DESTINATARIO", new CIntervencionDb().Get(id).Destinatario);
                // The container survives the update as one row.
                Assert.Equal(1, new CContenedorDb().GetByIntervId(id).count);
                f.Close();

                list = Interv.Open<FrmEnviarIntervLocales>(menu, "intervLocalesTSMItem");
                Select(list, id);
                string[][] result = Send(list);
                // A registered id is the current year followed by six digits, e.g. the year then
                // "000123".
                Assert.Matches("^" + DateTime.Now.Year + "\\d{6}$", result[0].Single());
                Assert.Empty(result[1]);
                // A registered intervention is deleted from the local database, and the progress
                // bar is hidden again.
                Assert.Null(new CIntervencionDb().Get(id));
                Assert.False(Ui.Get<ProgressBar>(list, "progressBar1").Visible);
            });
        }

        [Fact]
        public void SendRenewsTheSessionOnCode60AndListsOtherCodesAsRefused()
        {
            Interv.Run(menu =>
            {
                int added = Local("P", null), changed = Local("M", "X" + DateTime.Now.ToString("HHmmssff"));
                try
                {
                    FrmEnviarIntervLocales list = Interv.Open<FrmEnviarIntervLocales>(menu, "intervLocalesTSMItem");
                    // The first row sent gets "60", renews the session and is sent again; the change
                    // of an id the service does not know gets "10".
                    Session.CurrentSessionAsWelreria.sesionId = "desconocida";
                    Select(list, added, changed);
                    string[][] result = Send(list);

                    // After the renewal the session id differs from the unknown one set above.
                    Assert.NotEqual("desconocida", Session.CurrentSessionAsWelreria.sesionId);
                    // Only the added row is registered; the change is refused.
                    Assert.Single(result[0]);
                    Assert.Null(new CIntervencionDb().Get(added));
                    string refused = "Id: " + new CIntervencionDb().Get(changed).IdIntervencion + " - Error: No existe la intervención";
                    // StartsWith allows more text after the service's message.
                    Assert.StartsWith(refused, result[1].Single());
                }
                finally { new CIntervencionDb().Delete(changed); }
            });
        }

        [Fact]
        public void AFaultOtherThanAnExpiredTicketIsListedAsRefusedAndTheRowsKept()
        {
            Interv.Run(menu =>
            {
                // Both rows are inserted before the address changes, so only the send is affected.
                int added = Local("P", null), changed = Local("M", "X" + DateTime.Now.ToString("HHmmssff"));
                // The intervention service's address, pointed at a path the server does not serve.
                ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(FrmLogin).Assembly
                    .GetType("WELRERIA.Properties.Settings").GetProperty("Default").GetValue(null);
                // The setting is changed in memory through the indexer and restored in finally, so
                // later tests reach the right address.
                string url = (string)settings["WELRERIA_Welreria_serviciostemp"];
                settings["WELRERIA_Welreria_serviciostemp"] = url + "-otro";
                try
                {
                    FrmEnviarIntervLocales list = Interv.Open<FrmEnviarIntervLocales>(menu, "intervLocalesTSMItem");
                    Select(list, added, changed);
                    string[][] result = Send(list);

                    Assert.Empty(result[0]);
                    string fault = "Servicio desconocido: /serviciostemp-otro";
                    Assert.Equal(new[] { "Id: " + new CIntervencionDb().Get(changed).IdIntervencion + " - Error: " + fault, fault }, result[1].OrderBy(m => m));
                    // A refused row stays in the local database.
                    Assert.NotNull(new CIntervencionDb().Get(added));
                }
                finally
                {
                    settings["WELRERIA_Welreria_serviciostemp"] = url;
                    new CIntervencionDb().Delete(added);
                    new CIntervencionDb().Delete(changed);
                }
            });
        }

        [Fact]
        public void JustExpiredTicketIsRenewedAndAnOlderOneAsksToSignInAgain()
        {
            Interv.Run(menu =>
            {
                int id = Local("P", null);
                FrmEnviarIntervLocales list = Interv.Open<FrmEnviarIntervLocales>(menu, "intervLocalesTSMItem");
                Select(list, id);

                // An hour past expiry, the send asks to sign in again; the queued "Cancel" is the
                // answer given to that dialog, so nothing is sent and the row stays.
                Session.CurrentTicket.expirationTime = DateTime.Now.AddHours(-1);
                Ui.Answers.Enqueue("Cancel");
                Ui.Click(list, "ILbtnAceptar");
                Assert.StartsWith("Ha expirado el tiempo de utilización del ticket de acceso.", Ui.Messages.Last());
                Assert.NotNull(new CIntervencionDb().Get(id));

                // Only two minutes past expiry, the ticket is renewed without asking and the row
                // is sent.
                Session.CurrentTicket.expirationTime = DateTime.Now.AddMinutes(-2);
                Assert.Single(Send(list)[0]);
                Assert.True(Session.CurrentTicket.expirationTime > DateTime.Now);
                Assert.Null(new CIntervencionDb().Get(id));
            });
        }

        [Fact]
        public void EditModeLoadsTheStoredDetailsIntoTheDataSets()
        {
            Interv.Run(menu =>
            {
                // Starts from a stored row and adds one container, invoice and MIC/DTA through
                // Update.
                CIntervencion stored = new CIntervencionDb().Get(Local("P", null));
                CIntervencionDb db = new CIntervencionDb();
                stored.Contenedores = new CContenedor.ContenedorCollection();
                stored.Contenedores.add(new CContenedor { Numero = "ABCU7654321", Medida = "40", Condicion = "V" });
                stored.Facturas = new CFactura.FacturaCollection();
                stored.Facturas.add(new CFactura { Numero = "F-9", CodMoneda = "EUR", Monto = 99.5m });
                stored.MicDtas = new CMicDta.MicDtaCollection();
                stored.MicDtas.add(new CMicDta { NroMicDta = "M9", Matricula = "BBB222", Capacidad = 2 });
                // The line is reloaded before Update, since Update replaces the details with
                // exactly those on the object.
                stored.Lineas = new CLineaDb().GetByIntervId(stored.Id);
                db.Update(stored);
                try
                {
                    // The form is built directly in edit mode for this local id, not through the
                    // list.
                    FrmIntervenciones f = new FrmIntervenciones("E", stored.Id, null);
                    f.MdiParent = menu;
                    f.Show();
                    Func<string, DataRow> row = ds => Ui.Get<DataSet>(f, ds).Tables[0].Rows.Cast<DataRow>().Single();
                    // A row with no service id gives an empty IntervId.
                    Assert.Equal("", f.IntervId);
                    Assert.Equal("LOCAL SA", Ui.Get<TextBox>(f, "DGTTtxtBDestinatario").Text);
                    // The data sets hold display text: "99" as "BULTOS", 12.6 packages as "13",
                    // 5.25 kg as "5.250".
                    Assert.Equal(new object[] { "BULTOS", "13", "5.250" }, new[] { "TipoEmbalaje", "CantTotBultos", "PesoTotBultos" }.Select(c => row("lineaMercaderiasDS")[c]));
                    // "40" and "V" show as "40 PIES" and "VACIO"; below, EUR shows as "EURO", 99.5
                    // as "99.50" and capacity 2 as "2.00".
                    Assert.Equal(new object[] { "ABCU7654321", "40 PIES", "VACIO" }, new[] { "Numero", "Medida", "Condicion" }.Select(c => row("contenedoresDS")[c]));
                    Assert.Equal(new object[] { "EURO", "99.50" }, new[] { "Moneda", "Monto" }.Select(c => row("facturasDS")[c]));
                    Assert.Equal("2.00", row("micDtaDS")["Capacidad"]);
                    // The MIC/DTA grid shows its one row.
                    Assert.Equal(1, Interv.Rows(f, "MTdgvMediosTransporte"));
                }
                finally { db.Delete(stored.Id); }
            });
        }
    }
}
