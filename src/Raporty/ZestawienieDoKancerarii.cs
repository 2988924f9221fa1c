using DevExpress.XtraReports.UI;

namespace ModułWindykacja.Raporty
{
    /// <summary>
    /// Statement for the law office of the ProcesWindykacji rows in DataSource: number, customer,
    /// PESEL, supply point, meters and the statement positions (PozycjaZestawienia).
    /// </summary>
    public class ZestawienieDoKancerarii : XtraReport
    {
        public ZestawienieDoKancerarii()
        {
            DisplayName = "Zestawienie do kancelarii";
            // The preview prints only these properties, at the row and at the nested list level.
            Fields.AddRange(new[] { "NumerPelny", "NazwaKontrahenta", "Pesel", "AdresPunktuPoboru", "NumeryLicznikow", "PozycjaZestawienia", "NumerDokumentu", "Typ", "Zdnia", "Termin", "Wartosc", "Pozostalo" });
        }
    }
}
