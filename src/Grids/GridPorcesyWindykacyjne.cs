/*
 * Two grids differ only in the StatusProcesuWindykacji value each passes to the
 * GridProcesyWindykacyjne base constructor: Aktywny or Nieaktywny.
 */
using ModułWindykacja.Model.Enums;

namespace ModułWindykacja.Grids
{
    public class GridPorcesyAktywne : GridProcesyWindykacyjne
    {
        public GridPorcesyAktywne() : base(StatusProcesuWindykacji.Aktywny) { }
    }

    public class GridPorcesyNieaktywney : GridProcesyWindykacyjne
    {
        public GridPorcesyNieaktywney() : base(StatusProcesuWindykacji.Nieaktywny) { }
    }
}
