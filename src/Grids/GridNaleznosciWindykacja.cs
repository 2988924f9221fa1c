
/*
 * Subclass that only passes true to the GridNaleznosciKnt base constructor.
 */
namespace ModułWindykacja.Grids
{
    public class GridNaleznosciWindykacja : GridNaleznosciKnt
    {
        public GridNaleznosciWindykacja():base(true) { }
    }
}
