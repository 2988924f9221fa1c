using DevExpress.XtraReports.UI;

namespace ModułWindykacja.Raporty
{
    /// <summary>
    /// The law-office statement of a process with a settlement agreement: as ZestawienieDoKancerarii,
    /// plus the agreement's documents (DokumentyUgody).
    /// </summary>
    public class ZestawienieDoKancerariiUgd : XtraReport
    {
        public ZestawienieDoKancerariiUgd()
        {
            DisplayName = "Zestawienie do kancelarii - ugoda";
            // The preview prints only these properties, at the row and at the nested list level.
            Fields.AddRange(new[] { "NumerPelny", "NazwaKontrahenta", "Pesel", "AdresPunktuPoboru", "NumeryLicznikow", "PozycjaZestawienia", "NumerDokumentu", "Typ", "Zdnia", "Termin", "Wartosc", "Pozostalo", "DokumentyUgody", "NumerUgody" });
        }
    }
}
