using ModułWindykacja.Folder;
using ModułWindykacja.Grids;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Forms.Folders;
using Soneta.Kasa;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WindykacjaHost
{
    /// <summary>
    /// Example host: does the ERP host's part and no more. It fills the host stand-in from the data file named on the
    /// command line, logs in to the database of the WINDYKACJA_DB setting, opens the add-on's folder and shows its views
    /// and the payment worker in one window.
    /// </summary>
    public static class Program
    {
        public const string DomyslnaBaza = "Host=127.0.0.1;Port=5432;Database=windykacja;Username=windykacja;Password=windykacja";

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // As the host does for an add-on's handler that throws: the message is shown and the program goes on.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.GetBaseException().Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            string plik = args.Length > 0 ? args[0] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.xml");
            Login login = Zaloguj(plik);
            Application.Run(new OknoGlowne(login));
        }

        /// <summary>Loads the host data file into a login and opens the add-on's folder in its context, as the host does.</summary>
        public static Login Zaloguj(string plik)
        {
            var baza = new SqlDatabase { ConnectionString = Environment.GetEnvironmentVariable("WINDYKACJA_DB") ?? DomyslnaBaza };
            Login login = Login.Load(plik, baza);
            new FolderWindykacja(new RootFolder(new Context(login)), new Folders());
            return login;
        }

        /// <summary>Offers each worker that the add-on registers for the row's type: sets its [Context] properties and calls its [Action] method.</summary>
        public static void UruchomAkcje(object wiersz, Context context, MethodInfo akcja)
        {
            object worker = Activator.CreateInstance(akcja.DeclaringType);
            foreach (var p in akcja.DeclaringType.GetProperties().Where(p => p.IsDefined(typeof(ContextAttribute))))
                p.SetValue(worker, p.PropertyType.IsInstanceOfType(wiersz) ? wiersz : context);
            akcja.Invoke(worker, null);
        }

        public static MethodInfo[] Akcje(Type typWiersza) =>
            typeof(FolderWindykacja).Assembly.GetCustomAttributes<WorkerAttribute>()
                .Where(w => w.RowType.IsAssignableFrom(typWiersza))
                .SelectMany(w => w.Worker.GetMethods().Where(m => m.IsDefined(typeof(ActionAttribute)))).ToArray();
    }

    public class OknoGlowne : Form
    {
        public OknoGlowne(Login login)
        {
            Text = "Moduł Windykacja - " + login.Operator.Name;
            Size = new System.Drawing.Size(1300, 800);
            var zakladki = new TabControl { Dock = DockStyle.Fill };
            Dodaj(zakladki, "Należności", () => new GridNaleznosciKnt(false));
            Dodaj(zakladki, "Windykacja", () => new GridNaleznosciWindykacja());
            Dodaj(zakladki, "Procesy aktywne", () => new GridPorcesyAktywne());
            Dodaj(zakladki, "Procesy nieaktywne", () => new GridPorcesyNieaktywney());
            Dodaj(zakladki, "Wpłaty", () => Wplaty(login));
            Controls.Add(zakladki);
        }

        /// <summary>A tab whose view is opened afresh each time the tab is opened, as the host opens a view; the first tab opens at once.</summary>
        private static void Dodaj(TabControl zakladki, string tytul, Func<Control> widok)
        {
            var strona = new TabPage(tytul) { Name = tytul };
            zakladki.TabPages.Add(strona);
            if (zakladki.TabPages.Count == 1) Otworz(strona, widok);
            zakladki.Selected += (s, e) => { if (e.TabPage == strona) Otworz(strona, widok); };
        }

        private static void Otworz(TabPage strona, Func<Control> widok)
        {
            foreach (var stary in strona.Controls.Cast<Control>().ToList()) stary.Dispose();
            Control c = widok();
            c.Dock = DockStyle.Fill;
            strona.Controls.Add(c);
        }

        /// <summary>The host's payments list with the worker actions registered for payments.</summary>
        private static Control Wplaty(Login login)
        {
            var session = login.CreateSession(false, false);
            var context = new Context(login, session);
            var panel = new Panel();
            var lista = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (var pole in new[] { "NumerDokumentu", "Typ", "Wartość", "Opis" })
                lista.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = pole, HeaderText = pole, Width = 200 });
            lista.DataSource = KasaModule.GetInstance(session).Zaplaty.Cast<Zaplata>().ToList();
            var pasek = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            foreach (var akcja in Program.Akcje(typeof(Zaplata)))
            {
                var przycisk = new Button { Text = akcja.GetCustomAttribute<ActionAttribute>().Caption, AutoSize = true };
                przycisk.Click += (s, e) => { if (lista.CurrentRow?.DataBoundItem is Zaplata z) Program.UruchomAkcje(z, context, akcja); };
                pasek.Controls.Add(przycisk);
            }
            panel.Controls.Add(lista);
            panel.Controls.Add(pasek);
            return panel;
        }
    }
}
