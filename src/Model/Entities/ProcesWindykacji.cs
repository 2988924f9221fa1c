using ModułWindykacja.Model.Dto;
using ModułWindykacja.Model.Enums;
using ModułWindykacja.Model.Tools;
using NHibernate;
using NHibernate.Linq;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// A collection case of one customer: its stages, its linked settlements and its bailiff PK notes.
/// </summary>
public class ProcesWindykacji : ModelBase
{
    private (int Index, EtapyProcesu Etap)? wybranaZakladka;

    public ProcesWindykacji()
    {
        DataRozpoczecia = DateTime.Today;
        EtapyProcesu = new List<EtapyProcesu>();
        ProcesRozrachunek = new List<ProcesRozrachunek>();
        DokumentyPkKomornicze = new List<DokumentyPkKomornicze>();
    }

    public virtual string NumerPelny { get; set; }
    public virtual int IdKontrahenta { get; set; }
    public virtual string NazwaKontrahenta { get; set; }
    public virtual string SygnaturaAkt { get; set; }
    public virtual DateTime DataRozpoczecia { get; set; }
    public virtual DateTime? DataKolejnejOperacji { get; set; }
    public virtual bool Zakonczona { get; set; }

    /// <summary>
    /// Follows Zakonczona: a closed case is inactive. The column is written from this value on every
    /// flush, and the value read back is ignored.
    /// </summary>
    public virtual StatusProcesuWindykacji Status
    {
        get => Zakonczona ? StatusProcesuWindykacji.Nieaktywny : StatusProcesuWindykacji.Aktywny;
        set { }
    }

    public virtual decimal KwotaRazem { get; set; }
    public virtual decimal KwotaSplacona { get; set; }
    public virtual decimal KworaPozostala => KwotaRazem - KwotaSplacona;
    public virtual decimal KwotaNaStartProcesu { get; set; }
    public virtual bool DoUmorzenia { get; set; }

    public virtual IList<EtapyProcesu> EtapyProcesu { get; set; }
    public virtual IList<ProcesRozrachunek> ProcesRozrachunek { get; set; }
    public virtual IList<DokumentyPkKomornicze> DokumentyPkKomornicze { get; set; }

    #region Stages

    /// <summary>
    /// The latest stage of the given kind, or null.
    /// </summary>
    private EtapyProcesu Ostatni(EtapyWindykacjiEnum etap) =>
        EtapyProcesu.Where(x => x.Etap == etap).OrderBy(x => x.Data).ThenBy(x => x.Id).LastOrDefault();

    public virtual EtapyProcesu PrzedsadoweWezwanieDoZaplatyEtap => Ostatni(EtapyWindykacjiEnum.PrzedsadoweWezwanieDoZaplaty);
    public virtual EtapyProcesu PrzekazanieDoKancelariiEtap => Ostatni(EtapyWindykacjiEnum.PrzekazanieDoKancelarii);
    public virtual EtapyProcesu NakazNiePrawomocnyEtap => Ostatni(EtapyWindykacjiEnum.NakazZaplatyNieprawomocny);
    public virtual EtapyProcesu NakazPrawomocnyEtap => Ostatni(EtapyWindykacjiEnum.NakazZaplatyPrawomocny);
    public virtual EtapyProcesu PrzekazanieDoKomornikaEtap => Ostatni(EtapyWindykacjiEnum.PrzekazaniedoKomornika);
    public virtual EtapyProcesu ZakoczonoEtap => Ostatni(EtapyWindykacjiEnum.Zamkniecie);

    /// <summary>
    /// The stage that recorded the write-off PK, or null.
    /// </summary>
    public virtual EtapyProcesu EtapWkturymUmorzono =>
        EtapyProcesu.LastOrDefault(x => x.IdPkUmorzenie != Guid.Empty || !string.IsNullOrEmpty(x.NumerPkZUmorzenie));

    /// <summary>
    /// The furthest stage reached (the latest one when a kind repeats), or null with no stages.
    /// </summary>
    public virtual EtapyProcesu BiezacyEtap =>
        EtapyProcesu.OrderBy(x => x.Etap).ThenBy(x => x.Data).ThenBy(x => x.Id).LastOrDefault();

    /// <summary>
    /// The stage tab shown: the one the user picked while the current stage stays the same,
    /// otherwise the current stage's.
    /// </summary>
    public virtual int BiezacyEtapPageIndex
    {
        get => wybranaZakladka is { } w && w.Etap == BiezacyEtap ? w.Index : (int)(BiezacyEtap?.Etap ?? 0);
        set => wybranaZakladka = (value, BiezacyEtap);
    }

