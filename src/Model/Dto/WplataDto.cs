namespace ModułWindykacja.Model.Dto;

/// <summary>
/// A settlement of a case's document by a payment (payment grids of the stage tabs).
/// </summary>
public class WplataDto
{
    public int Id { get; set; }
    public DateTime Data { get; set; }
    public string Numer { get; set; }
    public decimal Kwota { get; set; }
    public string Wplata { get; set; }
}
