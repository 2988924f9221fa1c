namespace ModułWindykacja.Model.Class;

/// <summary>
/// An index row's id with its customer's id.
/// </summary>
public class QueryClass
{
    public int Id { get; set; }
    public int IdKnt { get; set; }
}
