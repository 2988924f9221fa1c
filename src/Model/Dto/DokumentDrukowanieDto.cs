namespace ModułWindykacja.Model.Dto;

/// <summary>
/// A document of a case offered for printing; GuidDokumentu holds the host document's ID.
/// </summary>
public class DokumentDrukowanieDto
{
    public string Numer { get; set; }
    public int GuidDokumentu { get; set; }
    public DateTime Data { get; set; }
    public DateTime? Termin { get; set; }
    public decimal Kwota { get; set; }
    public decimal Pozostało { get; set; }
}
