// Stand-in of the maker's water module: a water meter with the address of its supply point.
namespace Woda.Model.Entities;

public class Licznik
{
    public virtual int Id { get; set; }
    public virtual string NumerFizyczny { get; set; }
    public virtual string KodPocztowy { get; set; }
    public virtual string Miejscowosc { get; set; }
    public virtual string Ulica { get; set; }
    public virtual string NrDomu { get; set; }
    public virtual string NrLokalu { get; set; }
}
