using Npgsql;
using Soneta.Business.App;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Windykacja.Tests
{
    /// <summary>One login for the whole run (the add-on's Config keeps the first one), on a database emptied first.</summary>
    public static class Host
    {
        private static readonly Lazy<Login> login = new Lazy<Login>(() =>
        {
            using (var c = new NpgsqlConnection(Environment.GetEnvironmentVariable("WINDYKACJA_DB") ?? WindykacjaHost.Program.DomyslnaBaza))
            {
                c.Open();
                using (var cmd = new NpgsqlCommand("DROP SCHEMA public CASCADE; CREATE SCHEMA public;", c)) cmd.ExecuteNonQuery();
            }
            return WindykacjaHost.Program.Zaloguj(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
        });

        public static Login Login => login.Value;

        /// <summary>Calls a handler of a view or window as its button would.</summary>
        public static void Kliknij(object widok, string handler, EventArgs e = null)
        {
            var t = widok.GetType();
            while (t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            var m = t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            try { m.Invoke(widok, m.GetParameters().Length == 0 ? null : new object[] { null, e ?? (m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null) }); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Pole<T>(object o, string nazwa)
        {
            var t = o.GetType();
            while (t.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) t = t.BaseType;
            return (T)t.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }
    }

    /// <summary>
    /// Answers the modal windows that open while it is alive, in order: each handler gets the window and its text
    /// (caption and labels) and returns the answer, or None to leave it for the next tick.
    /// </summary>
    public sealed class Okna : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly Queue<Func<Form, DialogResult>> odpowiedzi;
        private readonly HashSet<Form> obsluzone = new HashSet<Form>();
        public readonly List<string> Widziane = new List<string>();

        public Okna(params Func<Form, DialogResult>[] odpowiedzi)
        {
            this.odpowiedzi = new Queue<Func<Form, DialogResult>>(odpowiedzi);
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !obsluzone.Contains(f)).ToList())
                {
                    obsluzone.Add(f);
                    Widziane.Add(Tekst(f));
                    var wynik = this.odpowiedzi.Count > 0 ? this.odpowiedzi.Dequeue()(f) : DialogResult.Cancel;
                    if (wynik != DialogResult.None) f.DialogResult = wynik;
                }
            };
            timer.Start();
        }

        public static string Tekst(Control c) =>
            c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Tekst)) + (c is ListView l ? string.Join(" ", l.Items.Cast<ListViewItem>().Select(i => string.Join(":", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))) : "");

        public static Func<Form, DialogResult> Odpowiedz(DialogResult d) => f => d;

        /// <summary>Presses a button of the window after the answer returns, so the windows it opens are answered too.</summary>
        public static void Nacisnij(Form f, string przycisk) => f.BeginInvoke((Action)(() => Host.Pole<Button>(f, przycisk).PerformClick()));

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}

namespace Windykacja.Tests
{
    public static class Widoki
    {
        /// <summary>Shows a view in a window, as the host's main window holds it.</summary>
        public static T Pokaz<T>(T widok) where T : Control
        {
            var okno = new Form { Width = 1300, Height = 800 };
            widok.Dock = DockStyle.Fill;
            okno.Controls.Add(widok);
            okno.Show();
            Application.DoEvents();
            return widok;
        }

        /// <summary>Focuses the first row of the view that matches.</summary>
        public static void Wybierz(DevExpress.XtraGrid.Views.Grid.GridView widok, Func<object, bool> warunek)
        {
            for (int i = 0; i < widok.RowCount; i++)
                if (warunek(widok.GetRow(i))) { widok.FocusedRowHandle = i; return; }
            throw new InvalidOperationException("brak wiersza");
        }
    }
}

namespace Windykacja.Tests
{
    using ModułWindykacja.Class;
    using ModułWindykacja.Forms;
    using ModułWindykacja.Model;
    using ModułWindykacja.Model.Entities;
    using ModułWindykacja.Model.Enums;
    using ModułWindykacja.Model.Tools;

    public static class Procesy
    {
        /// <summary>A case saved through the model at the given stages (no handler moves a case on).</summary>
        public static int Nowy(int idKnt, int[] rozrachunki, params EtapyWindykacjiEnum[] etapy)
        {
            var _ = Host.Login;
            var s = DataConnector.Instance.OpenSession();
            var p = new ProcesWindykacji { NumerPelny = "TEST/" + idKnt, IdKontrahenta = idKnt, NazwaKontrahenta = "K" + idKnt, DataRozpoczecia = DateTime.Today };
            foreach (var id in rozrachunki)
            {
                var r = ModelBase.SGetById<RozrachumekWind>(id, s);
                p.ProcesRozrachunek.Add(new ProcesRozrachunek { ProcesWindykacji = p, RozrachumekWind = r, Aktywny = true });
                p.KwotaRazem += r.Kwota;
                p.KwotaSplacona += r.Kwota - r.DoRozliczenia;
            }
            p.KwotaNaStartProcesu = p.KworaPozostala;
            foreach (var e in etapy)
                p.EtapyProcesu.Add(new EtapyProcesu { ProcesWindykacji = p, Etap = e, Nazwa = Enums.StringValueOf(e), Data = DateTime.Today, Kwota = p.KwotaNaStartProcesu });
            p.Save(s);
            return p.Id;
        }

        public static ProcesWindykacjaForm Okno(int id)
        {
            var okno = new ProcesWindykacjaForm(id, Soneta.Business.Context.Empty.Clone(Config.Instance.Login.CreateSession(false, true)));
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        public static Soneta.Ksiega.PKEwidencja Pk(Guid guid) =>
            (Soneta.Ksiega.PKEwidencja)Soneta.Core.CoreModule.GetInstance(Config.Instance.Login.CreateSession(false, false)).DokEwidencja[guid];

        /// <summary>The case as the database holds it now.</summary>
        public static ProcesWindykacji Wczytaj(int id) => ModelBase.SGetById<ProcesWindykacji>(id, DataConnector.Instance.OpenSession());

        /// <summary>Fills a PK dialog (amount, and kind where asked) and presses its OK.</summary>
        public static Func<Form, DialogResult> Wpisz(string kwota, string rodzaj = null) => f =>
        {
            Host.Pole<Control>(f, f is ModułWindykacja.Forms.Tools.PodajKwoteForm ? "kwotaEdit" : "kwota").Text = kwota;
            if (rodzaj != null) Host.Pole<Control>(f, "rodzajCombo").Text = rodzaj;
            Okna.Nacisnij(f, "okButton");
            return DialogResult.None;
        };
    }
}
