/*
 * A DevExpress grid view that lists Kontrahent records with their receivables split into overdue
 * buckets, and lets the user open, export, report on and start a windykacja process for a selected
 * row. The constructor opens a business context and an NHibernate session, binds the filter
 * editors to a GridFiltr, and calls FillGrid. FillGrid builds one KntNaleznosciInfo per Kontrahent
 * through NalEx, then FilterGrid restores the user's saved layout and binds a copy of the list.
 * The edit and double-click handlers recompute a single row in place through Nal. The grid layout
 * is stored per user in UstawieniaGrid through _session, which Dispose closes.
 */
#pragma warning disable CS8618
#pragma warning disable IDE1006

using System.Collections.Generic;
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using Soneta.Business.Forms;
using Soneta.Business.Forms.Folders;
using Soneta.CRM;
using Soneta.Types;
using ModułWindykacja.Class;
using ModułWindykacja.Model;
using ModułWindykacja.Model.Class;
using ModułWindykacja.Model.Tools;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Raporty;
using System.Linq;
using System.Diagnostics;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Soneta.Business;
using Soneta.Kasa;
using DevExpress.XtraReports.UI;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Forms;


namespace ModułWindykacja.Grids
{
    /// <summary>
    /// The view holds two data sources for its whole lifetime. _context wraps a business login
    /// session and serves Soneta reads and child forms. _session is the NHibernate session used for
    /// layout records and ProcesRozrachunek data.
    /// </summary>
    [DestinationType(typeof(CRMModule))]
    public class GridNaleznosciKnt : CustomView, IGrid, IDisposable
    {
        /// <summary>
        /// Layout record for the current user and this view's type name. It is loaded in FilterGrid
        /// and created in ZapiszListeItemClick when it is still null. Null means no layout has been
        /// saved yet.
        /// </summary>
        UstawieniaGrid _ustawienia;
        /// <summary>
        /// Opened once in the constructor and shared by every refresh, save and windykacja lookup.
        /// It stays open until Dispose, and ZamknijSesje closes it.
        /// </summary>
        NHibernate.ISession _session;
        /// <summary>
        /// Wraps the single _ustawieniaGrida object. The filter editors write into that object
        /// through this source as soon as their text changes.
        /// </summary>
        public BindingSource BindingSource;
        /// <summary>
        /// Master list that FillGrid rebuilds on each refresh. The grid gets a new list holding the
        /// same item objects. Because of that, rows edited in place also change here, and the
        /// report reads the edited values.
        /// </summary>
        List<KntNaleznosciInfo> _gridSource = new List<KntNaleznosciInfo>();
        /// <summary>
        /// Filter state shared by FillGrid, Nal, NalEx and the windykacja dialog. KwotaWiekszaOd
        /// starts at zero.
        /// </summary>
        private readonly GridFiltr _ustawieniaGrida;
        private Context _context;
        /// <summary>
        /// Fixed at construction. When true, it removes settlements already listed in
        /// ProcesRozrachunek from the sums and shows the "Do Windykacji" button.
        /// </summary>
        private readonly bool _windykacja = false;
        protected override bool GetCanBack() => false;

        /// <summary>
        /// InitializeComponent must run first, because the bindings and FillGrid use its controls.
        /// _ustawieniaGrida must exist before UstawWartosciPodstawoweFiltrow wraps it. If FillGrid
        /// throws, the exception leaves the constructor and Enabled is never set to true.
        /// </summary>
        public GridNaleznosciKnt(bool windykacja)
        {
            InitializeComponent();
            _context = Context.Empty.Clone(Config.Instance.Login.CreateSession(false, true));
            _session = DataConnector.Instance.OpenSession();
            Enabled = false; // metodą FillGrid zostanie ustawione na true
            _windykacja = windykacja;
            _ustawieniaGrida = new GridFiltr()
            {
                KwotaWiekszaOd = decimal.Zero
            };
            UstawWartosciPodstawoweFiltrow();
            FillGrid();
        }

