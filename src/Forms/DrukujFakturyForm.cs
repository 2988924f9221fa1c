/*
 * Lists the documents behind the active settlements of one debt-collection process in a read-only
 * grid and opens the chosen one in its enova form. The constructor builds the designer controls,
 * stores the process, context and NHibernate session, and then calls Initialize. Initialize loads
 * the settlements through the NHibernate session, resolves each one in the Kasa module and fills
 * the grid list. The Otwórz button reads the focused row and picks the Handel or Kasa form from
 * substrings of the row's number.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Entities;
using Soneta.Business;
using Soneta.Business.Forms;
using Soneta.CRM;
using Soneta.Handel;
using Soneta.Kasa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ModułWindykacja.Forms
{
    public class DrukujFakturyForm : XtraForm, IDisposable
    {
        #region Var
        private ProcesWindykacji _proces;
        /// <summary>
        /// Rows bound to the grid, with Numer used as the key. A number already present is never
        /// added a second time.
        /// </summary>
        private List<DokumentDrukowanieDto> gridSource;

        private Context Context;
        private NHibernate.ISession Session;
        #endregion
        #region Controls
        private IContainer components;
        private BarManager BarManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem ZapiszZamknij;
        private BarLargeButtonItem Zapisz;
        private BarLargeButtonItem Zamknij;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private GridControl gridFaktury;
        private GridView gridView1;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private BindingSource dokumentDrukowanieDtoBindingSource;
        private GridColumn colNumer;
        private GridColumn colGuidDokumentu;
        private GridColumn colData;
        private GridColumn colTermin;
        private GridColumn colKwota;
        private GridColumn colPozostało;
        #endregion
        #region Konstruktors
        public DrukujFakturyForm(ProcesWindykacji proces, Context cx, NHibernate.ISession Ses)
        {
            InitializeComponent();
            Session = Ses;
            _proces = proces;
            Context = cx;
            Initialize();
        }


        #endregion
        /// <summary>
        /// Each call replaces gridSource with a new list and rebinds the grid to it, so calling it
        /// again rebuilds the rows from scratch. It also replaces the typed binding source that the
        /// designer assigned.
        /// </summary>
        public void Initialize()
        {
            gridSource = new List<DokumentDrukowanieDto>();
            // The enova lookups use a fresh read-only session built from the login, separate from
            // the NHibernate Session that loads the case's settlements; it is closed when the list is built.
            using var _session = Context.Login.CreateSession(false, false);
            var kasaModule = KasaModule.GetInstance(_session);
            CRMModule.GetInstance(_session);
            HandelModule.GetInstance(_session);
            var rozrachunki = RozrachumekWind.LoadAllForProcesWindykacji(Session, _proces);
            foreach (var item in rozrachunki)
            {
                // Only settlements whose link to this process is flagged Aktywny produce rows.
                if (_proces.ProcesRozrachunek.FirstOrDefault(x => x.ProcesWindykacji.Id == _proces.Id && x.RozrachumekWind.Id == item.Id).Aktywny)
                {
                    // The NHibernate settlement Id is used directly as the key into the Kasa
                    // index.
                    var rozrachunekIdx = kasaModule.RozrachunkiIdx[item.Id];
                    // The match is a substring test, so "UGD" anywhere in the number sends the
                    // settlement down this branch.
                    if (item.Numer.Contains("UGD"))
                    {
                        var dokument = kasaModule.DokRozliczeniowe[rozrachunekIdx.Dokument.Dokument.ID];
                        foreach (var pozycja in dokument.Pozycje)
                        {
                            // Two settlements that settle the same document add only one row, and
                            // that row keeps the values from the first one. For example, two UGD
                            // settlements both covering one invoice yield a single row.
                            if (gridSource.Count(x => x.Numer == pozycja.NumerDokumentu) == 0)
                            {
                                // In expanded rows, both Data and Termin take the settled
                                // document's date, so the Termin column repeats Data. The amounts
                                // come from the settled document, not from the UGD settlement.
                                gridSource.Add(new DokumentDrukowanieDto
                                {
                                    Numer = pozycja.NumerDokumentu,
                                    GuidDokumentu = pozycja.Dokument.ID,
                                    Data = (DateTime)pozycja.Dokument.Data,
                                    Termin = (DateTime)pozycja.Dokument.Data,
                                    Kwota = pozycja.DokRozliczany.Kwota.Value,
                                    Pozostało = pozycja.DokRozliczany.DoRozliczenia.Value
                                });
                            }
                        }
                    }
                    else
                    {
                        if (gridSource.Count(x => x.Numer == item.Numer) == 0)
                        {
                            gridSource.Add(new DokumentDrukowanieDto
                            {
                                Numer = item.Numer,
                                GuidDokumentu = rozrachunekIdx.Dokument.Dokument.ID,
                                Data = item.Data,
                                Termin = item.Termin,
                                Kwota = item.Kwota,
                                Pozostało = item.DoRozliczenia
                            });
                        }
                    }
                }
            }
            // The grid sorts by Termin ascending, as set in the designer, so the row order does
            // not follow the load order.
            gridFaktury.DataSource = gridSource;

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // With an empty grid or no focused row, the click does nothing.
            if (gridView1.GetFocusedRow() is not DokumentDrukowanieDto dokument) return;

            // The opened form gets this session together with a context cloned onto it.
            var _session = Context.Login.CreateSession(false, false);
            var handelModule = HandelModule.GetInstance(_session);
            var kasaModule = KasaModule.GetInstance(_session);
            // The trade list is checked first, so a number matching both lists opens as a trade
            // document. A number matching neither list opens nothing.
            if (dokument.Numer.Contains("FV") || dokument.Numer.Contains("DOK") || dokument.Numer.Contains("DT") ||
                dokument.Numer.Contains("DUK") || dokument.Numer.Contains("DA") || dokument.Numer.Contains("DK") ||
                dokument.Numer.Contains("DW") || dokument.Numer.Contains("DZ") ||
                dokument.Numer.Contains("FŚT") || dokument.Numer.Contains("MAG") || dokument.Numer.Contains("RE") || dokument.Numer.Contains("WPP"))
            {
                // For rows expanded from a UGD settlement, GuidDokumentu is the settled document's
                // ID. For all other rows it is the settlement's own document ID.
                FormManager.OpenForm(new ObjectNavigator(handelModule.DokHandlowe[dokument.GuidDokumentu], _session, Context.Empty.Clone(_session)), false);
            }
            else if (dokument.Numer.Contains("NO"))
            {
                FormManager.OpenForm(new ObjectNavigator(kasaModule.DokRozliczeniowe[dokument.GuidDokumentu], _session, Context.Empty.Clone(_session)), false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is typed to DokumentDrukowanieDto so the column FieldNames resolve
        /// before Initialize swaps in the real list. The GuidDokumentu column is left hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(DrukujFakturyForm));
            BarManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ZapiszZamknij = new BarLargeButtonItem();
            Zapisz = new BarLargeButtonItem();
            Zamknij = new BarLargeButtonItem();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControl2 = new LayoutControl();
            simpleButton1 = new SimpleButton();
            gridFaktury = new GridControl();
            dokumentDrukowanieDtoBindingSource = new BindingSource(components);
            gridView1 = new GridView();
            colNumer = new GridColumn();
            colGuidDokumentu = new GridColumn();
            colData = new GridColumn();
            colTermin = new GridColumn();
            colKwota = new GridColumn();
            colPozostało = new GridColumn();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)BarManager).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)gridFaktury).BeginInit();
            ((ISupportInitialize)dokumentDrukowanieDtoBindingSource).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // BarManager
            BarManager.DockControls.Add(barDockControlTop);
            BarManager.DockControls.Add(barDockControlBottom);
            BarManager.DockControls.Add(barDockControlLeft);
            BarManager.DockControls.Add(barDockControlRight);
            BarManager.Form = this;
            BarManager.Items.AddRange(new BarItem[] { ZapiszZamknij, Zapisz, Zamknij });
            BarManager.MaxItemId = 6;
            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(941, 0);
            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 411);
            barDockControlBottom.Size = new Size(941, 0);
            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Size = new Size(0, 411);
            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(941, 0);
            barDockControlRight.Size = new Size(0, 411);
            // ZapiszZamknij
            ZapiszZamknij.Caption = "Zapisz i Zamknij";
            ZapiszZamknij.CaptionAlignment = BarItemCaptionAlignment.Right;
            ZapiszZamknij.Glyph = (Image)resources.GetObject("ZapiszZamknij.Glyph");
            ZapiszZamknij.Id = 0;
            ZapiszZamknij.Name = "ZapiszZamknij";
            ZapiszZamknij.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Zapisz
            Zapisz.Caption = "Zapisz";
            Zapisz.CaptionAlignment = BarItemCaptionAlignment.Right;
            Zapisz.Glyph = (Image)resources.GetObject("Zapisz.Glyph");
            Zapisz.Id = 1;
            Zapisz.Name = "Zapisz";
            Zapisz.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // Zamknij
            Zamknij.Caption = "Zamknij";
            Zamknij.CaptionAlignment = BarItemCaptionAlignment.Right;
            Zamknij.Glyph = (Image)resources.GetObject("Zamknij.Glyph");
            Zamknij.Id = 2;
            Zamknij.Name = "Zamknij";
            Zamknij.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // layoutControl1
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(818, 405);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // layoutControlGroup1
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(818, 405);
            layoutControlGroup1.TextVisible = false;
            // layoutControl2
            layoutControl2.Controls.Add(simpleButton1);
            layoutControl2.Controls.Add(gridFaktury);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(941, 411);
            layoutControl2.TabIndex = 4;
            layoutControl2.Text = "layoutControl2";
            // simpleButton1
            simpleButton1.Location = new Point(12, 12);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(115, 22);
            simpleButton1.StyleController = layoutControl2;
            simpleButton1.TabIndex = 5;
            simpleButton1.Text = "Otwórz";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // gridFaktury
            gridFaktury.DataSource = dokumentDrukowanieDtoBindingSource;
            gridFaktury.Location = new Point(12, 38);
            gridFaktury.MainView = gridView1;
            gridFaktury.MenuManager = BarManager;
            gridFaktury.Name = "gridFaktury";
            gridFaktury.Size = new Size(917, 361);
            gridFaktury.TabIndex = 4;
            gridFaktury.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // dokumentDrukowanieDtoBindingSource
            dokumentDrukowanieDtoBindingSource.DataSource = typeof(DokumentDrukowanieDto);
            // gridView1
            gridView1.Columns.AddRange(new GridColumn[] { colNumer, colGuidDokumentu, colData, colTermin, colKwota, colPozostało });
            gridView1.GridControl = gridFaktury;
            gridView1.Name = "gridView1";
            gridView1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(colTermin, DevExpress.Data.ColumnSortOrder.Ascending) });
            // colNumer
            colNumer.FieldName = "Numer";
            colNumer.Name = "colNumer";
            colNumer.OptionsColumn.AllowEdit = false;
            colNumer.Visible = true;
            colNumer.VisibleIndex = 0;
            // colGuidDokumentu
            colGuidDokumentu.FieldName = "GuidDokumentu";
            colGuidDokumentu.Name = "colGuidDokumentu";
            colGuidDokumentu.OptionsColumn.AllowEdit = false;
            // colData
            colData.FieldName = "Data";
            colData.Name = "colData";
            colData.OptionsColumn.AllowEdit = false;
            colData.Visible = true;
            colData.VisibleIndex = 1;
            // colTermin
            colTermin.FieldName = "Termin";
            colTermin.Name = "colTermin";
            colTermin.OptionsColumn.AllowEdit = false;
            colTermin.Visible = true;
            colTermin.VisibleIndex = 2;
            // colKwota
            colKwota.FieldName = "Kwota";
            colKwota.Name = "colKwota";
            colKwota.OptionsColumn.AllowEdit = false;
            colKwota.Visible = true;
            colKwota.VisibleIndex = 3;
            // colPozostało
            colPozostało.FieldName = "Pozostało";
            colPozostało.Name = "colPozostało";
            colPozostało.OptionsColumn.AllowEdit = false;
            colPozostało.Visible = true;
            colPozostało.VisibleIndex = 4;
            // layoutControlGroup2
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1 });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(941, 411);
            layoutControlGroup2.TextVisible = false;
            // layoutControlItem1
            layoutControlItem1.Control = gridFaktury;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(921, 365);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // layoutControlItem2
            layoutControlItem2.Control = simpleButton1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(119, 26);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(119, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(802, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // DrukujFakturyForm
            ClientSize = new Size(941, 411);
            Controls.Add(layoutControl2);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DrukujFakturyForm";
            StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)BarManager).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)gridFaktury).EndInit();
            ((ISupportInitialize)dokumentDrukowanieDtoBindingSource).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
