// Replacement of the suite's grid (DevExpress.XtraGrid) over a DataGridView: only the members the add-on uses.
// The DataGridView is filled unbound: one row per data object (kept in the row's Tag), one column per visible GridColumn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Grid host: a DataGridView plus, when the view's ShowAutoFilterRow is on, a strip of filter TextBoxes above it.
    /// DataSource may be an IList/IEnumerable, a BindingSource (also one bound to a Type) and may be replaced at run time.
    /// DoubleClick is raised on a row double-click.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid;
        internal readonly Panel FilterStrip;
        private object _dataSource;
        private BaseView _mainView;
        private bool _init;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window,
                AutoGenerateColumns = false, Name = "dataGridView"
            };
            FilterStrip = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false, Name = "autoFilterRow" };
            Controls.Add(Grid);
            Controls.Add(FilterStrip);
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnDoubleClick(EventArgs.Empty); };
            Size = new Size(400, 200);
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                _dataSource = value;
                if (value is IBindingList bl) bl.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }

        public BaseView MainView { get => _mainView; set { _mainView = value; if (value != null) value.GridControl = this; } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public object MenuManager { get; set; }
        /// <summary>
        /// Only stored: nothing reads this flag, and FillRows refocuses the previously focused
        /// object by reference, or row 0 when that object is gone.
        /// </summary>
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>Reads the data source again and refills the rows.</summary>
        public void RefreshDataSource() { if (!_init) (_mainView as GridView)?.Reload(); }
        public override void Refresh() { RefreshDataSource(); base.Refresh(); }

        public void BeginInit() => _init = true;
        public void EndInit() { _init = false; RefreshDataSource(); }

        private void OnListChanged(object sender, ListChangedEventArgs e) => RefreshDataSource();

        internal List<object> GetRows()
        {
            object ds = _dataSource;
            if (ds is IListSource ls && !(ds is BindingSource)) ds = ls.GetList();
            if (ds is IEnumerable e && !(ds is string)) return e.Cast<object>().ToList();
            return new List<object>();
        }

        internal Type GetItemType()
        {
            if (_dataSource is IList || _dataSource is IListSource || _dataSource is Type)
                try { var t = ListBindingHelper.GetListItemType(_dataSource); if (t != null && t != typeof(object)) return t; } catch (Exception) { }
            return GetRows().FirstOrDefault()?.GetType();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;
        public GridControl GridControl { get => _grid; set { if (_grid == value) return; _grid = value; if (value != null) { value.MainView = value.MainView ?? this; OnAttach(); } } }
        public string Name { get; set; }
        protected bool Initializing;
        public void BeginInit() => Initializing = true;
        public void EndInit() { Initializing = false; GridControl?.RefreshDataSource(); }
        protected virtual void OnAttach() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>A column: FieldName may be a property path ("Kwota.Value"); VisibleIndex -1 means hidden.</summary>
    public class GridColumn : Component
    {
        private string _caption;
        private int _visibleIndex = -1;
        private int _width = 75;
        internal GridView View;

        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get => string.IsNullOrEmpty(_caption) ? FieldName : _caption; set { _caption = value; View?.LayoutChanged(); } }
        public int Width { get => _width; set { _width = value; View?.LayoutChanged(); } }
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value < 0 ? -1 : value; View?.LayoutChanged(); } }

        public bool Visible
        {
            get => _visibleIndex >= 0;
            set { if (value != Visible) VisibleIndex = value ? (View?.Columns.Where(c => c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max() ?? 0) : -1; }
        }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }

        /// <summary>The column of this field name (or, failing that, of this Name); null when none.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = _view; base.InsertItem(index, item); _view.LayoutChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); _view.LayoutChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); _view.LayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        private readonly Action _changed;
        private bool _filterRow;
        internal GridOptionsView(Action changed) { _changed = changed; }
        public bool ShowAutoFilterRow { get => _filterRow; set { _filterRow = value; _changed(); } }
        /// <summary>
        /// ShowFooter and GroupFooterShowMode are only stored: this stub draws no footer and does
        /// no grouping, unlike the suite's grid.
        /// </summary>
        public bool ShowFooter { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
    }

    public class GridOptionsBehavior
    {
        private readonly Action _changed;
        private bool _editable = true;
        internal GridOptionsBehavior(Action changed) { _changed = changed; }
        public bool Editable { get => _editable; set { _editable = value; _changed(); } }
        /// <summary>
        /// Only stored: typing into a DataGridView cell follows the DataGridView's own behaviour,
        /// not this flag.
        /// </summary>
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// Only stored: this stub has no footer and so no footer menu.
        /// </summary>
        public bool EnableFooterMenu { get; set; } = true;
    }

    /// <summary>
    /// The grid's view: visible columns in VisibleIndex order (header = Caption), rows sorted by SortInfo and filtered by
    /// the auto-filter row; row handles are the DataGridView's row indexes.
    /// </summary>
    public class GridView : BaseView
    {
        private readonly Dictionary<GridColumn, TextBox> _filters = new Dictionary<GridColumn, TextBox>();
        private bool _loading;
        private int _focus;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(LayoutChanged);
            OptionsBehavior = new GridOptionsBehavior(LayoutChanged);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        /// <summary>
        /// Only stored: the DataGridView always highlights the whole focused row because of
        /// FullRowSelect, whatever style is set here.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event RowStyleEventHandler RowStyle;

        private DataGridView Dgv => GridControl?.Grid;
        public int RowCount => Dgv?.Rows.Count ?? 0;
        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c));

        public int FocusedRowHandle
        {
            get { var d = Dgv; return d == null || d.Rows.Count == 0 ? GridControl.InvalidRowHandle : d.CurrentCell?.RowIndex ?? Math.Min(_focus, d.Rows.Count - 1); }
            set
            {
                var d = Dgv;
                if (d == null || value < 0 || value >= d.Rows.Count || d.Columns.Count == 0) return;
                _focus = value;
                try { d.CurrentCell = d.Rows[value].Cells[0]; } catch (Exception) { }
            }
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public object GetRow(int rowHandle) => Dgv != null && rowHandle >= 0 && rowHandle < Dgv.Rows.Count ? Dgv.Rows[rowHandle].Tag : null;
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetValue(GetRow(rowHandle), column.FieldName);
        public void RefreshData() => Reload();

        /// <summary>Adds a visible column for every public property of type.</summary>
        public void PopulateColumns(Type type)
        {
            foreach (var p in type.GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, VisibleIndex = Columns.Count });
        }

        protected override void OnAttach()
        {
            var d = Dgv;
            d.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || d.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
                e.Value = DisplayText(e.Value);
                e.FormattingApplied = true;
            };
            d.SortCompare += (s, e) => { e.SortResult = Compare(e.CellValue1, e.CellValue2); e.Handled = true; };
            d.CurrentCellDirtyStateChanged += (s, e) => { if (d.CurrentCell is DataGridViewCheckBoxCell) d.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            d.CellValueChanged += (s, e) =>
            {
                if (_loading || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                SetValue(d.Rows[e.RowIndex].Tag, ((GridColumn)d.Columns[e.ColumnIndex].Tag).FieldName, d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            };
            d.CurrentCellChanged += (s, e) => { if (d.CurrentCell != null) _focus = d.CurrentCell.RowIndex; };
            d.ColumnWidthChanged += (s, e) => { if (!_loading) PositionFilters(); };
            d.ColumnDisplayIndexChanged += (s, e) => { if (!_loading) PositionFilters(); };
            d.Scroll += (s, e) => PositionFilters();
            d.AllowUserToOrderColumns = true;
            Reload();
        }

        internal void LayoutChanged() { if (!Initializing && !_loading && GridControl != null) Reload(); }

        /// <summary>Rebuilds the columns and rows from the column settings and the data source.</summary>
        internal void Reload()
        {
            var g = GridControl;
            if (g == null || Initializing || _loading) return;
            var focused = GetFocusedRow();
            _loading = true;
            try
            {
                var itemType = g.GetItemType();
                if (Columns.Count == 0 && itemType != null) PopulateColumns(itemType);
                var d = g.Grid;
                d.Rows.Clear();
                d.Columns.Clear();
                foreach (var c in VisibleColumns)
                {
                    var t = FieldType(itemType, c.FieldName);
                    // Only bool fields get a check-box column, and every other type, DateTime
                    // included, is edited as plain text, where the suite picks an editor by type,
                    // such as a date picker for dates.
                    var dc = t == typeof(bool) || t == typeof(bool?) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Caption;
                    dc.Name = c.Name ?? c.FieldName ?? "";
                    dc.Width = c.Width;
                    dc.Tag = c;
                    dc.ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.FieldName ?? "").Contains(".");
                    d.Columns.Add(dc);
                }
                FillRows(focused);
                UpdateFilterStrip();
            }
            finally { _loading = false; }
        }

        private void FillRows(object focused)
        {
            var d = Dgv;
            var cols = d.Columns.Cast<DataGridViewColumn>().Select(x => (GridColumn)x.Tag).ToList();
            bool was = _loading;
            _loading = true;
            try
            {
                d.Rows.Clear();
                if (cols.Count == 0) return;
                IEnumerable<object> rows = GridControl.GetRows().Where(Passes);
                IOrderedEnumerable<object> sorted = null;
                var cmp = Comparer<object>.Create(Compare);
                foreach (var si in SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None))
                {
                    Func<object, object> key = r => GetValue(r, si.Column.FieldName);
                    bool asc = si.SortOrder == ColumnSortOrder.Ascending;
                    sorted = sorted == null ? (asc ? rows.OrderBy(key, cmp) : rows.OrderByDescending(key, cmp)) : (asc ? sorted.ThenBy(key, cmp) : sorted.ThenByDescending(key, cmp));
                }
                int focus = 0;
                foreach (var r in sorted ?? rows)
                {
                    int i = d.Rows.Add(cols.Select(c => GetValue(r, c.FieldName)).ToArray());
                    d.Rows[i].Tag = r;
                    if (focused != null && ReferenceEquals(r, focused)) focus = i;
                }
                // RowStyle is raised once per row right after each fill, not at each paint as in
                // the suite, and only a non-empty ForeColor is applied, since the event's
                // appearance carries nothing else here.
                if (RowStyle != null)
                    for (int i = 0; i < d.Rows.Count; i++)
                    {
                        var e = new RowStyleEventArgs(i);
                        RowStyle(this, e);
                        if (!e.Appearance.ForeColor.IsEmpty) d.Rows[i].DefaultCellStyle.ForeColor = e.Appearance.ForeColor;
                    }
                FocusedRowHandle = focus;
            }
            finally { _loading = was; }
        }

        private bool Passes(object row)
        {
            foreach (var f in _filters)
            {
                var text = f.Value.Text;
                if (string.IsNullOrEmpty(text) || !f.Key.Visible || !OptionsView.ShowAutoFilterRow) continue;
                var v = DisplayText(GetValue(row, f.Key.FieldName));
                const StringComparison ic = StringComparison.CurrentCultureIgnoreCase;
                switch (f.Key.OptionsFilter.AutoFilterCondition)
                {
                    case AutoFilterCondition.Contains: if (v.IndexOf(text, ic) < 0) return false; break;
                    case AutoFilterCondition.Equals: if (!string.Equals(v, text, ic)) return false; break;
                    default: if (!v.StartsWith(text, ic)) return false; break;
                }
            }
            return true;
        }

        private void UpdateFilterStrip()
        {
            var strip = GridControl.FilterStrip;
            strip.Visible = OptionsView.ShowAutoFilterRow;
            if (!strip.Visible) return;
            foreach (var c in VisibleColumns.Where(c => !_filters.ContainsKey(c)))
            {
                var tb = new TextBox { Name = "filter" + (c.Name ?? c.FieldName), Tag = c };
                tb.TextChanged += (s, e) => { if (!_loading) FillRows(GetFocusedRow()); };
                _filters[c] = tb;
                strip.Controls.Add(tb);
            }
            PositionFilters();
        }

        private void PositionFilters()
        {
            var d = Dgv;
            if (d == null || !GridControl.FilterStrip.Visible) return;
            foreach (var tb in _filters.Values) tb.Visible = false;
            int x = (d.RowHeadersVisible ? d.RowHeadersWidth : 0) - d.HorizontalScrollingOffset;
            foreach (var dc in d.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                if (_filters.TryGetValue((GridColumn)dc.Tag, out var tb)) { tb.Bounds = new Rectangle(x + 1, 1, Math.Max(dc.Width - 1, 1), 20); tb.Visible = true; }
                x += dc.Width;
            }
        }

        /// <summary>Shown columns in display order, with their current widths and positions written back to the GridColumns.</summary>
        private List<GridColumn> SyncColumns()
        {
            var d = Dgv;
            if (d == null || d.Columns.Count == 0) return VisibleColumns.ToList();
            var shown = d.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            bool was = _loading;
            _loading = true;
            for (int i = 0; i < shown.Count; i++) { var c = (GridColumn)shown[i].Tag; c.Width = shown[i].Width; c.VisibleIndex = i; }
            _loading = was;
            return shown.Select(c => (GridColumn)c.Tag).ToList();
        }

        /// <summary>Writes each column's FieldName, Name, Visible, VisibleIndex and Width as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            SyncColumns();
            // Only column settings are written, in this stub's own XML, so sort order and filter
            // text are not saved, while the suite's layout also stores them.
            new XElement("GridLayout", Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? ""), new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("Visible", c.Visible), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            bool was = _loading;
            _loading = true;
            try
            {
                foreach (var x in XElement.Load(stream).Elements("Column"))
                {
                    string name = (string)x.Attribute("Name"), field = (string)x.Attribute("FieldName");
                    var c = Columns.FirstOrDefault(k => !string.IsNullOrEmpty(name) && k.Name == name) ?? Columns.FirstOrDefault(k => k.FieldName == field);
                    if (c == null) continue;
                    c.Width = (int?)x.Attribute("Width") ?? c.Width;
                    c.VisibleIndex = (bool?)x.Attribute("Visible") == false ? -1 : (int?)x.Attribute("VisibleIndex") ?? c.VisibleIndex;
                }
            }
            finally { _loading = was; }
            LayoutChanged();
        }

        /// <summary>Opens a small non-modal window (Name "CustomizationForm") with a check box per column to show/hide it.</summary>
        public void ShowCustomization()
        {
            SyncColumns();
            var f = new Form { Name = "CustomizationForm", Text = "Wybór kolumn", FormBorderStyle = FormBorderStyle.SizableToolWindow,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(240, 320) };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            foreach (var c in Columns) list.Items.Add(c, c.Visible);
            list.ItemCheck += (s, e) => { ((GridColumn)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked; };
            f.Controls.Add(list);
            var owner = GridControl?.FindForm();
            if (owner != null && owner.Visible) f.Show(owner); else f.Show();
        }

        /// <summary>Writes the shown rows and columns (captions as header) to an .xlsx file through MiniExcel.</summary>
        public void ExportToXlsx(string path, XlsxExportOptions options = null)
        {
            bool text = options?.TextExportMode == TextExportMode.Text;
            var cols = SyncColumns();
            var table = new DataTable("Sheet1");
            var itemType = GridControl?.GetItemType();
            foreach (var c in cols)
            {
                var name = c.Caption ?? "";
                for (int n = 2; table.Columns.Contains(name); n++) name = c.Caption + n;
                var t = FieldType(itemType, c.FieldName);
                t = Nullable.GetUnderlyingType(t ?? typeof(string)) ?? t ?? typeof(string);
                table.Columns.Add(name, text || !(t.IsPrimitive || t == typeof(decimal) || t == typeof(DateTime)) ? typeof(string) : t);
            }
            var rows = Dgv != null && Dgv.Columns.Count > 0 ? Dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Tag) : GridControl?.GetRows().Where(Passes) ?? Enumerable.Empty<object>();
            foreach (var r in rows)
                table.Rows.Add(cols.Select((c, i) =>
                {
                    var v = GetValue(r, c.FieldName);
                    return v == null ? DBNull.Value : table.Columns[i].DataType == typeof(string) ? DisplayText(v) : v;
                }).ToArray());
            // Only values reach the file: the grid's column widths and row colours are not carried
            // over, unlike the suite's export, which keeps the grid's appearance.
            MiniExcelLibs.MiniExcel.SaveAs(path, table, overwriteFile: true);
        }

        internal static string DisplayText(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime d) return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm");
            return v is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : v.ToString();
        }

        private static int Compare(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(DisplayText(a), DisplayText(b), StringComparison.CurrentCulture);
        }

        /// <summary>Value of a property path ("Kwota.Value") of row; null when any step is missing.</summary>
        public static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            foreach (var part in path.Split('.'))
            {
                if (row == null) return null;
                var t = row.GetType();
                var p = t.GetProperty(part);
                if (p != null && p.GetIndexParameters().Length == 0) { try { row = p.GetValue(row, null); } catch (Exception) { return null; } continue; }
                var fi = t.GetField(part);
                row = fi?.GetValue(row);
                if (fi == null) return null;
            }
            return row;
        }

        private static void SetValue(object row, string path, object value)
        {
            var p = row?.GetType().GetProperty(path ?? "");
            if (p == null || !p.CanWrite) return;
            try
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (value is DBNull || value == null) value = null;
                else if (!t.IsInstanceOfType(value)) value = value is string s ? TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.CurrentCulture, s) : Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                p.SetValue(row, value, null);
            }
            catch (Exception) { }
        }

        private static Type FieldType(Type t, string path)
        {
            foreach (var part in (path ?? "").Split('.'))
            {
                var p = t?.GetProperty(part);
                t = p != null ? p.PropertyType : t?.GetField(part)?.FieldType;
            }
            return t;
        }
    }
}
