/*
 * Dialog that asks for the awarded amount. It opens showing the given amount; OK parses what was
 * typed and stores it in KwotaZasadzona. SprobujKwote is shared with other dialogs that read
 * amounts.
 */
using System.Drawing;
using System.Globalization;
using DevExpress.XtraEditors;

namespace ModułWindykacja.Forms.Tools
{
    /// <summary>Asks for the awarded amount of the payment order, starting from the given one.</summary>
    public class PodajKwoteForm : XtraForm
    {
        /// <summary>
        /// Read by the caller after OK. SprobujKwote also writes this field when OK is refused, so
        /// it is reliable only after OK.
        /// </summary>
        public decimal KwotaZasadzona;

        public PodajKwoteForm(decimal kwota)
        {
            InitializeComponent();
            // A dot and two places, e.g. 1234.5 shows as "1234.50", which SprobujKwote reads back.
            kwotaEdit.EditValue = kwota.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads an amount typed with a comma or a dot as the decimal separator; true only for an
        /// amount above zero.
        /// </summary>
        internal static bool SprobujKwote(object wartosc, out decimal kwota)
        {
            // Spaces and non-breaking spaces are dropped and the comma becomes a dot, e.g. "1
            // 234,56" becomes "1234.56", which parses as 1234.56. "1.234,56" becomes "1.234.56"
            // and fails, because the number styles allow no group separator.
            var tekst = (wartosc?.ToString() ?? "").Replace(" ", "").Replace('\u00a0'.ToString(), "").Replace(',', '.');
            // A leading minus parses, but the check for more than zero then refuses it, as it
            // refuses 0.
            return decimal.TryParse(tekst, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out kwota) && kwota > 0;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (!SprobujKwote(kwotaEdit.EditValue, out KwotaZasadzona))
            {
                XtraMessageBox.Show("Podaj kwotę większą od zera.");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void anulujButton_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        #region Kod wygenerowany przez projektanta
        private LabelControl labelControl1;
        private TextEdit kwotaEdit;
        private SimpleButton okButton;
        private SimpleButton anulujButton;

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            kwotaEdit = new TextEdit();
            okButton = new SimpleButton();
            anulujButton = new SimpleButton();
            SuspendLayout();
            labelControl1.Location = new Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(100, 13);
            labelControl1.Text = "Kwota zasądzona";
            kwotaEdit.Location = new Point(120, 12);
            kwotaEdit.Name = "kwotaEdit";
            kwotaEdit.Size = new Size(150, 20);
            kwotaEdit.TabIndex = 0;
            okButton.Location = new Point(114, 45);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 1;
            okButton.Text = "OK";
            okButton.Click += okButton_Click;
            anulujButton.Location = new Point(195, 45);
            anulujButton.Name = "anulujButton";
            anulujButton.Size = new Size(75, 23);
            anulujButton.TabIndex = 2;
            anulujButton.Text = "Anuluj";
            anulujButton.Click += anulujButton_Click;
            ClientSize = new Size(284, 80);
            Controls.AddRange(new Control[] { labelControl1, kwotaEdit, okButton, anulujButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "PodajKwoteForm";
            Text = "Zmiana kwoty zasądzonej";
            ResumeLayout(false);
        }
        #endregion
    }
}
