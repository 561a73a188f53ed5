using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CsamsStub;
using Evnevo.CSAMED;
using Xunit;

namespace Security.Tests
{
    /// <summary>The CSAMS stand-in on the address SADB.ini names, for every test of 001.</summary>
    public class CsamsFixture : IDisposable
    {
        public readonly SoapHost Host = Program.StartFromSettings();

        public void Dispose()
        {
            Host.Stop();
        }

        /// <summary>The seeded user whose term runs (SADB.ini's service), authenticated.</summary>
        public static ClCSEDAccess Seeded()
        {
            var db = new ClCSEDAccess { SerialKey = "2010-0000-0000-0001", Password = "Seed@2026", ProductInfo = "sal00001" };
            Assert.Equal("001|正常終了", db.Authenticate());
            return db;
        }

        /// <summary>Adds a company and leaves it selected.</summary>
        public static int NewCompany(ClCSEDAccess db, string name)
        {
            db.CompanyName = name;
            db.PayYM = 202612;
            Assert.Equal("001|正常終了", db.AddCompanyData());
            return db.CompanyID;
        }
    }

    [CollectionDefinition("csams")]
    public class CsamsCollection : ICollectionFixture<CsamsFixture>
    {
    }

    /// <summary>
    /// Answers the dialogs that open on this thread's message loop while it is alive: each form
    /// is handed to answer, which may work its controls and returns the DialogResult to close it
    /// with (None leaves it as it is).
    /// </summary>
    public sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 200 };
        public readonly List<Form> Seen = new List<Form>();

        public DialogAnswerer(Func<Form, DialogResult> answer)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !Seen.Contains(f)).ToList())
                {
                    Seen.Add(form);
                    // Outside the Tick, so that a message box the answer opens is answered too.
                    form.BeginInvoke((Action)(() =>
                    {
                        DialogResult result = answer(form);
                        if (result != DialogResult.None)
                        {
                            form.DialogResult = result;
                        }
                    }));
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm), or null for another form.</summary>
        public static string MessageText(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field == null ? null : (string)field.GetValue(form);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
