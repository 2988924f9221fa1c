// Stand-in of the maker's water module: the supply point's address as one line.
using Woda.Model.Entities;

namespace Woda.Model;

public static class LicznikExtensions
{
    /// <summary>
    /// "Ulica NrDomu/NrLokalu, KodPocztowy Miejscowosc", leaving out the parts that are empty.
    /// </summary>
    public static string PunkPoboruString(this Licznik licznik)
    {
        var dom = string.IsNullOrEmpty(licznik.NrLokalu) ? licznik.NrDomu : $"{licznik.NrDomu}/{licznik.NrLokalu}";
        var ulica = string.Join(" ", new[] { licznik.Ulica, dom }.Where(x => !string.IsNullOrEmpty(x)));
        var miasto = string.Join(" ", new[] { licznik.KodPocztowy, licznik.Miejscowosc }.Where(x => !string.IsNullOrEmpty(x)));
        return string.Join(", ", new[] { ulica, miasto }.Where(x => x.Length > 0));
    }
}
