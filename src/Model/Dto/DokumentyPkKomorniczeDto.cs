namespace ModułWindykacja.Model.Dto;

/// <summary>
/// A bailiff PK note of a case as read from the host.
/// </summary>
public class DokumentyPkKomorniczeDto
{
    public int Id { get; set; }
    public string NumerPelny { get; set; }
    public Guid GuidDokumentu { get; set; }
    public DateTime Data { get; set; }
    public decimal Kwota { get; set; }
}