        private void UstawWartosciPodstawoweFiltrow()
        {
            // An empty DataMember binds to the object itself. Each Binding has formatting enabled
            // and uses OnPropertyChanged, so typed text is parsed into the GridFiltr property at
            // once rather than on validation.
            BindingSource = new BindingSource(_ustawieniaGrida, "");
            indexComboBox.DataBindings.Add(new Binding("Text", BindingSource, "TypIndeks", true, DataSourceUpdateMode.OnPropertyChanged));
            dataNaDzien.DataBindings.Add(new Binding("Text", BindingSource, "Data", true, DataSourceUpdateMode.OnPropertyChanged));
            okresOd.DataBindings.Add(new Binding("Text", BindingSource, "OkresOd", true, DataSourceUpdateMode.OnPropertyChanged));
            okresDo.DataBindings.Add(new Binding("Text", BindingSource, "OkresDo", true, DataSourceUpdateMode.OnPropertyChanged));
            kwotaPowyrzej.DataBindings.Add(new Binding("Text", BindingSource, "KwotaWiekszaOd", true, DataSourceUpdateMode.OnPropertyChanged));
            // In windykacja mode the button is shown and enabled; otherwise it is disabled and
            // hidden, so doWindykacjiButton_ItemClick can only fire in windykacja mode.
            if (_windykacja)
            {
                doWindykacjiButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                doWindykacjiButton.Enabled = true;
            }
            else
            {
                doWindykacjiButton.Enabled = false;
                doWindykacjiButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Clears and rebuilds _gridSource from the current filter. It then applies the layout and
        /// re-enables the view. Kontrahent records whose computed Naleznosc is zero or less get no
        /// row.
        /// </summary>
        private void FillGrid()
        {
            _gridSource.Clear();
            // A new business session is created on every refresh, so the data read here reflects
            // the state at the moment Refresh is pressed. It is closed when the grid is filled.
            using Session session = _context.Login.CreateSession(false, false);
            var crm = CRMModule.GetInstance(session);
            var soneta = KasaModule.GetInstance(session);
            // Kontrahent records with Blokada set are left out before any sums are computed.
            var kontrahenci = crm.Kontrahenci.WgKodu.Cast<Kontrahent>().Where(x => x.Blokada is false).ToHashSet();
            List<QueryClass> list = new List<QueryClass>();
            if (_windykacja)
            {
                // Loaded once per refresh and reused for every Kontrahent in the loop. Each entry
                // pairs a settlement Id with its IdKnt.
                list = ProcesRozrachunek.LoadRozrachunekIdAll(_session);
            }
            foreach (Kontrahent row in kontrahenci)
            {
                // Only this Kontrahent's entries in the WgPodmiotDataRozliczenia index are read,
                // in the range from Data + 1 up to Date.MaxValue.
                var naleznosci = new SubTable(soneta.RozrachunkiIdx.WgPodmiotDataRozliczenia[row], new FromTo(_ustawieniaGrida.Data + 1, Date.MaxValue)).Cast<RozrachunekIdx>().ToHashSet();
                // In windykacja mode, a settlement is dropped when its ID appears in list under
                // the same IdKnt. For example, an entry (IdKnt 5, Id 100) removes settlement 100
                // from Kontrahent 5 but keeps a settlement 100 that belongs to Kontrahent 6.
                var calc = new NalEx(_windykacja ? naleznosci.Where(x => !list.Where(elem => elem.IdKnt == row.ID).Select(y => y.Id).Contains(x.ID)).ToHashSet() : naleznosci.ToHashSet(), _ustawieniaGrida);
                if (calc.Naleznosc <= 0)
                {
                    continue;
                }
                _gridSource.Add(new KntNaleznosciInfo()
                {
                    IdKnt = row.ID,
                    Kod = row.Kod,
                    Miejscowosc = row.Adres.Miejscowosc,
                    Nazwa = row.Nazwa,
                    NrDomu = row.Adres.NrDomu,
                    NrLokalu = row.Adres.NrLokalu,
                    Ulica = row.Adres.Ulica,
                    Naleznosc = calc.Naleznosc,
                    Zobowiazanie = calc.Zobowiazanie,
                    PrzeterminowaneDo30 = calc.PrzeterminowaneDo30,
                    PrzeterminowanePowyżej30 = calc.PrzeterminowanePowyżej30,
                    PrzeterminowanePowyżej60 = calc.PrzeterminowanePowyżej60,
                    PrzeterminowanePowyżej90 = calc.PrzeterminowanePowyżej90,
                    PrzeterminowanePowyżej180 = calc.PrzeterminowanePowyżej180,
                    PrzeterminowanePowyżej360 = calc.PrzeterminowanePowyżej360,
                    PrzeterminowanePowyżej720 = calc.PrzeterminowanePowyżej720,
                    WtymPrzeterminowane = calc.NaleznosciPrzeterminowane,
                    IloscDokumentow = calc.IloscDokumentow
                });

            }
            // Enabled becomes true only after the grid is bound, so the view stays disabled while
            // a refresh runs.
            FilterGrid();
            Enabled = true;
        }
        /// <summary>
        /// Rereads the saved layout from the database on every refresh, so a layout saved since the
        /// last refresh is applied on the next one.
        /// </summary>
        private void FilterGrid()
        {
            _ustawienia = UstawieniaGrid.SGetById(Config.Instance.User.Id, typeof(GridNaleznosciKnt).ToString(), _session);
            if (_ustawienia != null)
            {

                using (System.IO.Stream x = new System.IO.MemoryStream(_ustawienia.PlikXml))
                {
                    x.Seek(0, System.IO.SeekOrigin.Begin);
                    gridView.RestoreLayoutFromStream(x);
                }
                // These footer options are forced on after a restore, so they override whatever
                // the saved layout held. Without a saved layout, the designer settings stay in
                // place.
                gridView.OptionsMenu.EnableFooterMenu = true;
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleIfExpanded;
            }
            // A new list is bound each time, which gives the grid a new source rather than the
            // list that FillGrid just cleared and refilled.
            grid.DataSource = new List<KntNaleznosciInfo>(_gridSource);
            // Runs after RestoreLayoutFromStream, so every column's auto-filter row matches by
            // Contains whatever the saved layout said.
            foreach (GridColumn item in gridView.Columns)
            {
                item.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            }
            grid.RefreshDataSource();
        }
        #region Eventy
        private void zastosujButton_Click(object sender, EventArgs e)
        {
            Refresh();
        }
        /// <summary>
        /// Declaring a private Refresh hides the inherited Control.Refresh only for calls inside
        /// this class. Outside code that calls Refresh on the control still reaches the base method
        /// and does not reload data.
        /// </summary>
        private void Refresh()
        {
            FillGrid();
        }
        private void OdswiezButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Refresh();
        }
        /// <summary>
        /// Opens the focused Kontrahent in its form through a fresh business session. After the
        /// form closes with OK or Cancel, it recomputes only that row. Any other dialog result
        /// leaves the row as it was.
        /// </summary>
        private void EditButtonItemClick(object sender, ItemClickEventArgs e)
        {
            KntNaleznosciInfo item = gridView.GetFocusedRow() as KntNaleznosciInfo;
            try
            {
                if (item == null)
                {
                    return;
                }
                using Session session = _context.Login.CreateSession(false, false);
                var kontrahent = CRMModule.GetInstance(session).Kontrahenci[item.IdKnt];
                var result = FormManager.OpenForm(new Soneta.Business.Forms.ObjectNavigator(kontrahent, session, Context.Empty.Clone(session)));
                var soneta = KasaModule.GetInstance(session);
                List<ProcesRozrachunek> list = new List<ProcesRozrachunek>();
                if (_windykacja)
                {
                    // Unlike FillGrid, this loads the full ProcesRozrachunek entities and gives
                    // them to Nal rather than to NalEx.
                    list = ProcesRozrachunek.LoadAll<ProcesRozrachunek>(_session);
                }
                if (result == DialogResult.OK || result == DialogResult.Cancel)
                {
                    // The row is updated even when the new Naleznosc is zero or less. FillGrid
                    // would drop such a row, but here it stays until the next refresh.
                    var nal = new Nal(kontrahent, _ustawieniaGrida, _windykacja, soneta, list);
                    // Of the identity fields only Kod is refreshed. Nazwa and the address fields
                    // keep their old values until the next FillGrid.
                    item.Kod = kontrahent.Kod;
                    item.Naleznosc = nal.Naleznosc;
                    item.Zobowiazanie = nal.Zobowiazanie;
                    item.PrzeterminowaneDo30 = nal.PrzeterminowaneDo30;
                    item.PrzeterminowanePowyżej30 = nal.PrzeterminowanePowyżej30;
                    item.PrzeterminowanePowyżej60 = nal.PrzeterminowanePowyżej60;
                    item.PrzeterminowanePowyżej90 = nal.PrzeterminowanePowyżej90;
                    item.PrzeterminowanePowyżej180 = nal.PrzeterminowanePowyżej180;
                    item.PrzeterminowanePowyżej360 = nal.PrzeterminowanePowyżej360;
                    item.PrzeterminowanePowyżej720 = nal.PrzeterminowanePowyżej720;
                    item.WtymPrzeterminowane = nal.NaleznosciPrzeterminowane;
                    item.IloscDokumentow = nal.IloscDokumentow;
                    // The item object was changed in place and is shared with _gridSource, so a
                    // redraw is enough to show the new values.
                    grid.RefreshDataSource();
                }

            }
            catch (Exception ex)
            {
                // Any failure, including one from opening the form or from Nal, is shown as a
                // message. Fields already assigned before the failure keep their new values.
                DevExpress.XtraEditors.XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
            }
        }

        private void drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Always writes Export.xlsx on the desktop, replacing any earlier file of that name. It
        /// exports the view as currently filtered and arranged, with values as text, and then opens
        /// the file with its associated program.
        /// </summary>
        private void ExcelItemClick(object sender, ItemClickEventArgs e)
        {
            var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Export.xlsx");
            gridView.ExportToXlsx(path, new XlsxExportOptions(TextExportMode.Text));
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
        /// <summary>
        /// Updates the loaded layout record or creates one. It sets the type name and user that
        /// FilterGrid later looks up by, and saves the record through _session.
        /// </summary>
        private void ZapiszListeItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (_ustawienia == null)
                {
                    _ustawienia = new UstawieniaGrid();
                }
                _ustawienia.NazwaTypu = typeof(GridNaleznosciKnt).ToString();
                _ustawienia.User = ModelBase.SGetById<User>(Config.Instance.User.Id, _session);
                using (Stream r = new MemoryStream())
                {
                    // The layout is written to a stream, rewound, read back as text and encoded as
                    // UTF-8 bytes into PlikXml. FilterGrid feeds those bytes straight back to
                    // RestoreLayoutFromStream.
                    gridView.SaveLayoutToStream(r);
                    r.Seek(0, System.IO.SeekOrigin.Begin);
                    System.IO.StreamReader reader = new StreamReader(r);
                    byte[] b = new UTF8Encoding().GetBytes(reader.ReadToEnd());
                    _ustawienia.PlikXml = b;
                }
                _ustawienia.Save(_session);
            }
            catch (Exception ex)
            {
                if (_ustawienia != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
                }
            }
        }
        /// <summary>
        /// Opens the column customization window, where hidden columns such as iloscDokumentow can
        /// be added to the view.
        /// </summary>
        private void WyburKolumnItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.ShowCustomization();
        }

