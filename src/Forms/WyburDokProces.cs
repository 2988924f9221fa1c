/*
 * Dialogs for choosing documents for a collection process. The base form loads the customer's open
 * receivables into a grid with a tick column. On OK it passes the ticked rows to the derived
 * class's Zatwierdz. WyburDokProces, a derived class, creates a new process from them; Podepnij
 * stores one active link per ticked document.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Model.Enums;
using ModułWindykacja.Model.Tools;
using Soneta.Business;
using Soneta.CRM;
using Soneta.Kasa;
using Soneta.Types;

namespace ModułWindykacja.Forms
{
    /// <summary>One open receivable offered for a process; Wybrany is the tick.</summary>
    public class DokumentWybor
    {
        /// <summary>
        /// The only column the grid lets the user edit.
        /// </summary>
        public bool Wybrany { get; set; }
        public int Id { get; set; }
        public string Numer { get; set; }
        public DateTime Data { get; set; }
        public DateTime Termin { get; set; }
        public decimal Kwota { get; set; }
        /// <summary>
        /// The amount still to settle; the process's start amount is the sum of these.
        /// </summary>
        public decimal DoRozliczenia { get; set; }
    }

    /// <summary>
    /// Base of the dialogs that tick a customer's open receivables for a collection process:
    /// the grid, the query and the OK rule (at least one tick).
    /// </summary>
    public abstract class WyborDokumentowForm : XtraForm
    {
        /// <summary>
        /// Null until Wczytaj runs; the OK handler treats null as an empty list.
        /// </summary>
        protected List<DokumentWybor> Dokumenty;
        /// <summary>
        /// Set by Wczytaj; WyburDokProces reads its name when it creates the process.
        /// </summary>
        protected Kontrahent Kontrahent;

        /// <summary>
        /// Derived constructors run after this one and call Wczytaj, so the grid exists before data
        /// is bound to it.
        /// </summary>
        protected WyborDokumentowForm() => InitializeComponent();

        /// <summary>
        /// The customer's receivables (B) open after <paramref name="data"/> with something left to
        /// settle, dated within <paramref name="okres"/>, leaving out the index IDs in
        /// <paramref name="pomin"/>.
        /// </summary>
        protected void Wczytaj(Context context, FromTo okres, Date data, int idKnt, ISet<int> pomin)
        {
            var session = context.Login.CreateSession(false, false);
            var kasa = KasaModule.GetInstance(session);
            Kontrahent = CRMModule.GetInstance(session).Kontrahenci[idKnt];
            // The range starts the day after data, e.g. with data 31 March it starts on 1 April. A
            // row stays only if it is of type B, has more than zero left, falls within okres and
            // is not in pomin. Rows come out sorted by date.
            Dokumenty = new SubTable(kasa.RozrachunkiIdx.WgPodmiotDataRozliczenia[Kontrahent], new FromTo(data + 1, Date.MaxValue))
                .Cast<RozrachunekIdx>()
                .Where(x => x.Typ == TypRozrachunku.B && x.DoRozliczenia.Value > 0 && x.Data >= okres.From && x.Data <= okres.To && !pomin.Contains(x.ID))
                .Select(x => new DokumentWybor { Id = x.ID, Numer = x.Numer, Data = x.Data, Termin = x.Termin, Kwota = x.Kwota.Value, DoRozliczenia = x.DoRozliczenia.Value })
                .OrderBy(x => x.Data).ToList();
            // The grid edits these same objects, so a tick sets Wybrany on the item that the OK
            // handler reads.
            grid.DataSource = Dokumenty;
        }

        /// <summary>Acts on the ticked documents; false keeps the dialog open.</summary>
        protected abstract bool Zatwierdz(List<DokumentWybor> wybrane);

        /// <summary>Links the ticked documents to the process (active) and saves each link.</summary>
        protected static void Podepnij(ProcesWindykacji proces, List<DokumentWybor> wybrane, NHibernate.ISession session)
        {
            // If one document is missing from the index, the exception stops the loop; links
            // already saved before it are not undone here.
            foreach (var dok in wybrane)
            {
                var link = new ProcesRozrachunek
                {
                    ProcesWindykacji = proces,
                    RozrachumekWind = RozrachumekWind.SGetById<RozrachumekWind>(dok.Id, session) ?? throw new InvalidOperationException($"Brak dokumentu {dok.Numer} w indeksie rozrachunków."),
                    Aktywny = true
                };
                // The link is added to the process's collection before it is saved, so the process
                // object lists it at once.
                proces.ProcesRozrachunek.Add(link);
                link.Save(session);
            }
        }

        /// <summary>
        /// With no tick, or when Zatwierdz fails or returns false, the dialog stays open.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            var wybrane = (Dokumenty ?? new List<DokumentWybor>()).Where(x => x.Wybrany).ToList();
            if (wybrane.Count == 0)
            {
                XtraMessageBox.Show("Nie zaznaczono żadnego dokumentu.");
                return;
            }
            try
            {
                if (Zatwierdz(wybrane)) DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message when there is one, e.g. the database error
                // under an NHibernate wrapper.
                XtraMessageBox.Show($"Błąd szczegóły: {(ex.InnerException ?? ex).Message}");
            }
        }

        private void anulujButton_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        #region Kod wygenerowany przez projektanta
        private GridControl grid;
        private GridView gridView;
        private SimpleButton okButton;
        private SimpleButton anulujButton;

        private void InitializeComponent()
        {
            grid = new GridControl();
            gridView = new GridView();
            okButton = new SimpleButton();
            anulujButton = new SimpleButton();
            var kolumny = new[] { ("Wybrany", "Wybierz"), ("Numer", "Numer"), ("Data", "Data"), ("Termin", "Termin"), ("Kwota", "Kwota"), ("DoRozliczenia", "Do rozliczenia") }
                .Select((c, i) => { var col = new GridColumn { FieldName = c.Item1, Caption = c.Item2, Name = "col" + c.Item1, Visible = true, VisibleIndex = i }; col.OptionsColumn.AllowEdit = i == 0; return col; })
                .ToArray();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // grid
            grid.Location = new Point(12, 12);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.Size = new Size(660, 340);
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // gridView
            gridView.Columns.AddRange(kolumny);
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = true;
            // okButton
            okButton.Location = new Point(516, 362);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.Text = "OK";
            okButton.Click += okButton_Click;
            // anulujButton
            anulujButton.Location = new Point(597, 362);
            anulujButton.Name = "anulujButton";
            anulujButton.Size = new Size(75, 23);
            anulujButton.Text = "Anuluj";
            anulujButton.Click += anulujButton_Click;
            // WyborDokumentowForm
            ClientSize = new Size(684, 397);
            Controls.AddRange(new Control[] { grid, okButton, anulujButton });
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wybór dokumentów do procesu windykacji";
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Starts a collection process: the user ticks the customer's open receivables that no
    /// process holds yet; OK creates the process, its links and its first stage.
    /// </summary>
    public class WyburDokProces : WyborDokumentowForm
    {
        private readonly int _idKnt;

        /// <summary>The process created on OK.</summary>
        public ProcesWindykacji ProcesWindykacji;

        /// <summary>
        /// Rows returned by ProcesRozrachunek.LoadRozrachunekIdAll are not offered. The session is
        /// only needed for that query.
        /// </summary>
        public WyburDokProces(Context context, FromTo okres, Date data, int idKnt)
        {
            _idKnt = idKnt;
            using (var s = DataConnector.Instance.OpenSession())
            {
                Wczytaj(context, okres, data, idKnt, new HashSet<int>(ProcesRozrachunek.LoadRozrachunekIdAll(s).Select(x => x.Id)));
            }
        }

        protected override bool Zatwierdz(List<DokumentWybor> wybrane)
        {
            // Example: two documents with Kwota 1000 and 500 and DoRozliczenia 800 and 500. Then
            // suma is 1300, KwotaRazem 1500 and KwotaSplacona 200.
            var suma = wybrane.Sum(x => x.DoRozliczenia);
            using (var s = DataConnector.Instance.OpenSession())
            {
                var proces = new ProcesWindykacji
                {
                    IdKontrahenta = _idKnt,
                    NazwaKontrahenta = Kontrahent.Nazwa,
                    DataRozpoczecia = DateTime.Today,
                    KwotaNaStartProcesu = suma,
                    // As the window recalculates them: whole amounts, and what is already settled on them.
                    KwotaRazem = wybrane.Sum(x => x.Kwota),
                    KwotaSplacona = wybrane.Sum(x => x.Kwota - x.DoRozliczenia)
                };
                // The first save assigns the Id that the number below is built from.
                proces.Save(s);
                // The number follows the process's id: WIN/<id>/<year of start>.
                proces.NumerPelny = $"WIN/{proces.Id}/{DateTime.Today.Year}";
                // The links are saved in the same session as the process they point to.
                Podepnij(proces, wybrane, s);
                // A new process always starts at this stage, with the amount that is open at the
                // start.
                var etap = EtapyWindykacjiEnum.PrzedsadoweWezwanieDoZaplaty;
                proces.EtapyProcesu.Add(new EtapyProcesu { ProcesWindykacji = proces, Etap = etap, Nazwa = Enums.StringValueOf(etap), Data = DateTime.Now, Kwota = suma });
                // The second save stores the number and the first stage.
                proces.Save(s);
                ProcesWindykacji = proces;
            }
            return true;
        }
    }
}
