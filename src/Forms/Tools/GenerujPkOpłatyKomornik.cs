/*
 * Dialog for a fee PK: it asks for a date, an amount and a description, plus a kind when opened
 * with a kind. The caller reads the public editors after the dialog returns OK. The OK handler
 * checks the date and then the amount, which goes through PodajKwoteForm.SprobujKwote. When a kind
 * is shown, it also checks that. Only then does it write the parsed amount back into the amount
 * editor and close the dialog with OK.
 */
using System.Drawing;
using DevExpress.XtraEditors;

namespace ModułWindykacja.Forms.Tools
{
    /// <summary>
    /// Asks for the date, amount and description of a fee PK; with a kind, also Egzekucja,
    /// Zaliczka or Odsetki for a bailiff PK.
    /// </summary>
    public class GenerujPkOpłatyKomornik : XtraForm
    {
        private static readonly string[] Rodzaje = { "Egzekucja", "Zaliczka", "Odsetki" };
        private readonly bool _zRodzajem;

        /// <summary>
        /// With no argument the kind row is hidden and the kind is not checked.
        /// </summary>
        public GenerujPkOpłatyKomornik() : this(false) { }

        public GenerujPkOpłatyKomornik(bool zRodzajem)
        {
            _zRodzajem = zRodzajem;
            InitializeComponent();
            // When hidden, the combo still holds Rodzaje[0] from InitializeComponent.
            rodzajCombo.Visible = labelRodzaj.Visible = zRodzajem;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Text dates are parsed with DateTime.TryParse in the current culture.
            var dataOk = data.EditValue is DateTime || DateTime.TryParse(data.EditValue?.ToString(), out _);
            if (!dataOk || !PodajKwoteForm.SprobujKwote(kwota.EditValue, out var wartosc))
            {
                XtraMessageBox.Show("Podaj datę i kwotę większą od zera.");
                return;
            }
            // The comparison is exact and case-sensitive, so text typed into the combo that
            // differs from the three names is refused.
            if (_zRodzajem && !Rodzaje.Contains(rodzajCombo.Text))
            {
                XtraMessageBox.Show("Wybierz rodzaj: Egzekucja, Zaliczka lub Odsetki.");
                return;
            }
            // Callers parse EditValue.ToString(), so it is left as the amount in the current culture.
            kwota.EditValue = wartosc;
            DialogResult = DialogResult.OK;
        }

        private void anulujButton_Click(object sender, EventArgs e) => DialogResult = DialogResult.Cancel;

        #region Kod wygenerowany przez projektanta
        public DateEdit data;
        public TextEdit kwota;
        public TextEdit opis;
        public ComboBoxEdit rodzajCombo;
        private LabelControl labelData;
        private LabelControl labelKwota;
        private LabelControl labelOpis;
        private LabelControl labelRodzaj;
        private SimpleButton okButton;
        private SimpleButton anulujButton;

        /// <summary>
        /// The label sits 3 px below its editor's row so it lines up with the editor's text.
        /// </summary>
        private LabelControl Etykieta(string tekst, int y) =>
            new LabelControl { Location = new Point(12, y + 3), Size = new Size(80, 13), Text = tekst };

        private void InitializeComponent()
        {
            labelData = Etykieta("Data", 12);
            labelKwota = Etykieta("Kwota", 40);
            labelOpis = Etykieta("Opis", 68);
            labelRodzaj = Etykieta("Rodzaj", 96);
            data = new DateEdit();
            kwota = new TextEdit();
            opis = new TextEdit();
            rodzajCombo = new ComboBoxEdit();
            okButton = new SimpleButton();
            anulujButton = new SimpleButton();
            SuspendLayout();
            data.EditValue = DateTime.Today;
            data.Location = new Point(100, 12);
            data.Name = "data";
            data.Size = new Size(200, 20);
            data.TabIndex = 0;
            kwota.Location = new Point(100, 40);
            kwota.Name = "kwota";
            kwota.Size = new Size(200, 20);
            kwota.TabIndex = 1;
            opis.Location = new Point(100, 68);
            opis.Name = "opis";
            opis.Size = new Size(200, 20);
            opis.TabIndex = 2;
            rodzajCombo.Location = new Point(100, 96);
            rodzajCombo.Name = "rodzajCombo";
            rodzajCombo.Properties.Items.AddRange(Rodzaje);
            rodzajCombo.Text = Rodzaje[0];
            rodzajCombo.Size = new Size(200, 20);
            rodzajCombo.TabIndex = 3;
            okButton.Location = new Point(144, 128);
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.TabIndex = 4;
            okButton.Text = "OK";
            okButton.Click += okButton_Click;
            anulujButton.Location = new Point(225, 128);
            anulujButton.Name = "anulujButton";
            anulujButton.Size = new Size(75, 23);
            anulujButton.TabIndex = 5;
            anulujButton.Text = "Anuluj";
            anulujButton.Click += anulujButton_Click;
            ClientSize = new Size(314, 163);
            Controls.AddRange(new Control[] { labelData, data, labelKwota, kwota, labelOpis, opis, labelRodzaj, rodzajCombo, okButton, anulujButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "GenerujPkOpłatyKomornik";
            Text = "Dokument PK";
            ResumeLayout(false);
        }
        #endregion
    }
}
