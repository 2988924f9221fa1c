using ModułWindykacja.Model.Enums;
using ModułWindykacja.Model.Tools;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kasa;
using Soneta.Ksiega;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// One stage of a collection case with the data of every stage kind (only the fields of its own
/// kind are filled).
/// </summary>
public class EtapyProcesu : ModelBase
{
    public EtapyProcesu()
    {
        Data = DateTime.Today;
    }

    public virtual string Nazwa { get; set; }
    public virtual EtapyWindykacjiEnum Etap { get; set; }
    public virtual DateTime Data { get; set; }
    public virtual DateTime? Termin { get; set; }
    public virtual decimal Kwota { get; set; }
    public virtual ProcesWindykacji ProcesWindykacji { get; set; }

    // Pre-court demand for payment
    public virtual DateTime? DataWezwania { get; set; }
    public virtual decimal KwotaWezwania { get; set; }
    public virtual DateTime? DataPlanowanaKolejnyEtap { get; set; }
    public virtual DateTime? DataPodpisaniaUgody { get; set; }
    public virtual bool PodpisanoUgode { get; set; }
    public virtual string NumerWezwaniaDoZaplaty { get; set; }
    public virtual Guid GuidWezwaniaDoZaplaty { get; set; }
    public virtual DateTime? DataZlozeniaWnioskuPesel { get; set; }
    public virtual bool EnebleAddWezwanie => GuidWezwaniaDoZaplaty == Guid.Empty;
    public virtual bool EnebleOpennWezwanie => GuidWezwaniaDoZaplaty != Guid.Empty;

    // Payment order and its PK notes
    public virtual decimal KwotaLacznaNakazuZaplaty { get; set; }
    public virtual string NumerPkZmianaKwoty { get; set; }
    public virtual Guid IdPkZmianaKwoty { get; set; }
    public virtual string NumerPkZwiekszenieKwoty { get; set; }
    public virtual Guid IdPkZwiekszenieKwoty { get; set; }
    public virtual string NumerPkZUmorzenie { get; set; }
    public virtual Guid IdPkUmorzenie { get; set; }
    public virtual DateTime? TerminWaznosciTytuluEgzekucyjnego { get; set; }

    // Bailiff
    public virtual decimal KwotaLacznaPrzekazanaDoKomornika { get; set; }
    public virtual string NumerPostepowaniaKomorniczego { get; set; }

    // Closing
    public virtual bool PozwalajWznowicEgzekucje { get; set; }
    public virtual bool ZaplataCalkowitaZakonczono { get; set; }
    public virtual DateTime? DataZakonczeniaProcesu { get; set; }
    public virtual decimal KwotaNaleznoscGlowna { get; set; }
    public virtual decimal KwotaSplaconaNaleznoscGlowna { get; set; }
    public virtual decimal WplatyKomorniczeNaleznoscGlowna { get; set; }
    public virtual decimal KwotaKosztyDodatkowe { get; set; }
    public virtual decimal SplaconeKosztyDodatkowe { get; set; }
    public virtual decimal WplatyKomorniczeKosztyDodatkowe { get; set; }
    public virtual decimal Umorzono { get; set; }
    public virtual DateTime? TerminWaznosciTytuluEgzekucujnego { get; set; }

    public override string ToString() => Nazwa;

    /// <summary>
    /// Value of the fee PK of the non-final order stage: its receivables (type B) summed, 0 when
    /// there is no such PK.
    /// </summary>
    public static decimal WartoscPKZwiekszenie(ProcesWindykacji proces, Context cx)
    {
        var guid = proces.NakazNiePrawomocnyEtap?.IdPkZwiekszenieKwoty ?? Guid.Empty;
        if (guid == Guid.Empty) return 0;
        var core = CoreModule.GetInstance(cx.Login.CreateSession(true, false));
        var pk = Host(() => core.DokEwidencja[guid]) as PKEwidencja;
        return pk == null ? 0 : pk.Platnosci.Cast<Platnosc>().Where(x => x.Typ == TypRozrachunku.B).Sum(x => x.Kwota.Value);
    }

    /// <summary>
    /// Recomputes the bailiff payments (settlements by payments of type WplataKomornika) of the case's
    /// active documents into its closing stage, or its bailiff stage before it is closed: those on
    /// the fee and bailiff PKs count as additional costs, the rest as the principal. Does not save.
    /// </summary>
    public static void OdswierzWplatyiKomornika(ProcesWindykacji proces, Context cx)
    {
        var etap = proces.ZakoczonoEtap ?? proces.PrzekazanieDoKomornikaEtap;
        if (etap == null) return;

        var session = cx.Login.CreateSession(true, false);
        var kasa = KasaModule.GetInstance(session);
        var core = CoreModule.GetInstance(session);

        var guids = proces.DokumentyPkKomornicze.Select(x => x.GuidPk).ToList();
        guids.Add(proces.NakazNiePrawomocnyEtap?.IdPkZwiekszenieKwoty ?? Guid.Empty);
        var koszty = new HashSet<int>();
        foreach (var guid in guids.Where(x => x != Guid.Empty))
        {
            if (Host(() => core.DokEwidencja[guid]) is PKEwidencja pk)
                foreach (Platnosc p in pk.Platnosci)
                    if (kasa.RozrachunkiIdx.WgDokument[p] is { } idx) koszty.Add(idx.ID);
        }

        decimal glowna = 0, dodatkowe = 0;
        foreach (var link in proces.ProcesRozrachunek.Where(x => x.Aktywny))
        {
            var idx = Host(() => kasa.RozrachunkiIdx[link.RozrachumekWind.Id]);
            if (idx?.Dokument == null) continue;
            decimal suma = 0;
            foreach (RozliczenieSP r in idx.Dokument.Rozliczenia)
                if (r.Zaplata != null && r.Zaplata.Typ == TypRozrachunku.WplataKomornika)
                    suma += r.KwotaZaplaty.Value;
            if (koszty.Contains(idx.ID)) dodatkowe += suma; else glowna += suma;
        }

        etap.WplatyKomorniczeNaleznoscGlowna = glowna;
        etap.WplatyKomorniczeKosztyDodatkowe = dodatkowe;
    }
}
