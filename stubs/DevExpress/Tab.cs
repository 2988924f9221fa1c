// Replacement of the suite's tab control (DevExpress.XtraTab) over TabControl/TabPage: only the members the add-on uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>TabControl whose SelectedTabPageIndex is bindable (raises SelectedTabPageIndexChanged).</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public event EventHandler SelectedTabPageIndexChanged;

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }

        /// <summary>Out-of-range values are ignored.</summary>
        public int SelectedTabPageIndex { get => SelectedIndex; set { if (value >= 0 && value < TabCount && value != SelectedIndex) SelectedIndex = value; } }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabPageIndexChanged?.Invoke(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }
}
