/*
 * Host view listing the collection processes of one status, given to the protected constructor by
 * a derived view. Rows come from a session of the view's own. A double-click opens the focused
 * process by its Id in a modal window, with a context cloned from a host session made at
 * construction. When that window closes, even after an error, the list is filled again.
 */
#pragma warning disable IDE1006

using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ModułWindykacja.Class;
using ModułWindykacja.Forms;
using ModułWindykacja.Model.Entities;
using ModułWindykacja.Model.Enums;
using Soneta.Business;
using Soneta.Business.Forms;

namespace ModułWindykacja.Grids
{
    /// <summary>
    /// Host view listing the collection processes of one status; a double-click opens the
    /// focused process and the list is filled again when its window closes.
    /// </summary>
    public class GridProcesyWindykacyjne : CustomView, IGrid
    {
        private readonly StatusProcesuWindykacji _status;
        private readonly Context _context;
        private NHibernate.ISession _session;
        protected override bool GetCanBack() => false;

        /// <summary>
        /// Protected, so only a derived view chooses which status is listed.
        /// </summary>
        protected GridProcesyWindykacyjne(StatusProcesuWindykacji status)
        {
            InitializeComponent();
            _status = status;
            // One context for the view's lifetime, passed to each process window it opens.
            _context = Context.Empty.Clone(Config.Instance.Login.CreateSession(false, true));
            FillGrid();
        }

        private void FillGrid()
        {
            // A fresh session on every fill, so changes saved by the process window are read back.
            _session?.Dispose();
            _session = DataConnector.Instance.OpenSession();
            // The session stays open after loading, because the rows are its entities; it is
            // closed on the next fill or in Dispose.
            grid.DataSource = ProcesWindykacji.LoadByStatus(_session, _status).ToList();
            grid.RefreshDataSource();
        }

        private void GridDoubleClick(object sender, EventArgs e)
        {
            // Clicks on the header or an empty area leave no focused process, so nothing opens.
            if (gridView.GetFocusedRow() is not ProcesWindykacji proces) return;
            try
            {
                // Only the Id is passed, and the window loads the process itself.
                new ProcesWindykacjaForm(proces.Id, _context).ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Błąd szczegóły: {ex.Message} ");
            }
            // Runs after an error too, so the list shows whatever was saved.
            FillGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _session?.Dispose();
                _session = null;
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez projektanta
        private GridControl grid;
        private GridView gridView;

        /// <summary>
        /// The column "BiezacyEtap.Nazwa" binds through the process's current stage; its control
        /// name drops the dot, giving "colBiezacyEtapNazwa".
        /// </summary>
        private void InitializeComponent()
        {
            grid = new GridControl();
            gridView = new GridView();
            var kolumny = new[]
            {
                ("NumerPelny", "Numer"), ("NazwaKontrahenta", "Kontrahent"), ("BiezacyEtap.Nazwa", "Bieżący etap"),
                ("DataRozpoczecia", "Data rozpoczęcia"), ("KwotaRazem", "Kwota razem"), ("KwotaSplacona", "Kwota spłacona"),
                ("KworaPozostala", "Kwota pozostała")
            }.Select((c, i) => new GridColumn { FieldName = c.Item1, Caption = c.Item2, Name = "col" + c.Item1.Replace(".", ""), Visible = true, VisibleIndex = i }).ToArray();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // grid
            grid.Dock = DockStyle.Fill;
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            grid.DoubleClick += GridDoubleClick;
            // gridView
            gridView.Columns.AddRange(kolumny);
            gridView.GridControl = grid;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            // GridProcesyWindykacyjne
            Controls.Add(grid);
            Name = "GridProcesyWindykacyjne";
            Size = new Size(1200, 700);
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
