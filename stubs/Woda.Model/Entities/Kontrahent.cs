// Stand-in of the maker's water module: a customer of the module (its Id is the host customer's ID).
namespace Woda.Model.Entities;

public class Kontrahent
{
    public virtual int Id { get; set; }
    public virtual string Nazwa { get; set; }
}