    private bool Istnieje(EtapyWindykacjiEnum etap) => EtapyProcesu.Any(x => x.Etap == etap);
    private bool Aktywny(EtapyWindykacjiEnum etap) => !Zakonczona && BiezacyEtap?.Etap == etap;

    public virtual bool Istnieje01Tab => Istnieje(EtapyWindykacjiEnum.PrzedsadoweWezwanieDoZaplaty);
    public virtual bool Istnieje02Tab => Istnieje(EtapyWindykacjiEnum.PrzekazanieDoKancelarii);
    public virtual bool Istnieje03Tab => Istnieje(EtapyWindykacjiEnum.NakazZaplatyNieprawomocny);
    public virtual bool Istnieje04Tab => Istnieje(EtapyWindykacjiEnum.NakazZaplatyPrawomocny);
    public virtual bool Istnieje05Tab => Istnieje(EtapyWindykacjiEnum.PrzekazaniedoKomornika);
    public virtual bool Istnieje06Tab => Istnieje(EtapyWindykacjiEnum.Zamkniecie);

    public virtual bool Aktywny01Tab => Aktywny(EtapyWindykacjiEnum.PrzedsadoweWezwanieDoZaplaty);
    public virtual bool Aktywny02Tab => Aktywny(EtapyWindykacjiEnum.PrzekazanieDoKancelarii);
    public virtual bool Aktywny03Tab => Aktywny(EtapyWindykacjiEnum.NakazZaplatyNieprawomocny);
    public virtual bool Aktywny04Tab => Aktywny(EtapyWindykacjiEnum.NakazZaplatyPrawomocny);
    public virtual bool Aktywny05Tab => Aktywny(EtapyWindykacjiEnum.PrzekazaniedoKomornika);

    public virtual bool PozwalajZakonczyc => !Zakonczona && BiezacyEtap != null;
    public virtual bool PozwalajGenerowacPkZmianaKwoty => Aktywny03Tab && NakazNiePrawomocnyEtap.IdPkZmianaKwoty == Guid.Empty;
    public virtual bool OtwierajPkZmianaKwoty => (NakazNiePrawomocnyEtap?.IdPkZmianaKwoty ?? Guid.Empty) != Guid.Empty;
    public virtual bool PozwalajGenerowacPkZwiekszenieKwoty => Aktywny03Tab && NakazNiePrawomocnyEtap.IdPkZwiekszenieKwoty == Guid.Empty;
    public virtual bool OtwierajPkZwiekszenieKwoty => (NakazNiePrawomocnyEtap?.IdPkZwiekszenieKwoty ?? Guid.Empty) != Guid.Empty;

    #endregion

    #region Statement data (not mapped)

    public virtual List<RaportZaleglosciDto> PozycjaZestawienia { get; set; } = new List<RaportZaleglosciDto>();
    public virtual List<DokumentyUgodyDto> DokumentyUgody { get; set; } = new List<DokumentyUgodyDto>();
    public virtual string Pesel { get; set; }
    public virtual string AdresPunktuPoboru { get; set; }
    public virtual string NumeryLicznikow { get; set; }

    #endregion

    /// <summary>
    /// Points the children added to the collections back at this case, then saves it; the
    /// collections cascade, so new stages, links and PK rows are inserted with it.
    /// </summary>
    public override void Save(ISession session)
    {
        foreach (var x in EtapyProcesu) x.ProcesWindykacji ??= this;
        foreach (var x in ProcesRozrachunek) x.ProcesWindykacji ??= this;
        foreach (var x in DokumentyPkKomornicze) x.ProcesWindykacji ??= this;
        base.Save(session);
    }

    /// <summary>
    /// Open cases (Aktywny) or closed ones (Nieaktywny), newest first.
    /// </summary>
    public static List<ProcesWindykacji> LoadByStatus(ISession session, StatusProcesuWindykacji status)
    {
        var zakonczona = status == StatusProcesuWindykacji.Nieaktywny;
        return session.Query<ProcesWindykacji>().Where(x => x.Zakonczona == zakonczona)
            .OrderByDescending(x => x.DataRozpoczecia).ThenByDescending(x => x.Id).ToList();
    }

    public override string ToString() => NumerPelny;
}
