using ModułWindykacja.Model.Class;
using ModułWindykacja.Model.Tools;
using NHibernate;
using NHibernate.Linq;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// Link of a case to one of the host's settlement-index rows; an inactive link stays listed but
/// counts nowhere.
/// </summary>
public class ProcesRozrachunek : ModelBase
{
    public virtual ProcesWindykacji ProcesWindykacji { get; set; }
    public virtual RozrachumekWind RozrachumekWind { get; set; }
    public virtual bool Aktywny { get; set; }

    /// <summary>
    /// Every index row linked to a case that is not closed, with its customer.
    /// </summary>
    public static List<QueryClass> LoadRozrachunekIdAll(ISession session) =>
        session.Query<ProcesRozrachunek>().Where(x => !x.ProcesWindykacji.Zakonczona)
            .Select(x => new QueryClass { Id = x.RozrachumekWind.Id, IdKnt = x.RozrachumekWind.IdPodmiot }).ToList();
}
