// Plain stand-in of the ERP host's cash and settlement module (Soneta.Kasa): only the members the add-on calls.
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Types;

namespace Soneta.Kasa
{
    public enum TypRozrachunku
    {
        /// <summary>Receivable (należność).</summary>
        B = 1,
        /// <summary>Liability (zobowiązanie).</summary>
        Z = 2,
        Rozliczenie = 3,
        WplataKomornika = 4,
        ZaplataDzialaniaKomornika = 5
    }

    public class KasaModule
    {
        private KasaModule(Session s) { Session = s; }
        public static KasaModule GetInstance(Session session) => new KasaModule(session);
        internal Session Session { get; }
        public RozrachunkiIdx RozrachunkiIdx => new RozrachunkiIdx(Session);
        public Platnosci Platnosci => new Platnosci(Session);
        public Zaplaty Zaplaty => new Zaplaty(Session);
        public RozliczeniaSP RozliczeniaSP => new RozliczeniaSP(Session);
        public DokRozliczeniowe DokRozliczeniowe => new DokRozliczeniowe(Session);
        public EwidencjeSP EwidencjeSP => new EwidencjeSP(Session);
        public SposobyZaplaty SposobyZaplaty { get; } = new SposobyZaplaty();

        /// <summary>A receivable, liability or payment; its amounts left follow from its settlements.</summary>
        public abstract class PlatnoscRow : Row
        {
            internal readonly List<RozliczenieSP> rozliczenia = new List<RozliczenieSP>();
            internal RozrachunekIdx Idx;

            internal PlatnoscRow(DokEwidencji dokument, TypRozrachunku typ)
            {
                Dokument = dokument;
                Typ = typ;
                dokument?.platnosci.Add((Platnosc)this);
            }

            /// <summary>The host document the payment belongs to (invoice, agreement, PK...).</summary>
            public DokEwidencji Dokument { get; }
            public TypRozrachunku Typ { get; set; }
            public Currency Kwota { get; set; }
            public Currency KwotaRozliczona => rozliczenia.Sum(r => r.KwotaZaplaty.Value);
            public Currency DoRozliczenia => Kwota - KwotaRozliczona;
            public Date Data { get; set; }
            public Date Termin { get; set; }
            public Kontrahent Podmiot { get; set; }
            public string Opis { get; set; } = "";
            public string NumerDokumentu { get; set; }
            public EwidencjaSP EwidencjaSP { get; set; }
            public SposobZaplaty SposobZaplaty { get; set; }
            public IEnumerable<RozliczenieSP> Rozliczenia => rozliczenia;

            /// <summary>Date.MaxValue while open, else the date of the settlement that closed it.</summary>
            internal Date DataRozliczenia =>
                DoRozliczenia != 0 ? Date.MaxValue : rozliczenia.Count == 0 ? Data : rozliczenia.Max(r => r.Data);

            internal override void Dropped() => Dokument?.platnosci.Remove((Platnosc)this);

            internal void Complete()
            {
                if (Data == default(Date)) Data = Dokument != null && Dokument.Data != default(Date) ? Dokument.Data : Date.Today;
                if (Termin == default(Date)) Termin = Data;
            }

            public override string ToString() => $"{Typ} {NumerDokumentu ?? Dokument?.ToString()} {Kwota}";
        }

        /// <summary>The settlement-index row of one payment (same ID as the payment).</summary>
        public abstract class RozrachunekIdxRow : Row
        {
            internal RozrachunekIdxRow(Platnosc platnosc)
            {
                Dokument = platnosc;
                ID = platnosc.ID;
                platnosc.Idx = (RozrachunekIdx)this;
            }

            public Platnosc Dokument { get; }
            public TypRozrachunku Typ => Dokument.Typ;
            public string Numer => string.IsNullOrEmpty(Dokument.NumerDokumentu) ? Dokument.Dokument?.ToString() ?? "" : Dokument.NumerDokumentu;
            public Date Data => Dokument.Data;
            public Date Termin => Dokument.Termin;
            public Kontrahent Podmiot => Dokument.Podmiot;
            public Currency Kwota => Dokument.Kwota;
            public Currency KwotaRozliczona => Dokument.KwotaRozliczona;
            public Currency DoRozliczenia => Dokument.DoRozliczenia;
            public Date DataRozliczenia => Dokument.DataRozliczenia;
            internal override Date KeyDate => DataRozliczenia;
            public override string ToString() => Numer;
        }

        /// <summary>A settlement: part of a payment (Zaplata) that pays a receivable or liability (Dokument).</summary>
        public abstract class RozliczenieSPRow : Row
        {
            public Date Data { get; internal set; }
            public Currency KwotaZaplaty { get; internal set; }
            public Platnosc Dokument { get; internal set; }
            public Zaplata Zaplata { get; internal set; }
            public override string ToString() => $"{Zaplata?.NumerDokumentu} -> {Dokument?.NumerDokumentu} {KwotaZaplaty}";
        }
    }

