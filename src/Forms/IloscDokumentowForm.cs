/*
 * Dialog whose result is read from its three public fields once it closes with OK. The constructor
 * fills the town list; the OK handler copies the editors' values into the fields before it sets
 * the dialog result.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace ModułWindykacja.Forms
{
    /// <summary>
    /// Asks for the report by overdue-document count: the count, an optional town and whether
    /// the count is meant as "equal".
    /// </summary>
    public class IloscDokumentowForm : XtraForm
    {
        /// <summary>
        /// Set only by the OK handler, so after Cancel the fields keep their defaults: 0, null and
        /// false.
        /// </summary>
        public int iloscDokumentow;
        public string miejscowosc;
        public bool rowna;

        public IloscDokumentowForm(List<string> miejscowosci)
        {
            InitializeComponent();
            // The empty choice means every town.
            miejscowoscCombo.Properties.Items.AddRange(new object[] { "" }.Concat((miejscowosci ?? new List<string>()).Where(x => !string.IsNullOrEmpty(x)).OrderBy(x => x)).ToArray());
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // An empty spin editor gives 0. A fractional value is rounded to the nearest integer,
            // with ties going to the even one, so 2.5 becomes 2.
            iloscDokumentow = Convert.ToInt32(iloscSpin.EditValue ?? 0m);
            miejscowosc = miejscowoscCombo.Text;
            rowna = rownaCheck.Checked;
            DialogResult = DialogResult.OK;
        }

        private void anulujButton_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        #region Kod wygenerowany przez projektanta
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SpinEdit iloscSpin;
        private ComboBoxEdit miejscowoscCombo;
        private CheckEdit rownaCheck;
        private SimpleButton okButton;
        private SimpleButton anulujButton;

        private void InitializeComponent()
        {
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            iloscSpin = new SpinEdit();
            miejscowoscCombo = new ComboBoxEdit();
            rownaCheck = new CheckEdit();
            okButton = new SimpleButton();
            anulujButton = new SimpleButton();
            SuspendLayout();
            // labelControl1
            labelControl1.Location = new Point(12, 15);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(100, 13);
            labelControl1.Text = "Ilość dokumentów";
            // iloscSpin
            iloscSpin.EditValue = 1m;
            iloscSpin.Location = new Point(130, 12);
            iloscSpin.Name = "iloscSpin";
            iloscSpin.Size = new Size(150, 20);
            iloscSpin.TabIndex = 0;
            // labelControl2
            labelControl2.Location = new Point(12, 45);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(100, 13);
            labelControl2.Text = "Miejscowość";
            // miejscowoscCombo
            miejscowoscCombo.Location = new Point(130, 42);
            miejscowoscCombo.Name = "miejscowoscCombo";
            miejscowoscCombo.Size = new Size(150, 20);
            miejscowoscCombo.TabIndex = 1;
            // rownaCheck
            rownaCheck.Location = new Point(130, 72);
            rownaCheck.Name = "rownaCheck";
            rownaCheck.Properties.Caption = "równa";
            rownaCheck.Size = new Size(150, 20);
            rownaCheck.TabIndex = 2;
            // okButton
            okButton.Location = new Point(124, 105);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 3;
            okButton.Text = "OK";
            okButton.Click += okButton_Click;
            // anulujButton
            anulujButton.Location = new Point(205, 105);
            anulujButton.Name = "anulujButton";
            anulujButton.Size = new Size(75, 23);
            anulujButton.TabIndex = 4;
            anulujButton.Text = "Anuluj";
            anulujButton.Click += anulujButton_Click;
            // IloscDokumentowForm
            ClientSize = new Size(294, 140);
            Controls.AddRange(new Control[] { labelControl1, iloscSpin, labelControl2, miejscowoscCombo, rownaCheck, okButton, anulujButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "IloscDokumentowForm";
            Text = "Raport wg ilości przeterminowanych dokumentów";
            ResumeLayout(false);
        }
        #endregion
    }
}