        /// <summary>
        /// Does the same work as EditButtonItemClick, but for a double-click anywhere on the grid,
        /// using whichever row is focused.
        /// </summary>
        private void GridDoubleClick(object sender, EventArgs e)
        {
            KntNaleznosciInfo item = gridView.GetFocusedRow() as KntNaleznosciInfo;
            try
            {
                if (item != null)
                {
                    using Session session = _context.Login.CreateSession(false, false);
                    var soneta = KasaModule.GetInstance(session);
                    var kontrahent = CRMModule.GetInstance(session).Kontrahenci[item.IdKnt];
                    var result = FormManager.OpenForm(new Soneta.Business.Forms.ObjectNavigator(kontrahent, session, Context.Empty.Clone(session)));
                    List<ProcesRozrachunek> list = new List<ProcesRozrachunek>();
                    if (_windykacja)
                    {
                        list = ProcesRozrachunek.LoadAll<ProcesRozrachunek>(_session);
                    }
                    if (result == DialogResult.OK || result == DialogResult.Cancel)
                    {
                        var calc = new Nal(kontrahent, _ustawieniaGrida, _windykacja, soneta, list);
                        item.Kod = kontrahent.Kod;
                        item.Naleznosc = calc.Naleznosc;
                        item.Zobowiazanie = calc.Zobowiazanie;
                        item.PrzeterminowaneDo30 = calc.PrzeterminowaneDo30;
                        item.PrzeterminowanePowyżej30 = calc.PrzeterminowanePowyżej30;
                        item.PrzeterminowanePowyżej60 = calc.PrzeterminowanePowyżej60;
                        item.PrzeterminowanePowyżej90 = calc.PrzeterminowanePowyżej90;
                        item.PrzeterminowanePowyżej180 = calc.PrzeterminowanePowyżej180;
                        item.PrzeterminowanePowyżej360 = calc.PrzeterminowanePowyżej360;
                        item.PrzeterminowanePowyżej720 = calc.PrzeterminowanePowyżej720;
                        item.WtymPrzeterminowane = calc.NaleznosciPrzeterminowane;
                        item.IloscDokumentow = calc.IloscDokumentow;
                        grid.RefreshDataSource();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
            }
        }

        /// <summary>
        /// This closes the NHibernate session owned by this view; Dispose(bool) runs it when the view
        /// is disposed. Any use of _session after this point will fail.
        /// </summary>
        private void ZamknijSesje()
        {
            _ustawienia = null;
            _session.Clear();
            _session.Close();
            _session.Dispose();
            System.GC.Collect();
        }

        /// <summary>
        /// Works from the focused row's values as of the last refresh or single-row recalculation.
        /// A positive Zobowiazanie asks for confirmation first, and a Naleznosc of zero or less
        /// then stops the process.
        /// </summary>
        private void doWindykacjiButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var focusedRow = gridView.GetFocusedRow() as KntNaleznosciInfo;
                if (focusedRow == null) return;
                if (focusedRow.Zobowiazanie > decimal.Zero)
                {
                    if (XtraMessageBox.Show($"Kontrahent posiada nie rozliczone zobowiązania ( wpłaty lub inne dokumenty ) na kwotę {focusedRow.Zobowiazanie} czy chcesz kontynuować. Może lepiej rozliczyć je przed rozpoczęciem procesu windykacji!", "Uwaga !", MessageBoxButtons.YesNo)==DialogResult.No)
                    {
                        return;
                    }
                }
                if (focusedRow.Naleznosc <= decimal.Zero)
                {
                    XtraMessageBox.Show("Kontrahent ma należności równe 0 - nie można rozpocząć procesu windykacji!");
                    return;
                }

                // With no OkresOd set in the filter, the period starts at new Date(). OkresDo is
                // taken as it stands.
                Date OkresOd = new Date();
                if (_ustawieniaGrida.OkresOd.HasValue)
                {
                    OkresOd = _ustawieniaGrida.OkresOd.Value;
                }
                Date OkresDo = _ustawieniaGrida.OkresDo;
                var okresRozliczenia = new Soneta.Types.FromTo(OkresOd, OkresDo);
                // On OK, the dialog's ProcesWindykacji.Id opens the process form. The grid is not
                // reloaded afterwards, so the row stays until the next refresh.
                WyburDokProces window = new WyburDokProces(_context, okresRozliczenia, _ustawieniaGrida.Data, focusedRow.IdKnt);

                if (window.ShowDialog() == DialogResult.OK)
                {
                    new ProcesWindykacjaForm(window.ProcesWindykacji.Id,_context).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
            }

        }

        private void WgIloscDokRaportButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The towns offered come from the whole _gridSource, not from the rows left after
            // filtering in the grid. GroupBy with Key yields each distinct Miejscowosc value once.
            List<string> miejscowosci = _gridSource.GroupBy(x => x.Miejscowosc).Select(x=>x.Key).ToList();
            IloscDokumentowForm form = new IloscDokumentowForm(miejscowosci); 
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The report takes customers whose document count equals the entered number when
                // rowna is set, and at least that number otherwise, as its title says.
                var wynik = _gridSource.Where(x => form.rowna ? x.IloscDokumentow == form.iloscDokumentow : x.IloscDokumentow >= form.iloscDokumentow);
                // The report is built in code with RequestParameters off, so its preview opens
                // without a parameter prompt. The report takes the A4 paper size and landscape
                // orientation from here.
                var report = new WgIlosciPrzeterminowanychDokumentow
                {
                    RequestParameters = false,
                    PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4,
                    Landscape = true,

                };
                // A null or empty town from the form means the report covers all towns.
                if (!string.IsNullOrEmpty(form.miejscowosc)) { report.DataSource = wynik.Where(x => x.Miejscowosc == form.miejscowosc);  }
                else{ report.DataSource = wynik;}

                if (form.rowna) { report.Parameters["Tytul"].Value = "Raport - lista zaległości kontrahentów którzy posiadają niezapłacone dokumenty w ilośći równej "; }
                else { report.Parameters["Tytul"].Value = "Raport - lista zaległości kontrahentów którzy posiadają niezapłacone dokumenty w ilośći większej równej"; }

                // Opens a preview only; printing or export happens from the preview window.
                new ReportPrintTool(report).ShowPreview();

            }
        }
        #endregion


        #region Kod wygenerowany przez projektanta

        private System.ComponentModel.IContainer components = null;
        private GridControl grid;
        private GridView gridView;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private BindingSource kntNaleznosciInfoBindingSource;
        private GridColumn colIdKnt;
        private GridColumn colKod;
        private GridColumn colNazwa;
        private GridColumn colMiejscowosc;
        private GridColumn colUlica;
        private GridColumn colNrDomu;
        private GridColumn colNrLokalu;
        private GridColumn colNaleznosc;
        private GridColumn colWtymPrzeterminowane;
        private GridColumn colZobowiazanie;
        private GridColumn colPrzeterminowaneDo30;
        private GridColumn colPrzeterminowanePowyżej30;
        private GridColumn colPrzeterminowanePowyżej60;
        private GridColumn colPrzeterminowanePowyżej90;
        private GridColumn colPrzeterminowanePowyżej180;
        private GridColumn colPrzeterminowanePowyżej360;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private DateEdit dataNaDzien;
        private SpinEdit kwotaPowyrzej;
        private SimpleButton zastosujButton;
        private LabelControl labelControl6;
        private DateEdit okresOd;
        private DateEdit okresDo;
        /// <summary>
        /// Read-only text box with fixed text. It is not bound to the filter and nothing in this
        /// class updates it.
        /// </summary>
        private TextBox wartoscDoRozliczenia;
        /// <summary>
        /// Read-only editor bound to GridFiltr.TypIndeks, so it only shows that value.
        /// </summary>
        private TextEdit indexComboBox;
        private GridColumn colPrzeterminowanePowyżej720;
        /// <summary>
        /// The only data column without Visible set, so it starts hidden unless a saved layout or
        /// the column chooser shows it.
        /// </summary>
        private GridColumn iloscDokumentow;
        private BarManager barManager;
        private Bar bar1;
        private BarLargeButtonItem EditButton;
        private BarLinkContainerItem drukuj;
        private BarLargeButtonItem excel;
        private BarLargeButtonItem zapiszListe;
        private BarLargeButtonItem wyburKolumn;
        private BarLargeButtonItem OdswiezButton;
        private BarButtonItem doWindykacjiButton;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private BarButtonItem WgIloscDokRaportButton;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components go first, then the NHibernate session. The IsOpen check keeps a
            // second Dispose call from running ZamknijSesje on a session that is already closed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _session.IsOpen)
            {
                ZamknijSesje();
            }
            // The base disposal runs last, after the session owned by this view has been released.
            base.Dispose(disposing);
        }



        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            grid = new GridControl();
            kntNaleznosciInfoBindingSource = new BindingSource(components);
            gridView = new GridView();
            colIdKnt = new GridColumn();
            colKod = new GridColumn();
            colNazwa = new GridColumn();
            colMiejscowosc = new GridColumn();
            colUlica = new GridColumn();
            colNrDomu = new GridColumn();
            colNrLokalu = new GridColumn();
            colNaleznosc = new GridColumn();
            colWtymPrzeterminowane = new GridColumn();
            colZobowiazanie = new GridColumn();
            colPrzeterminowaneDo30 = new GridColumn();
            colPrzeterminowanePowyżej30 = new GridColumn();
            colPrzeterminowanePowyżej60 = new GridColumn();
            colPrzeterminowanePowyżej90 = new GridColumn();
            colPrzeterminowanePowyżej180 = new GridColumn();
            colPrzeterminowanePowyżej360 = new GridColumn();
            colPrzeterminowanePowyżej720 = new GridColumn();
            iloscDokumentow = new GridColumn();
            layoutControl1 = new LayoutControl();
            panelControl1 = new PanelControl();
            wartoscDoRozliczenia = new TextBox();
            okresDo = new DateEdit();
            labelControl6 = new LabelControl();
            okresOd = new DateEdit();
            zastosujButton = new SimpleButton();
            kwotaPowyrzej = new SpinEdit();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            dataNaDzien = new DateEdit();
            indexComboBox = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            EditButton = new BarLargeButtonItem();
            zapiszListe = new BarLargeButtonItem();
            wyburKolumn = new BarLargeButtonItem();
            excel = new BarLargeButtonItem();
            barButtonItem1 = new BarButtonItem();
            barButtonItem2 = new BarButtonItem();
            barButtonItem3 = new BarButtonItem();
            barButtonItem4 = new BarButtonItem();
            OdswiezButton = new BarLargeButtonItem();
            drukuj = new BarLinkContainerItem();
            barLargeButtonItem1 = new BarLargeButtonItem();
            barLargeButtonItem2 = new BarLargeButtonItem();
            doWindykacjiButton = new BarButtonItem();
            WgIloscDokRaportButton = new BarButtonItem();
            bar3 = new Bar();
            bar1 = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barManager = new BarManager(components);
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kntNaleznosciInfoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)okresDo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)okresDo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)okresOd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)okresOd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kwotaPowyrzej.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataNaDzien.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataNaDzien.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)indexComboBox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.AllowRestoreSelectionAndFocusedRow = DefaultBoolean.True;
            grid.DataSource = kntNaleznosciInfoBindingSource;
            grid.Location = new Point(12, 48);
            grid.LookAndFeel.SkinName = "MySkin_Metropolis1";
            grid.LookAndFeel.UseDefaultLookAndFeel = false;
            grid.MainView = gridView;
            grid.MenuManager = barManager;
            grid.Name = "grid";
            grid.Size = new Size(1468, 756);
            grid.TabIndex = 5;
            grid.ViewCollection.AddRange(new BaseView[] { gridView });
            grid.DoubleClick += GridDoubleClick;
            // 
            // kntNaleznosciInfoBindingSource
            // 
            kntNaleznosciInfoBindingSource.DataSource = typeof(Model.Dto.KntNaleznosciInfo);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new GridColumn[] { colIdKnt, colKod, colNazwa, colMiejscowosc, colUlica, colNrDomu, colNrLokalu, colNaleznosc, colWtymPrzeterminowane, colZobowiazanie, colPrzeterminowaneDo30, colPrzeterminowanePowyżej30, colPrzeterminowanePowyżej60, colPrzeterminowanePowyżej90, colPrzeterminowanePowyżej180, colPrzeterminowanePowyżej360, colPrzeterminowanePowyżej720, iloscDokumentow });
            gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AutoSelectAllInEditor = false;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowFooter = true;
            // 
            // colIdKnt
            // 
            colIdKnt.FieldName = "IdKnt";
            colIdKnt.Name = "colIdKnt";
            colIdKnt.Visible = true;
            colIdKnt.VisibleIndex = 0;
            // 
            // colKod
            // 
            colKod.FieldName = "Kod";
            colKod.Name = "colKod";
            colKod.Visible = true;
            colKod.VisibleIndex = 1;
            // 
            // colNazwa
            // 
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 2;
            // 
            // colMiejscowosc
            // 
            colMiejscowosc.FieldName = "Miejscowosc";
            colMiejscowosc.Name = "colMiejscowosc";
            colMiejscowosc.Visible = true;
            colMiejscowosc.VisibleIndex = 3;
            // 
            // colUlica
            // 
            colUlica.FieldName = "Ulica";
            colUlica.Name = "colUlica";
            colUlica.Visible = true;
            colUlica.VisibleIndex = 4;
            // 
            // colNrDomu
            // 
            colNrDomu.FieldName = "NrDomu";
            colNrDomu.Name = "colNrDomu";
            colNrDomu.Visible = true;
            colNrDomu.VisibleIndex = 5;
            // 
            // colNrLokalu
            // 
            colNrLokalu.FieldName = "NrLokalu";
            colNrLokalu.Name = "colNrLokalu";
            colNrLokalu.Visible = true;
            colNrLokalu.VisibleIndex = 6;
            // 
            // colNaleznosc
            // 
            colNaleznosc.Caption = "Należności";
            colNaleznosc.FieldName = "Naleznosc.Value";
            colNaleznosc.Name = "colNaleznosc";
            colNaleznosc.Visible = true;
            colNaleznosc.VisibleIndex = 7;
            // 
            // colWtymPrzeterminowane
            // 
            colWtymPrzeterminowane.Caption = "Przeterminowane";
            colWtymPrzeterminowane.FieldName = "WtymPrzeterminowane.Value";
            colWtymPrzeterminowane.Name = "colWtymPrzeterminowane";
            colWtymPrzeterminowane.Visible = true;
            colWtymPrzeterminowane.VisibleIndex = 8;
            // 
            // colZobowiazanie
            // 
            colZobowiazanie.Caption = "Zobowiązanie";
            colZobowiazanie.FieldName = "Zobowiazanie.Value";
            colZobowiazanie.Name = "colZobowiazanie";
            colZobowiazanie.Visible = true;
            colZobowiazanie.VisibleIndex = 9;
            // 
            // colPrzeterminowaneDo30
            // 
            colPrzeterminowaneDo30.Caption = "Do 30";
            colPrzeterminowaneDo30.FieldName = "PrzeterminowaneDo30.Value";
            colPrzeterminowaneDo30.Name = "colPrzeterminowaneDo30";
            colPrzeterminowaneDo30.Visible = true;
            colPrzeterminowaneDo30.VisibleIndex = 10;
            // 
            // colPrzeterminowanePowyżej30
            // 
            colPrzeterminowanePowyżej30.Caption = "Powyżej 30";
            colPrzeterminowanePowyżej30.FieldName = "PrzeterminowanePowyżej30.Value";
            colPrzeterminowanePowyżej30.Name = "colPrzeterminowanePowyżej30";
            colPrzeterminowanePowyżej30.Visible = true;
            colPrzeterminowanePowyżej30.VisibleIndex = 11;
            // 
            // colPrzeterminowanePowyżej60
            // 
            colPrzeterminowanePowyżej60.Caption = "Powyżej 60";
            colPrzeterminowanePowyżej60.FieldName = "PrzeterminowanePowyżej60.Value";
            colPrzeterminowanePowyżej60.Name = "colPrzeterminowanePowyżej60";
            colPrzeterminowanePowyżej60.Visible = true;
            colPrzeterminowanePowyżej60.VisibleIndex = 12;
            // 
            // colPrzeterminowanePowyżej90
            // 
            colPrzeterminowanePowyżej90.Caption = "Powyżej 90";
            colPrzeterminowanePowyżej90.FieldName = "PrzeterminowanePowyżej90.Value";
            colPrzeterminowanePowyżej90.Name = "colPrzeterminowanePowyżej90";
            colPrzeterminowanePowyżej90.Visible = true;
            colPrzeterminowanePowyżej90.VisibleIndex = 13;
            // 
            // colPrzeterminowanePowyżej180
            // 
            colPrzeterminowanePowyżej180.Caption = "Powyżej 180";
            colPrzeterminowanePowyżej180.FieldName = "PrzeterminowanePowyżej180.Value";
            colPrzeterminowanePowyżej180.Name = "colPrzeterminowanePowyżej180";
            colPrzeterminowanePowyżej180.Visible = true;
            colPrzeterminowanePowyżej180.VisibleIndex = 14;
            // 
            // colPrzeterminowanePowyżej360
            // 
            colPrzeterminowanePowyżej360.Caption = "Powyżej 360";
            colPrzeterminowanePowyżej360.FieldName = "PrzeterminowanePowyżej360.Value";
            colPrzeterminowanePowyżej360.Name = "colPrzeterminowanePowyżej360";
            colPrzeterminowanePowyżej360.Visible = true;
            colPrzeterminowanePowyżej360.VisibleIndex = 15;
            // 
            // colPrzeterminowanePowyżej720
            // 
            colPrzeterminowanePowyżej720.Caption = "Przedawnione ( 720 dni )";
            colPrzeterminowanePowyżej720.FieldName = "PrzeterminowanePowyżej720.Value";
            colPrzeterminowanePowyżej720.Name = "colPrzeterminowanePowyżej720";
            colPrzeterminowanePowyżej720.Visible = true;
            colPrzeterminowanePowyżej720.VisibleIndex = 16;
            // 
            // iloscDokumentow
            // 
            iloscDokumentow.Caption = "Ilość  dokumentów";
            iloscDokumentow.FieldName = "IloscDokumentow";
            iloscDokumentow.Name = "iloscDokumentow";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(grid);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1492, 816);
            layoutControl1.TabIndex = 10;
            layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(wartoscDoRozliczenia);
            panelControl1.Controls.Add(okresDo);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(okresOd);
            panelControl1.Controls.Add(zastosujButton);
            panelControl1.Controls.Add(kwotaPowyrzej);
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(dataNaDzien);
            panelControl1.Controls.Add(indexComboBox);
            panelControl1.LookAndFeel.SkinName = "MySkin_Metropolis1";
            panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl1.Location = new Point(12, 12);
            panelControl1.MaximumSize = new Size(0, 32);
            panelControl1.MinimumSize = new Size(0, 32);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(1468, 32);
            panelControl1.TabIndex = 6;
            // 
            // wartoscDoRozliczenia
            // 
            wartoscDoRozliczenia.Location = new Point(698, 7);
            wartoscDoRozliczenia.Name = "wartoscDoRozliczenia";
            wartoscDoRozliczenia.ReadOnly = true;
            wartoscDoRozliczenia.Size = new Size(141, 21);
            wartoscDoRozliczenia.TabIndex = 18;
            wartoscDoRozliczenia.Text = "Do rozliczenia";
            // 
            // okresDo
            // 
            okresDo.Location = new Point(317, 7);
            okresDo.MenuManager = barManager;
            okresDo.Name = "okresDo";
            okresDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            okresDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            okresDo.Properties.Mask.UseMaskAsDisplayFormat = true;
            okresDo.TabIndex = 16;
            // 
            // labelControl6
            // 
            labelControl6.Location = new Point(299, 10);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(12, 13);
            labelControl6.TabIndex = 15;
            labelControl6.Text = "do";
            // 
            // okresOd
            // 
            okresOd.Location = new Point(184, 7);
            okresOd.MenuManager = barManager;
            okresOd.Name = "okresOd";
            okresOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            okresOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            okresOd.Properties.Mask.UseMaskAsDisplayFormat = true;
            okresOd.TabIndex = 14;
            // 
            // zastosujButton
            // 
            zastosujButton.Location = new Point(1137, 5);
            zastosujButton.Name = "zastosujButton";
            zastosujButton.Size = new Size(96, 23);
            zastosujButton.TabIndex = 13;
            zastosujButton.Text = "Zastosuj";
            zastosujButton.Click += zastosujButton_Click;
            // 
            // kwotaPowyrzej
            // 
            kwotaPowyrzej.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            kwotaPowyrzej.Location = new Point(986, 7);
            kwotaPowyrzej.MenuManager = barManager;
            kwotaPowyrzej.Name = "kwotaPowyrzej";
            kwotaPowyrzej.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            kwotaPowyrzej.Properties.Mask.EditMask = "n2";
            kwotaPowyrzej.Properties.Mask.UseMaskAsDisplayFormat = true;
            kwotaPowyrzej.TabIndex = 12;
            // 
            // labelControl5
            // 
            labelControl5.Location = new Point(887, 10);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(73, 13);
            labelControl5.TabIndex = 5;
            labelControl5.Text = "Kwota powyżej";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(641, 10);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(40, 13);
            labelControl4.TabIndex = 4;
            labelControl4.Text = "Wartość";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(433, 10);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(28, 13);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "Index";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(5, 10);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(23, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Data";
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(135, 10);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(43, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Okres od";
            // 
            // dataNaDzien
            // 
            dataNaDzien.Location = new Point(34, 7);
            dataNaDzien.MenuManager = barManager;
            dataNaDzien.Name = "dataNaDzien";
            dataNaDzien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataNaDzien.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dataNaDzien.Properties.Mask.UseMaskAsDisplayFormat = true;
            dataNaDzien.Size = new Size(85, 20);
            dataNaDzien.TabIndex = 6;
            // 
            // indexComboBox
            // 
            indexComboBox.Location = new Point(467, 7);
            indexComboBox.MenuManager = barManager;
            indexComboBox.Name = "indexComboBox";
            indexComboBox.Properties.ReadOnly = true;
            indexComboBox.Size = new Size(145, 20);
            indexComboBox.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(1492, 816);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = grid;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 36);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1472, 760);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelControl1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(1472, 36);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // EditButton
            // 
            EditButton.Caption = "Otwórz";
            EditButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            EditButton.Id = 2;
            EditButton.Name = "EditButton";
            EditButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            EditButton.ItemClick += EditButtonItemClick;
            // 
            // zapiszListe
            // 
            zapiszListe.Caption = "Zapisz ustawienia";
            zapiszListe.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            zapiszListe.Id = 8;
            zapiszListe.Name = "zapiszListe";
            zapiszListe.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            zapiszListe.ItemClick += ZapiszListeItemClick;
            // 
            // wyburKolumn
            // 
            wyburKolumn.Caption = "Zarządzanie";
            wyburKolumn.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            wyburKolumn.Id = 10;
            wyburKolumn.Name = "wyburKolumn";
            wyburKolumn.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            wyburKolumn.ItemClick += WyburKolumnItemClick;
            // 
            // excel
            // 
            excel.Caption = "Eksport do Ms Excel";
            excel.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            excel.Id = 11;
            excel.Name = "excel";
            excel.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            excel.ItemClick += ExcelItemClick;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 13;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "Liczniki po legalizacji";
            barButtonItem2.Id = 17;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "Liczniki legalizacja wygasa za ...";
            barButtonItem3.Id = 18;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "Zlecenie wymiany wodomierza";
            barButtonItem4.Id = 19;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // OdswiezButton
            // 
            OdswiezButton.Caption = "Odśwież";
            OdswiezButton.CaptionAlignment = BarItemCaptionAlignment.Bottom;
            OdswiezButton.Id = 20;
            OdswiezButton.Name = "OdswiezButton";
            OdswiezButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            OdswiezButton.ItemClick += OdswiezButton_ItemClick;
            // 
            // drukuj
            // 
            drukuj.Caption = "Drukuj";
            drukuj.Id = 21;
            drukuj.Name = "drukuj";
            drukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(WgIloscDokRaportButton) });
            drukuj.ItemClick += drukuj_ItemClick;
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Id = 30;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem2
            // 
            barLargeButtonItem2.Id = 31;
            barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // doWindykacjiButton
            // 
            doWindykacjiButton.Caption = "Do Windykacji";
            doWindykacjiButton.Id = 29;
            doWindykacjiButton.Name = "doWindykacjiButton";
            doWindykacjiButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            doWindykacjiButton.ItemClick += doWindykacjiButton_ItemClick;
            // 
            // WgIloscDokRaportButton
            // 
            WgIloscDokRaportButton.Caption = "Raport wg. ilości przeterminowanych dokumentów";
            WgIloscDokRaportButton.Id = 33;
            WgIloscDokRaportButton.Name = "WgIloscDokRaportButton";
            WgIloscDokRaportButton.ItemClick += WgIloscDokRaportButton_ItemClick;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            bar3.Visible = false;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(EditButton), new LinkPersistInfo(BarLinkUserDefines.PaintStyle, drukuj, BarItemPaintStyle.CaptionGlyph), new LinkPersistInfo(excel), new LinkPersistInfo(zapiszListe), new LinkPersistInfo(wyburKolumn), new LinkPersistInfo(OdswiezButton), new LinkPersistInfo(doWindykacjiButton) });
            bar1.Text = "Tools";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager; 
            barDockControlTop.Size = new Size(1492, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 816);
            barDockControlBottom.Manager = barManager; 
            barDockControlBottom.Size = new Size(1492, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManager; 
            barDockControlLeft.Size = new Size(0, 816);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1492, 0);
            barDockControlRight.Manager = barManager; 
            barDockControlRight.Size = new Size(0, 816);
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new Bar[] { bar1, bar3 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new BarItem[] { EditButton, zapiszListe, wyburKolumn, excel, barButtonItem1, barButtonItem2, barButtonItem3, barButtonItem4, OdswiezButton, drukuj, barLargeButtonItem1, barLargeButtonItem2, doWindykacjiButton, WgIloscDokRaportButton });
            barManager.MaxItemId = 34;
            barManager.StatusBar = bar3;
            // 
            // GridNaleznosciKnt
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "GridNaleznosciKnt";
            Size = new Size(1492, 816);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)kntNaleznosciInfoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)okresDo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)okresDo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)okresOd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)okresOd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)kwotaPowyrzej.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataNaDzien.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataNaDzien.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)indexComboBox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #endregion

    }
}
