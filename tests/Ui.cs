using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WELRERIA.Data;
using WELRERIA.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: runs a test on one UI thread, answers the
    /// program's message boxes and keeps what they said, and signs in through the login window.
    /// </summary>
    internal static class Ui
    {
        /// <summary>Texts of the message boxes shown during the current Run, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Texts of the buttons to press on the next message boxes; the first button otherwise.</summary>
        public static readonly Queue<string> Answers = new Queue<string>();

        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        /// <summary>
        /// Runs the test body on the one UI thread of the tests, which answers the message boxes.
        /// Under Mono every window of the process posts its asynchronous completions to the thread
        /// that made the first synchronization context, so all windows live on that one thread.
        /// </summary>
        public static void Run(Action body)
        {
            lock (Work)
            {
                if (uiThread == null)
                {
                    uiThread = new Thread(() =>
                    {
                        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                        timer.Tick += delegate { AnswerMessageBoxes(); };
                        timer.Start();
                        foreach (Action a in Work.GetConsumingEnumerable()) a();
                    });
                    uiThread.IsBackground = true;
                    uiThread.SetApartmentState(ApartmentState.STA);
                    uiThread.Start();
                }
            }
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Messages.Clear();
            Answers.Clear();
            Work.Add(() =>
            {
                // A quit left by a closed main menu (Application.Exit) would end the next modal loop.
                Application.DoEvents();
                try { body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.WaitOne();
            if (error != null) throw new Exception(error.Message, error);
        }

        static Thread uiThread;

        static void AnswerMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                f.Controls.OfType<Button>().First(b => answer == null || b.Text == answer).PerformClick();
            }
        }

        /// <summary>Pumps the UI thread's messages until done() holds.</summary>
        public static void Until(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("Messages: " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A control or other field of a window, by its name in the designer.</summary>
        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Stores the test certificate as the security settings, as FrmSecConfig does.</summary>
        public static void StoreSecuritySettings()
        {
            TestDb.Ready();
            CConfigDb configDb = new CConfigDb();
            configDb.Delete();
            configDb.Insert(new CConfig { CertificateStorePath = TicketTests.Keystore, CertificateKey = "secreto", SSLCertificateStore = "" });
        }

        /// <summary>
        /// Signs in through the login window's "Aceptar" and waits for the main menu, or for the
        /// login window to give up (null then).
        /// </summary>
        public static FrmMenuPrincipal SignIn(string user, string password)
        {
            FrmLogin login = new FrmLogin();
            login.Show();
            login.txtBUser.Text = user;
            login.txtBPassword.Text = password;
            Click(login, "btnAceptar");
            Until(() => Menu() != null || Get<ProgressBar>(login, "progressBar1").Visible == false);
            return Menu();
        }

        public static FrmMenuPrincipal Menu()
        {
            return Application.OpenForms.OfType<FrmMenuPrincipal>().FirstOrDefault();
        }
    }
}
