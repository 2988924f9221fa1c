/*
 * Holds one customer's receivables data as plain settable properties, with the money amounts in
 * the host's Currency type; WgIlosciPrzeterminowanychDokumentow takes rows of it as its
 * DataSource.
 */
using Soneta.Types;

namespace ModułWindykacja.Model.Dto;

/// <summary>
/// A row of the receivables grid: the customer, its totals and ageing buckets.
/// </summary>
public class KntNaleznosciInfo
{
    /// <summary>
    /// The only property not named in that report's Fields, so its preview does not print it.
    /// </summary>
    public int IdKnt { get; set; }
    public string Kod { get; set; }
    public string Nazwa { get; set; }
    public string Miejscowosc { get; set; }
    public string Ulica { get; set; }
    public string NrDomu { get; set; }
    public string NrLokalu { get; set; }
    public Currency Naleznosc { get; set; }
    public Currency WtymPrzeterminowane { get; set; }
    public Currency Zobowiazanie { get; set; }
    public Currency PrzeterminowaneDo30 { get; set; }
    public Currency PrzeterminowanePowyżej30 { get; set; }
    public Currency PrzeterminowanePowyżej60 { get; set; }
    public Currency PrzeterminowanePowyżej90 { get; set; }
    public Currency PrzeterminowanePowyżej180 { get; set; }
    public Currency PrzeterminowanePowyżej360 { get; set; }
    public Currency PrzeterminowanePowyżej720 { get; set; }
    public int IloscDokumentow { get; set; }
}
