using ModułWindykacja.Model.Tools;
using NHibernate;
using NHibernate.Linq;
using Soneta.Kasa;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// A row of the host's settlement index (table rozrachunkiidx, written by the host; Id is the
/// host's ID).
/// </summary>
public class RozrachumekWind : ModelBase
{
    public RozrachumekWind()
    {
        ProcesRozrachunek = new List<ProcesRozrachunek>();
    }

    public virtual TypRozrachunku Typ { get; set; }
    public virtual string Numer { get; set; }
    public virtual DateTime Data { get; set; }
    public virtual DateTime? DataPierwszego { get; set; }
    public virtual DateTime? DataRozliczenia { get; set; }
    public virtual DateTime? Termin { get; set; }
    public virtual DateTime? TerminPlanowany { get; set; }
    public virtual int IdDokument { get; set; }
    public virtual string DokumentType { get; set; }
    public virtual int IdPodmiot { get; set; }
    public virtual string PodmiotType { get; set; }
    public virtual decimal Kwota { get; set; }
    public virtual decimal KwotaRozliczona { get; set; }
    public virtual decimal DoRozliczenia { get; set; }
    public virtual bool Zwrot { get; set; }

    public virtual IList<ProcesRozrachunek> ProcesRozrachunek { get; set; }

    /// <summary>
    /// Grid selection; not mapped.
    /// </summary>
    public virtual bool Wybrany { get; set; }

    /// <summary>
    /// The case this row was loaded for (LoadAllForProcesWindykacji); not mapped.
    /// </summary>
    public virtual ProcesWindykacji ProcesWindykacji { get; set; }

    /// <summary>
    /// Whether the row's link to ProcesWindykacji (or its only link) is active.
    /// </summary>
    public virtual bool Aktywny =>
        ProcesRozrachunek.FirstOrDefault(x => ProcesWindykacji == null || x.ProcesWindykacji.Id == ProcesWindykacji.Id)?.Aktywny ?? false;

    /// <summary>
    /// The index rows linked to the case, active or not, in order of date.
    /// </summary>
    public static List<RozrachumekWind> LoadAllForProcesWindykacji(ISession session, ProcesWindykacji proces)
    {
        // The case's own collection when it belongs to this session, so that links added and not yet
        // flushed are listed too.
        var lista = session.Contains(proces)
            ? proces.ProcesRozrachunek.Select(x => x.RozrachumekWind).ToList()
            : session.Query<ProcesRozrachunek>().Where(x => x.ProcesWindykacji.Id == proces.Id).Select(x => x.RozrachumekWind).ToList();
        lista = lista.Where(x => x != null).Distinct().OrderBy(x => x.Data).ThenBy(x => x.Id).ToList();
        lista.ForEach(x => x.ProcesWindykacji = proces);
        return lista;
    }
}
