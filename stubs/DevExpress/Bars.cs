// Replacement of the suite's toolbars (DevExpress.XtraBars): each visible Bar becomes a ToolStrip in its host, each
// link a ToolStripButton (a container item a drop-down). Only the members the add-on uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bars, links and items are plain lists read only by BarManager.Build, so in this stub bars or
    /// links added later appear only after the next Build, while the suite updates its bars at
    /// once.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public object Link { get; }
    }

    /// <summary>A link of a bar or container to an item.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        /// <summary>
        /// Ignores userDefine in this stub: the paint style always overrides the item's, while in
        /// the suite it does so only when UserDefines include PaintStyle.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { Item = item; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public BarItemPaintStyle? PaintStyle { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    /// <summary>A command. Enabled, Visibility and Caption also update the buttons already created for it.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> _views = new List<ToolStripItem>();
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility;

        public string Caption { get => _caption; set { _caption = value; foreach (var v in _views) v.Text = value; } }
        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public bool Enabled { get => _enabled; set { _enabled = value; foreach (var v in _views) v.Enabled = value; } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; foreach (var v in _views) v.Available = Shown; } }
        public event ItemClickEventHandler ItemClick;

        private bool Shown => _visibility == BarItemVisibility.Always || _visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>Raises ItemClick as a click on the item's button does.</summary>
        public void PerformClick() { if (_enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, null)); }

        internal ToolStripItem CreateView(bool inMenu, BarItemPaintStyle? linkStyle)
        {
            ToolStripItem v;
            if (this is BarLinkContainerItem c)
            {
                var dd = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (var l in c.LinksPersistInfo.Where(l => l.Item != null)) dd.DropDownItems.Add(l.Item.CreateView(true, l.PaintStyle));
                v = dd;
            }
            else
            {
                v = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                v.Click += (s, e) => PerformClick();
            }
            var style = linkStyle ?? PaintStyle;
            v.Text = Caption;
            v.Name = Name ?? "";
            v.Tag = this;
            v.Image = Glyph;
            v.DisplayStyle = Glyph == null ? ToolStripItemDisplayStyle.Text
                : style == BarItemPaintStyle.Standard && !inMenu && !(this is BarLargeButtonItem) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            if (CaptionAlignment == BarItemCaptionAlignment.Bottom || (this is BarLargeButtonItem && CaptionAlignment == BarItemCaptionAlignment.Default))
                v.TextImageRelation = TextImageRelation.ImageAboveText;
            v.Enabled = _enabled;
            v.Available = Shown;
            _views.Add(v);
            v.Disposed += (s, e) => _views.Remove(v);
            return v;
        }
    }

    public class BarButtonItem : BarItem { }
    public class BarLargeButtonItem : BarButtonItem { }

    /// <summary>Sub-menu item: a drop-down button listing its links.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    /// <summary>
    /// None of these options is read in this stub; in the suite they change the bar's drawing and
    /// customisation.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public bool Visible { get; set; } = true;
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    /// <summary>Edge of the host where the manager's toolbars of the same Dock are put.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    /// <summary>
    /// Owns the bars and items of one host (Form or UserControl). On EndInit (or when the host's handle is created)
    /// every visible bar becomes a ToolStrip inside the BarDockControl of that edge (or directly in
    /// the host). Items that no bar links to are not shown.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private bool _init, _built;
        private readonly List<ToolStrip> _strips = new List<ToolStrip>();

        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        /// <summary>
        /// Build never reads StatusBar in this stub, so that bar gets no status-bar placement or
        /// look, unlike the suite, which docks it at the bottom as a status bar.
        /// </summary>
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public Control Form
        {
            get => _form;
            set
            {
                _form = value;
                if (value != null) value.HandleCreated += (s, e) => { if (!_built) Build(); };
            }
        }

        public void BeginInit() => _init = true;
        public void EndInit() { _init = false; Build(); }

        /// <summary>(Re)creates the ToolStrips.</summary>
        public void Build()
        {
            if (_init || _form == null) return;
            _built = true;
            foreach (var s in _strips) { s.Parent?.Controls.Remove(s); s.Dispose(); }
            _strips.Clear();
            foreach (var d in DockControls) { d.Manager = this; if (d.Dock == DockStyle.Top || d.Dock == DockStyle.Bottom) d.Height = 0; else d.Width = 0; }
            foreach (var bar in Bars.Where(b => b.Visible).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                // Every DockStyle but Bottom becomes a top ToolStrip in this stub, unlike the
                // suite, which puts left, right and standalone bars where their style says.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var ts = new ToolStrip { Name = bar.BarName ?? "", Text = bar.Text, Tag = bar, GripStyle = ToolStripGripStyle.Hidden, Dock = dock };
                foreach (var l in bar.LinksPersistInfo.Where(l => l.Item != null)) ts.Items.Add(l.Item.CreateView(false, l.PaintStyle));
                _strips.Add(ts);
                var host = DockControls.FirstOrDefault(d => d.Dock == dock && d.Parent != null);
                if (host == null) { _form.Controls.Add(ts); continue; }
                host.Controls.Add(ts);
                ts.BringToFront();
                host.Height += ts.PreferredSize.Height;
            }
        }
    }
}
