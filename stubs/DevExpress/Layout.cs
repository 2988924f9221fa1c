// Replacement of the suite's layout control (DevExpress.XtraLayout) over WinForms containers: only the members the add-on uses.
// The item tree is turned into real controls when the LayoutControl ends its initialization or is first shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public class LayoutOptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
    }

    /// <summary>
    /// Hosts the editors of its items. Arrange() walks Root: each item's Control is put at the item's Location/Size
    /// (relative to its group's client area, 2 px inside the item), with a caption Label on its left when the item's
    /// text is visible; groups become Panels, or GroupBoxes when their borders and text are visible; a
    /// TabbedControlGroup becomes a TabControl. Items touching the right/bottom edge of their group stretch with it;
    /// the whole never shrinks below the designed size (the control scrolls instead).
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup _root;
        private Panel _canvas;
        private int _arranged = -1;
        private bool _init;

        public LayoutControl() { AutoScroll = true; }

        public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();

        public LayoutControlGroup Root
        {
            get
            {
                if (_root == null) Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, EnableIndentsWithoutBorders = DefaultBoolean.True };
                return _root;
            }
            set { _root = value; if (value != null) value.Owner = this; BaseLayoutItem.Version++; }
        }

        public void BeginInit() => _init = true;
        public void EndInit() { _init = false; Arrange(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_arranged != BaseLayoutItem.Version) Arrange();
        }

        /// <summary>Builds (again) the controls from the item tree.</summary>
        public void Arrange()
        {
            if (_init) return;
            _arranged = BaseLayoutItem.Version;
            SuspendLayout();
            var old = _canvas;
            _canvas = (Panel)Root.Build(Point.Empty, Size.Empty, true);
            var min = _canvas.Size;
            Controls.Add(_canvas);
            Fit(this, _canvas, min);
            if (old != null) { Controls.Remove(old); old.Dispose(); }
            ResumeLayout(true);
        }

        /// <summary>Keeps child at least min and otherwise as large as parent's client area.</summary>
        internal static void Fit(Control parent, Control child, Size min)
        {
            void Apply() => child.Size = new Size(Math.Max(parent.ClientSize.Width, min.Width), Math.Max(parent.ClientSize.Height, min.Height));
            parent.Resize += (s, e) => { if (!child.IsDisposed) Apply(); };
            Apply();
        }
    }

    /// <summary>An item of the layout tree.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        internal static int Version;
        private Point _location;
        private Size _size;
        private string _text;

        public string Name { get; set; }
        public string Text { get => _text; set { _text = value; Version++; } }
        public Point Location { get => _location; set { _location = value; Version++; } }
        public Size Size { get => _size; set { _size = value; Version++; } }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public LayoutVisibility Visibility { get; set; }
        public BaseLayoutItem Parent { get; internal set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal bool Shown => Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime;

        /// <summary>Adds this item's controls to container; origin is the group's client origin, inner its client size.</summary>
        internal abstract void Place(Control container, Point origin, Size inner);

        internal AnchorStyles Anchor(Size inner)
        {
            var a = AnchorStyles.Top | AnchorStyles.Left;
            if (_location.X + _size.Width >= inner.Width - 12) a |= AnchorStyles.Right;
            if (_location.Y + _size.Height >= inner.Height - 12 && _size.Height > 40) a |= AnchorStyles.Bottom;
            return a;
        }

        internal Rectangle At(Point origin) => new Rectangle(origin.X + _location.X, origin.Y + _location.Y, _size.Width, _size.Height);
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        public Control Control { get => _control; set { _control = value; Version++; } }

        internal override void Place(Control container, Point origin, Size inner)
        {
            if (_control == null) return;
            if (!Shown) { _control.Visible = false; return; }
            var r = At(origin);
            int cap = TextVisible && (TextSize.Width > 0 || !string.IsNullOrEmpty(Text)) ? (TextSize.Width > 0 ? TextSize.Width : 100) + 5 : 0;
            if (cap > 0)
                container.Controls.Add(new Label { Text = Text, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft,
                    Bounds = new Rectangle(r.X + 2, r.Y + 2, cap - 5, Math.Min(r.Height - 4, 20)) });
            _control.Dock = DockStyle.None;
            _control.Bounds = new Rectangle(r.X + 2 + cap, r.Y + 2, Math.Max(r.Width - 4 - cap, 0), Math.Max(r.Height - 4, 0));
            _control.Anchor = Anchor(inner);
            container.Controls.Add(_control);
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        internal override void Place(Control container, Point origin, Size inner) { }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        private readonly BaseLayoutItem _owner;
        internal LayoutGroupItemCollection(BaseLayoutItem owner) { _owner = owner; }
        public new void Add(BaseLayoutItem item) { item.Parent = _owner; base.Add(item); BaseLayoutItem.Version++; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>
    /// A group of items. Its Enabled is bindable (IBindableComponent; BindingContext from its LayoutControl) and
    /// enables or disables the container that holds all its items, nested groups included.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem, IBindableComponent
    {
        private bool _enabled = true;
        private ControlBindingsCollection _bindings;
        private BindingContext _context;
        internal LayoutControl Owner;
        internal Control Host;

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                ApplyEnabled();
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Enabled of this group and all its ancestors.</summary>
        internal bool Effective => _enabled && !(Parent is LayoutControlGroup g ? !g.Effective : Parent?.Parent is LayoutControlGroup t && !t.Effective);

        /// <summary>Sets every nested container directly (Mono does not repaint grandchildren of a disabled container).</summary>
        internal void ApplyEnabled()
        {
            if (Host != null) { Host.Enabled = Effective; Host.Invalidate(true); }
            foreach (var i in Items)
                if (i is LayoutControlGroup g) g.ApplyEnabled();
                else if (i is TabbedControlGroup t) foreach (var p in t.TabPages) p.ApplyEnabled();
        }

        public ControlBindingsCollection DataBindings => _bindings ?? (_bindings = new ControlBindingsCollection(this));

        public BindingContext BindingContext
        {
            get
            {
                if (_context != null) return _context;
                BaseLayoutItem g = this;
                while (g.Parent != null) g = g.Parent;
                return (g as LayoutControlGroup)?.Owner?.BindingContext ?? (_context = new BindingContext());
            }
            set => _context = value;
        }

        internal override void Place(Control container, Point origin, Size inner)
        {
            if (!Shown) return;
            var r = At(origin);
            var host = Build(r.Location, r.Size, false);
            host.Anchor = Anchor(inner);
            container.Controls.Add(host);
        }

        /// <summary>Creates the group's container at location, of size (or of its items' extent when empty).</summary>
        internal Control Build(Point location, Size size, bool flat)
        {
            bool box = GroupBordersVisible && !flat;
            var pad = box ? new Point(8, 20) : EnableIndentsWithoutBorders == DefaultBoolean.True ? new Point(10, 10) : new Point(0, 0);
            var extent = new Size(Items.Where(i => i.Shown).Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty(0).Max(),
                Items.Where(i => i.Shown).Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max());
            if (size.IsEmpty) size = Size.IsEmpty ? new Size(extent.Width + 2 * pad.X, extent.Height + pad.Y + pad.X) : Size;
            var inner = new Size(Math.Max(extent.Width, size.Width - 2 * pad.X), Math.Max(extent.Height, size.Height - pad.Y - pad.X));
            Control host = box ? (Control)new GroupBox { Text = TextVisible ? Text : "" } : new Panel();
            host.Name = Name ?? "";
            host.Bounds = new Rectangle(location, size);
            host.Enabled = Effective;
            host.SuspendLayout();
            foreach (var i in Items) i.Place(host, pad, inner);
            host.ResumeLayout(false);
            Host = host;
            return host;
        }
    }

    public class TabbedGroupPageCollection : List<LayoutControlGroup>
    {
        private readonly BaseLayoutItem _owner;
        internal TabbedGroupPageCollection(BaseLayoutItem owner) { _owner = owner; }
        public new void Add(LayoutControlGroup g) { g.Parent = _owner; base.Add(g); BaseLayoutItem.Version++; }
        public void AddRange(LayoutControlGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    /// <summary>Group of tab pages, shown as a TabControl with one page per group.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private TabControl _tabs;
        private LayoutControlGroup _selected;

        public TabbedControlGroup() { TabPages = new TabbedGroupPageCollection(this); }

        public TabbedGroupPageCollection TabPages { get; }

        public LayoutControlGroup SelectedTabPage
        {
            get => _selected ?? TabPages.FirstOrDefault();
            set { _selected = value; if (_tabs != null && TabPages.IndexOf(value) >= 0) _tabs.SelectedIndex = TabPages.IndexOf(value); }
        }

        public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }

        internal override void Place(Control container, Point origin, Size inner)
        {
            if (!Shown) return;
            var r = At(origin);
            _tabs = new TabControl { Name = Name ?? "", Bounds = r, Anchor = Anchor(inner) };
            var pageSize = new Size(Math.Max(r.Width - 8, 0), Math.Max(r.Height - 28, 0));
            foreach (var g in TabPages)
            {
                var page = new TabPage(g.Text ?? g.Name ?? "") { UseVisualStyleBackColor = true };
                var host = g.Build(Point.Empty, pageSize, true);
                page.Controls.Add(host);
                LayoutControl.Fit(page, host, host.Size);
                _tabs.TabPages.Add(page);
            }
            if (SelectedTabPageIndex > 0) _tabs.SelectedIndex = SelectedTabPageIndex;
            _tabs.SelectedIndexChanged += (s, e) =>
            {
                _selected = _tabs.SelectedIndex >= 0 ? TabPages[_tabs.SelectedIndex] : null;
            };
            container.Controls.Add(_tabs);
        }
    }
}
