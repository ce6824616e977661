/*
 * Opens the reason dialog through FrmSelIntervenciones' private showFormMotivoAnul and checks what
 * reaches the owner. The dialog is modal, so ShowMotivoAnul starts a 50 ms timer before the call,
 * and the timer keeps firing while the dialog runs. Once a visible FrmMotivoAnul exists, the timer
 * stops itself and hands the dialog to the answer callback, which must close it.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WELRERIA.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Job 9's reason dialog: FrmMotivoAnul as FrmSelIntervenciones opens it.</summary>
    public class MotivoAnulTests
    {
        /// <summary>Runs FrmSelIntervenciones.showFormMotivoAnul, answering the modal dialog with answer.</summary>
        static DialogResult ShowMotivoAnul(FrmSelIntervenciones owner, System.Action<FrmMotivoAnul> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                FrmMotivoAnul dialog = Application.OpenForms.OfType<FrmMotivoAnul>().FirstOrDefault();
                // Ticks that come before the dialog is shown do nothing, so the answer never runs
                // on a form that is not yet displayed.
                if (dialog == null || !dialog.Visible) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            try
            {
                // Reflection is used because the method is non-public, and the cast expects it to
                // return a DialogResult.
                return (DialogResult)typeof(FrmSelIntervenciones).GetMethod("showFormMotivoAnul", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, null);
            }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void TheReasonReachesTheOwnerAndCancelGivesCancel()
        {
            Ui.Run(() =>
            {
                FrmSelIntervenciones owner = new FrmSelIntervenciones();
                DialogResult ok = ShowMotivoAnul(owner, d =>
                {
                    Ui.Get<TextBox>(d, "txtBMotivo").Text = " falta documento ";
                    Ui.Click(d, "btnAceptar");
                });
                Assert.Equal(DialogResult.OK, ok);
                // Surrounding spaces are expected to be trimmed and the text upper-cased before it
                // reaches the owner.
                Assert.Equal("FALTA DOCUMENTO", owner.MotivoAnulacion);

                // Resetting the property lets the cancel case show that cancelling leaves it
                // untouched.
                owner.MotivoAnulacion = "";
                DialogResult cancel = ShowMotivoAnul(owner, d =>
                {
                    Ui.Get<TextBox>(d, "txtBMotivo").Text = "otro";
                    Ui.Click(d, "btnCancelar");
                });
                Assert.Equal(DialogResult.Cancel, cancel);
                Assert.Equal("", owner.MotivoAnulacion);
                owner.Dispose();
            });
        }
    }
}
