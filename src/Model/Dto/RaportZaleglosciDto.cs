namespace ModułWindykacja.Model.Dto;

/// <summary>
/// A line of the statement for the law office.
/// </summary>
public class RaportZaleglosciDto
{
    public string NumerDokumentu { get; set; }
    public string Typ { get; set; }
    public DateTime Zdnia { get; set; }
    public DateTime? Termin { get; set; }
    public decimal Wartosc { get; set; }
    public decimal Pozostalo { get; set; }
}
