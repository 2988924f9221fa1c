// Replacement of the UI suite's small shared types (Utils, Data, LookAndFeel, printing options, wait form): only what the add-on uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>Colours a handler may change for a row or cell.</summary>
    public class AppearanceObject
    {
        public Color ForeColor { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: accepted and ignored (the stand-in draws plain WinForms).</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, Legal = 5, A3 = 8, A4 = 9, A5 = 11 }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Value writes the cell values, Text writes them as the grid displays them.</summary>
    public enum TextExportMode { Value, Text }

    public class XlsxExportOptions
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public TextExportMode TextExportMode { get; set; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a small non-modal "Proszę czekać..." window (Name "WaitForm") between ShowWaitForm and CloseWaitForm.</summary>
    public class SplashScreenManager : Component
    {
        private readonly Control _parent;
        private Form _wait;

        public SplashScreenManager() { }
        public SplashScreenManager(Control parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { _parent = parentForm; }

        public void ShowWaitForm()
        {
            if (_wait != null) return;
            _wait = new Form
            {
                Name = "WaitForm", Text = "", ControlBox = false, ShowInTaskbar = false, TopMost = true,
                FormBorderStyle = FormBorderStyle.FixedSingle, StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(220, 60)
            };
            _wait.Controls.Add(new Label { Text = "Proszę czekać...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            var owner = _parent?.FindForm();
            if (owner != null && owner.Visible) _wait.Show(owner); else _wait.Show();
            _wait.Refresh();
        }

        public void CloseWaitForm()
        {
            if (_wait == null) return;
            _wait.Close();
            _wait.Dispose();
            _wait = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
