// Replacement of the suite's editors (DevExpress.XtraEditors and its sub-namespaces) over plain WinForms controls:
// only the members the add-on uses. Every bindable property raises its <Name>Changed event.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Down, Plus, Minus, Delete, OK, Clear }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>Items of a combo box; the editor refills its list when they change.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event Action Changed;
        public void AddRange(IEnumerable<object> items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>The mask is not enforced; a numeric EditMask ("n2") is used as the display format, without digit grouping.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings (the "Properties" of an editor).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        internal event Action Changed;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; Changed?.Invoke(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// The buttons listed here are stored but never drawn, and their Kind changes nothing,
        /// whereas the suite's ButtonEdit shows each one at the editor's edge.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal CheckEdit Owner;
        /// <summary>
        /// Without an owning CheckEdit, a caption set here is dropped and reads back as null, while
        /// the suite's repository item keeps its own Caption.
        /// </summary>
        public string Caption { get => Owner?.Text; set { if (Owner != null) Owner.Text = value; } }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Declared by the designer only; validates nothing.</summary>
    public class DXValidationProvider : Component
    {
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// StyleController is only stored: nothing in this stub applies its appearance, unlike the
        /// suite's controls, which take their look from it.
        /// </summary>
        public object StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public object StyleController { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Base of the editors: a Control hosting one inner WinForms box. EditValue is the value, Text its display
    /// form; setting either updates the other and raises EditValueChanged and TextChanged when the value changes.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        protected readonly Control Box;
        protected readonly RepositoryItem Props;
        private object _value;
        private bool _sync;

        protected BaseEdit(RepositoryItem props, Control box)
        {
            Props = props;
            Box = box;
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Size = new Size(100, 20);
            if (!(box is CheckBox))
            {
                Box.TextChanged += (s, e) => { if (!_sync) SetValue(Parse(Box.Text), true); };
                Box.Leave += (s, e) => { if (!_sync) ShowValue(); };
            }
            Props.Changed += ApplyReadOnly;
        }

        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public virtual object EditValue { get => _value; set => SetValue(value, false); }

        public override string Text { get => Format(_value); set => SetValue(Parse(value), false); }

        protected virtual void ApplyReadOnly() { if (Box is TextBoxBase t) t.ReadOnly = Props.ReadOnly; }

        /// <summary>Turns any value (typed text included) into the editor's value type.</summary>
        protected virtual object Parse(object v) => v;
        protected virtual string Format(object v) => Convert.ToString(v, CultureInfo.CurrentCulture) ?? "";

        private static bool Empty(object v) => v == null || v is DBNull || v as string == "";

        protected void SetValue(object v, bool fromBox)
        {
            v = Parse(v);
            if (Equals(_value, v) || (Empty(_value) && Empty(v))) { if (!fromBox) ShowValue(); return; }
            var old = _value;
            _value = v;
            if (!fromBox) ShowValue();
            try { OnEditValueChanged(); }
            catch (Exception) when (DataBindings.Count > 0)
            {
                // The binding refused the text (it can't parse it back): the old value stays, as in the suite's editors.
                _value = old;
                if (!fromBox) ShowValue();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnCreateControl() { base.OnCreateControl(); ShowValue(); }

        protected void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected virtual void ShowValue()
        {
            var t = Format(_value);
            if (Box.Text == t) return;
            _sync = true;
            try { Box.Text = t; } finally { _sync = false; }
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }
        protected TextEdit(RepositoryItemTextEdit p, Control box) : base(p, box) { }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)Props;

        /// <summary>The current culture without digit grouping, so a masked number's text parses back.</summary>
        private static IFormatProvider BezGrup
        {
            get
            {
                var c = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                c.NumberFormat.NumberGroupSeparator = "";
                return c;
            }
        }

        protected override string Format(object v)
        {
            var m = ((RepositoryItemTextEdit)Props).Mask.EditMask;
            if (!string.IsNullOrEmpty(m) && v is IFormattable f && !(v is DateTime))
                try { return f.ToString(m, BezGrup); } catch (FormatException) { }
            return base.Format(v);
        }
    }

    /// <summary>Date editor: EditValue is a DateTime or null, shown as yyyy-MM-dd; the button opens a calendar.</summary>
    public class DateEdit : TextEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit(), new TextBox())
        {
            var b = new Button { Text = "...", Dock = DockStyle.Right, Width = 18, TabStop = false };
            Controls.Add(b);
            b.Click += (s, e) =>
            {
                var cal = new MonthCalendar { MaxSelectionCount = 1 };
                if (EditValue is DateTime d) cal.SetDate(d);
                var dd = new ToolStripDropDown { Padding = Padding.Empty };
                dd.Items.Add(new ToolStripControlHost(cal));
                cal.DateSelected += (s2, e2) => { EditValue = e2.Start; dd.Close(); };
                dd.Show(this, 0, Height);
            };
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)Props;

        protected override object Parse(object v)
        {
            if (v is DateTime) return v;
            var s = Convert.ToString(v, CultureInfo.CurrentCulture);
            if (string.IsNullOrWhiteSpace(s)) return null;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return EditValue;
        }

        /// <summary>
        /// Dates always show as yyyy-MM-dd whatever the culture, and the time of day is never
        /// shown, while the suite's DateEdit by default uses the current culture's short date
        /// pattern.
        /// </summary>
        protected override string Format(object v) => v is DateTime d ? d.ToString("yyyy-MM-dd") : "";
    }

    /// <summary>Number editor: EditValue is a decimal.</summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// A plain TextBox with no spin buttons, so neither the mouse nor the arrow keys step the
        /// value, unlike the suite's SpinEdit.
        /// </summary>
        public SpinEdit() : base(new RepositoryItemSpinEdit(), new TextBox()) { base.EditValue = 0m; }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)Props;

        protected override object Parse(object v)
        {
            if (v is string s)
            {
                if (string.IsNullOrWhiteSpace(s)) return 0m;
                return decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? d : EditValue ?? 0m;
            }
            try { return v == null || v is DBNull ? 0m : Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
            catch (Exception) { return EditValue ?? 0m; }
        }
    }

    /// <summary>Combo box editor: EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : TextEdit
    {
        public ComboBoxEdit() : base(new RepositoryItemComboBox(), new ComboBox())
        {
            Properties.Items.Changed += () =>
            {
                var c = (ComboBox)Box;
                var t = Text;
                c.Items.Clear();
                foreach (var i in Properties.Items) c.Items.Add(i);
                EditValue = t;
            };
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)Props;
        public object SelectedItem { get => EditValue; set => EditValue = value; }

        protected override object Parse(object v)
        {
            foreach (var i in Properties.Items) if (Equals(i, v) || (v is string && Equals(i?.ToString(), v))) return i;
            return v;
        }

        /// <summary>
        /// Read-only disables the whole combo box, so it greys out and cannot be focused, whereas
        /// the suite's read-only editor keeps its normal look and only refuses changes.
        /// </summary>
        protected override void ApplyReadOnly() => ((ComboBox)Box).Enabled = !Props.ReadOnly;
    }

    /// <summary>Check box editor: EditValue and Checked are the bool state, Text is the caption.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _check;

        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox())
        {
            _check = (CheckBox)Box;
            ((RepositoryItemCheckEdit)Props).Owner = this;
            base.EditValue = false;
            _check.CheckedChanged += (s, e) => EditValue = _check.Checked;
        }

        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)Props;
        public event EventHandler CheckedChanged;
        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
        public override string Text { get => _check.Text; set { if (_check.Text != value) { _check.Text = value; OnTextChanged(EventArgs.Empty); } } }

        protected override object Parse(object v)
        {
            if (v is bool) return v;
            if (v == null || v is DBNull || v as string == "") return false;
            return v is string s ? bool.TryParse(s, out var b) && b : Convert.ToBoolean(v);
        }

        protected override string Format(object v) => v is bool b && b ? "True" : "False";
        protected override void ApplyReadOnly() => _check.AutoCheck = !Props.ReadOnly;

        protected override void ShowValue() => _check.Checked = Checked;

        protected override void OnEditValueChanged()
        {
            RaiseEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Message box as a real modal Form (Name "XtraMessageBoxForm") with one Button per answer; tests close it by
    /// finding it in Application.OpenForms and setting its DialogResult.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
            => Show(null, text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(IWin32Window owner, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            var answers = new[] { new[] { DialogResult.OK }, new[] { DialogResult.OK, DialogResult.Cancel },
                new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
                new[] { DialogResult.Yes, DialogResult.No }, new[] { DialogResult.Retry, DialogResult.Cancel } }[(int)buttons];
            using (var f = new Form { Name = "XtraMessageBoxForm", Text = caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false,
                MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen })
            {
                var size = TextRenderer.MeasureText(text ?? "", f.Font, new Size(460, 0), TextFormatFlags.WordBreak);
                Icon ic = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Question ? SystemIcons.Question
                    : icon == MessageBoxIcon.Warning ? SystemIcons.Warning : icon == MessageBoxIcon.Information ? SystemIcons.Information : null;
                int left = ic == null ? 16 : 56;
                if (ic != null) f.Controls.Add(new PictureBox { Image = ic.ToBitmap(), Bounds = new Rectangle(14, 14, 32, 32) });
                f.Controls.Add(new Label { Text = text, Bounds = new Rectangle(left, 16, size.Width + 8, size.Height + 4) });
                int w = Math.Max(Math.Max(left + size.Width + 30, answers.Length * 86 + 20), 240), y = Math.Max(size.Height, 32) + 34;
                f.ClientSize = new Size(w, y + 38);
                for (int i = 0; i < answers.Length; i++)
                {
                    var b = new Button { Text = Captions[answers[i]], DialogResult = answers[i], Name = answers[i] + "Button",
                        Bounds = new Rectangle(w - (answers.Length - i) * 86, y, 78, 25) };
                    f.Controls.Add(b);
                    if (i == Math.Min((int)defaultButton / 256, answers.Length - 1)) f.AcceptButton = b;
                    if (answers[i] == DialogResult.Cancel || answers[i] == DialogResult.No || answers.Length == 1) f.CancelButton = b;
                }
                return owner != null ? f.ShowDialog(owner) : f.ShowDialog();
            }
        }

        /// <summary>
        /// The button captions are fixed Polish words, while the suite's message box takes them
        /// from its localizer, which gives English unless localized.
        /// </summary>
        private static readonly Dictionary<DialogResult, string> Captions = new Dictionary<DialogResult, string> { [DialogResult.OK] = "OK",
            [DialogResult.Cancel] = "Anuluj", [DialogResult.Yes] = "Tak", [DialogResult.No] = "Nie", [DialogResult.Abort] = "Przerwij",
            [DialogResult.Retry] = "Ponów", [DialogResult.Ignore] = "Ignoruj" };
    }
}
