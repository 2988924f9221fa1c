// Stand-in of the maker's water module: the assignment of a meter to a customer.
namespace Woda.Model.Entities;

public class KontrahentLicznik
{
    public virtual int Id { get; set; }
    public virtual Kontrahent Kontrahent { get; set; }
    public virtual Licznik Licznik { get; set; }
}
