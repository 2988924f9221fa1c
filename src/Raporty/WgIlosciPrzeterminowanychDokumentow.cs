using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace ModułWindykacja.Raporty
{
    /// <summary>
    /// Customers with their overdue documents (KntNaleznosciInfo rows in DataSource); the
    /// caller sets the heading through the Tytul parameter.
    /// </summary>
    public class WgIlosciPrzeterminowanychDokumentow : XtraReport
    {
        public WgIlosciPrzeterminowanychDokumentow()
        {
            DisplayName = "Raport wg ilości przeterminowanych dokumentów";
            Parameters.Add(new Parameter { Name = "Tytul", Value = "" });
            // The preview prints only these properties, at the row and at the nested list level.
            Fields.AddRange(new[] { "Kod", "Nazwa", "Miejscowosc", "Ulica", "NrDomu", "NrLokalu", "Naleznosc", "WtymPrzeterminowane", "Zobowiazanie", "PrzeterminowaneDo30", "PrzeterminowanePowyżej30", "PrzeterminowanePowyżej60", "PrzeterminowanePowyżej90", "PrzeterminowanePowyżej180", "PrzeterminowanePowyżej360", "PrzeterminowanePowyżej720", "IloscDokumentow" });
        }
    }
}