    public class Platnosc : KasaModule.PlatnoscRow
    {
        internal Platnosc(DokEwidencji dokument, TypRozrachunku typ) : base(dokument, typ) { }
    }

    /// <summary>A receivable (Typ B); it joins the document's Platnosci.</summary>
    public class Naleznosc : Platnosc
    {
        public Naleznosc(DokEwidencji dokument) : base(dokument, TypRozrachunku.B) { }
    }

    /// <summary>A liability (Typ Z); it joins the document's Platnosci.</summary>
    public class Zobowiazanie : Platnosc
    {
        public Zobowiazanie(DokEwidencji dokument) : base(dokument, TypRozrachunku.Z) { }
    }

    /// <summary>A payment received (its Typ e.g. WplataKomornika for a bailiff's payment).</summary>
    public class Zaplata : Platnosc
    {
        internal Zaplata(DokEwidencji dokument, TypRozrachunku typ) : base(dokument, typ) { }
        public Currency Wartość { get => Kwota; set => Kwota = value; }
    }

    public class RozrachunekIdx : KasaModule.RozrachunekIdxRow
    {
        internal RozrachunekIdx(Platnosc platnosc) : base(platnosc) { }
    }

    public class RozliczenieSP : KasaModule.RozliczenieSPRow { }

    /// <summary>A settlement document (agreement, interest note) listing the payments it settles.</summary>
    public class DokRozliczeniowy : DokEwidencji
    {
        internal readonly List<PozycjaDokRozliczeniowego> pozycje = new List<PozycjaDokRozliczeniowego>();
        public IEnumerable<PozycjaDokRozliczeniowego> Pozycje => pozycje;
    }

    public class PozycjaDokRozliczeniowego
    {
        internal PozycjaDokRozliczeniowego(Platnosc dokRozliczany) { DokRozliczany = dokRozliczany; }
        public Platnosc DokRozliczany { get; }
        public DokEwidencji Dokument => DokRozliczany.Dokument;
        public string NumerDokumentu => DokRozliczany.NumerDokumentu ?? Dokument?.ToString();
        public Date DataDokumentu => Dokument?.Data ?? DokRozliczany.Data;
        public Date TerminZaplaty => DokRozliczany.Termin;
        public override string ToString() => NumerDokumentu;
    }

    public class EwidencjaSP : Row
    {
        public string Nazwa { get; internal set; }
        public override string ToString() => Nazwa;
    }

    public class SposobZaplaty : Row
    {
        public string Nazwa { get; internal set; }
        public override string ToString() => Nazwa;
    }

    public class SposobyZaplaty
    {
        private static readonly SposobZaplaty gotowka = new SposobZaplaty { ID = 1, Nazwa = "Gotówka" };
        public SposobZaplaty Gotówka => gotowka;
    }

    public class RozrachunkiIdx : Table<RozrachunekIdx>
    {
        internal RozrachunkiIdx(Session s) : base(s) { }
        public RozrachunekIdx this[int id] => ById(id);
        /// <summary>The index row of a payment (null before the session that added it is saved).</summary>
        public Indexer<Platnosc, RozrachunekIdx> WgDokument => new Indexer<Platnosc, RozrachunekIdx>(p => p?.Idx, () => this);
        /// <summary>A customer's index rows ordered by settlement date.</summary>
        public Indexer<Kontrahent, IEnumerable<RozrachunekIdx>> WgPodmiotDataRozliczenia =>
            new Indexer<Kontrahent, IEnumerable<RozrachunekIdx>>(k =>
                this.Where(r => r.Podmiot != null && k != null && r.Podmiot.ID == k.ID).OrderBy(r => r.DataRozliczenia).ToList());
    }

    public class Platnosci : Table<Platnosc>
    {
        internal Platnosci(Session s) : base(s) { }
    }

    public class Zaplaty : Table<Zaplata>
    {
        internal Zaplaty(Session s) : base(s) { }
    }

    public class RozliczeniaSP : Table<RozliczenieSP>
    {
        internal RozliczeniaSP(Session s) : base(s) { }
        public RozliczenieSP this[int id] => ById(id);
    }

    public class DokRozliczeniowe : Table<DokRozliczeniowy>
    {
        internal DokRozliczeniowe(Session s) : base(s) { }
        public DokRozliczeniowy this[int id] => ById(id);
    }

    public class EwidencjeSP : Table<EwidencjaSP>
    {
        internal EwidencjeSP(Session s) : base(s) { }
        public Indexer<string, EwidencjaSP> WgNazwy => new Indexer<string, EwidencjaSP>(
            name => Find(e => e.Nazwa == name, $"Brak ewidencji środków pieniężnych \"{name}\"."), () => this);
    }
}
