using Soneta.Business;
using Soneta.CRM;
using Soneta.Kasa;
using Soneta.Types;
using ModułWindykacja.Model.Entities;

namespace ModułWindykacja.Class
{
    /// <summary>
    /// A customer's open receivables, liabilities and overdue amounts by age, computed from the
    /// customer's settlement-index rows that are still open after the filter's as-of day.
    /// </summary>
    public class NalEx
    {
        public Currency Naleznosc { get; private set; }
        public Currency Zobowiazanie { get; private set; }
        public Currency PrzeterminowaneDo30 { get; private set; }
        public Currency PrzeterminowanePowyżej30 { get; private set; }
        public Currency PrzeterminowanePowyżej60 { get; private set; }
        public Currency PrzeterminowanePowyżej90 { get; private set; }
        public Currency PrzeterminowanePowyżej180 { get; private set; }
        public Currency PrzeterminowanePowyżej360 { get; private set; }
        public Currency PrzeterminowanePowyżej720 { get; private set; }
        public Currency NaleznosciPrzeterminowane { get; private set; }
        public int IloscDokumentow { get; private set; }

        public NalEx(IEnumerable<RozrachunekIdx> rows, GridFiltr filtr)
        {
            // Buckets by days past due on the as-of day: 1-30, 31-60, 61-90, 91-180, 181-360,
            // 361-720, over 720. Not yet due (0 or fewer days) counts only in Naleznosc.
            var kubelki = new decimal[7];
            var granice = new[] { 30, 60, 90, 180, 360, 720 };
            decimal naleznosc = 0, zobowiazanie = 0;
            int ilosc = 0;
            foreach (var r in rows)
            {
                if (JestZobowiazaniem(r.Typ))
                {
                    if (r.Data <= filtr.Data) zobowiazanie += PozostaloNaDzien(r, filtr.Data);
                    continue;
                }
                if (!JestNaleznoscia(r.Typ)) continue;
                // The period narrows receivables by their own date; with no start only the end
                // bounds them.
                if (filtr.OkresOd.HasValue && r.Data < filtr.OkresOd.Value) continue;
                if (r.Data > filtr.OkresDo) continue;
                var kwota = PozostaloNaDzien(r, filtr.Data);
                naleznosc += kwota;
                var dni = ((DateTime)filtr.Data - (DateTime)r.Termin).Days;
                if (dni < 1 || kwota <= 0) continue;
                var i = 0;
                while (i < granice.Length && dni > granice[i]) i++;
                kubelki[i] += kwota;
                ilosc++;
            }
            // The amount filter: a customer at or under the threshold gets all zeros, so the grid
            // skips it.
            if (filtr.KwotaWiekszaOd > 0 && naleznosc <= filtr.KwotaWiekszaOd)
            {
                kubelki = new decimal[7];
                naleznosc = zobowiazanie = 0;
                ilosc = 0;
            }
            Naleznosc = naleznosc;
            Zobowiazanie = zobowiazanie;
            PrzeterminowaneDo30 = kubelki[0];
            PrzeterminowanePowyżej30 = kubelki[1];
            PrzeterminowanePowyżej60 = kubelki[2];
            PrzeterminowanePowyżej90 = kubelki[3];
            PrzeterminowanePowyżej180 = kubelki[4];
            PrzeterminowanePowyżej360 = kubelki[5];
            PrzeterminowanePowyżej720 = kubelki[6];
            NaleznosciPrzeterminowane = kubelki.Sum();
            IloscDokumentow = ilosc;
        }

        /// <summary>What was left of the row on the day: its amount less its settlements dated up to it.</summary>
        private static decimal PozostaloNaDzien(RozrachunekIdx r, Date dzien) =>
            r.Kwota.Value - r.Dokument.Rozliczenia.Where(x => x.Data <= dzien).Sum(x => x.KwotaZaplaty.Value);

        /// <summary>Debit rows: receivables and the bailiff's charges.</summary>
        public static bool JestNaleznoscia(TypRozrachunku typ) =>
            typ == TypRozrachunku.B || typ == TypRozrachunku.ZaplataDzialaniaKomornika;

        /// <summary>Credit rows: liabilities and unsettled payments.</summary>
        public static bool JestZobowiazaniem(TypRozrachunku typ) =>
            typ == TypRozrachunku.Z || typ == TypRozrachunku.WplataKomornika;
    }

    /// <summary>
    /// The same figures for one customer, read from the host; in collection mode the rows linked
    /// to a case that is not closed are left out.
    /// </summary>
    public class Nal : NalEx
    {
        public Nal(Kontrahent kontrahent, GridFiltr filtr, bool windykacja, KasaModule kasa, List<ProcesRozrachunek> processLinks)
            : base(Wiersze(kontrahent, filtr, windykacja, kasa, processLinks), filtr) { }

        private static IEnumerable<RozrachunekIdx> Wiersze(Kontrahent kontrahent, GridFiltr filtr, bool windykacja, KasaModule kasa, List<ProcesRozrachunek> processLinks)
        {
            var rows = new SubTable(kasa.RozrachunkiIdx.WgPodmiotDataRozliczenia[kontrahent], new FromTo(filtr.Data + 1, Date.MaxValue)).Cast<RozrachunekIdx>();
            if (!windykacja || processLinks == null) return rows.ToList();
            // As the grid's fill: only the documents of cases that are not closed are left out.
            var powiazane = new HashSet<int>(processLinks.Where(x => x.RozrachumekWind != null && !x.ProcesWindykacji.Zakonczona).Select(x => x.RozrachumekWind.Id));
            return rows.Where(x => !powiazane.Contains(x.ID)).ToList();
        }
    }
}
