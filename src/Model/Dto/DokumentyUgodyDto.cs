namespace ModułWindykacja.Model.Dto;

/// <summary>
/// A document settled by an agreement (UGD), listed under the agreement in the statement.
/// </summary>
public class DokumentyUgodyDto
{
    public string NumerUgody { get; set; }
    public string NumerDokumentu { get; set; }
    public DateTime Zdnia { get; set; }
    public DateTime Termin { get; set; }
    public decimal Wartosc { get; set; }
}
