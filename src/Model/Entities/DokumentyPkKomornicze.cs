using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Tools;
using NHibernate;
using NHibernate.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kasa;
using Soneta.Ksiega;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// A bailiff PK note (PKWIN/KOM/...) of a case, kept by the Guid of the host's document.
/// </summary>
public class DokumentyPkKomornicze : ModelBase
{
    public virtual Guid GuidPk { get; set; }
    public virtual ProcesWindykacji ProcesWindykacji { get; set; }

    private static IEnumerable<(DokumentyPkKomornicze Wiersz, PKEwidencja Pk)> Pk(ISession session, ProcesWindykacji proces, Context cx)
    {
        var core = CoreModule.GetInstance(cx.Login.CreateSession(true, false));
        // The case's own collection when it belongs to this session: no query, so no flush of
        // changes the caller has not saved yet.
        var wiersze = session.Contains(proces)
            ? proces.DokumentyPkKomornicze.ToList()
            : session.Query<DokumentyPkKomornicze>().Where(x => x.ProcesWindykacji.Id == proces.Id).ToList();
        foreach (var x in wiersze.OrderBy(x => x.Id))
        {
            if (Host(() => core.DokEwidencja[x.GuidPk]) is PKEwidencja pk) yield return (x, pk);
        }
    }

    /// <summary>
    /// The case's bailiff PKs as read from the host.
    /// </summary>
    public static List<DokumentyPkKomorniczeDto> LoadAllForProcesWindykacji(ISession session, ProcesWindykacji proces, Context cx) =>
        Pk(session, proces, cx).Select(x => new DokumentyPkKomorniczeDto
        {
            Id = x.Wiersz.Id,
            NumerPelny = x.Pk.Numer.NumerPelny,
            GuidDokumentu = x.Pk.Guid,
            Data = x.Pk.DataEwidencji,
            Kwota = x.Pk.Wartosc.Value,
        }).ToList();

    /// <summary>
    /// Total value of the case's bailiff PKs.
    /// </summary>
    public static decimal SumaPkWinKom(ISession session, ProcesWindykacji proces, Context cx) =>
        Pk(session, proces, cx).Sum(x => x.Pk.Wartosc.Value);

    /// <summary>
    /// Settled part of the receivables of the case's bailiff PKs (amount less what is left).
    /// </summary>
    public static decimal SumaRozPkWinKom(ISession session, ProcesWindykacji proces, Context cx) =>
        Pk(session, proces, cx).SelectMany(x => x.Pk.Platnosci.Cast<Platnosc>())
            .Where(x => x.Typ == TypRozrachunku.B).Sum(x => x.Kwota.Value - x.DoRozliczenia.Value);
}
