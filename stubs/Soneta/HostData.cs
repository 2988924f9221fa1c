// Plain stand-in of the ERP host's data: loads a login's rows from an XML host data file (format below).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Handel;
using Soneta.Kasa;
using Soneta.Types;

namespace Soneta.Business.App
{
    /// <summary>
    /// Reads a host data file: root &lt;HostData operator="ID"&gt; with, in any order,
    /// &lt;Operator id name/&gt;, &lt;Kontrahent id kod nazwa miejscowosc ulica nrDomu nrLokalu blokada&gt;&lt;Cecha nazwa wartosc/&gt;,
    /// &lt;DefDokumentu symbol nazwa/&gt;, &lt;EwidencjaSP nazwa/&gt;, &lt;DokHandlowy id numer data/&gt;,
    /// &lt;DokRozliczeniowy id numer data&gt;&lt;Pozycja platnosc/&gt;, &lt;Platnosc id typ kontrahent dokument numer data termin kwota opis/&gt;,
    /// &lt;Zaplata id typ kontrahent dokument numer data kwota opis&gt;&lt;Cecha/&gt;, &lt;RozliczenieSP id zaplata platnosc kwota data/&gt;.
    /// Dates are yyyy-MM-dd, amounts use a dot; typ is a TypRozrachunku name. Platnosc and Zaplata IDs are also
    /// the IDs of their settlement-index rows, so they must not repeat.
    /// </summary>
    internal static class HostData
    {
        internal static Login Load(string path, SqlDatabase database)
        {
            var root = XDocument.Load(path).Root;
            var login = new Login(database);
            var rows = login.Rows;
            IEnumerable<XElement> All(string name) => root.Elements(name);
            T ById<T>(string id) where T : Row =>
                id == null ? null : rows.OfType<T>().FirstOrDefault(r => r.ID == int.Parse(id)) ??
                    throw new FormatException($"{path}: brak {typeof(T).Name} o ID {id}.");

            foreach (var e in All("Operator"))
                login.Operators.Add(new Operator { ID = Int(e, "id"), Name = Str(e, "name") });
            string op = Str(root, "operator");
            login.Operator = op == null ? login.Operators.FirstOrDefault() : login.Operators.First(o => o.ID == int.Parse(op));

            foreach (var e in All("Kontrahent"))
            {
                var k = new Kontrahent { ID = Int(e, "id"), Kod = Str(e, "kod"), Nazwa = Str(e, "nazwa"), Blokada = Str(e, "blokada") == "true" };
                k.Adres.Miejscowosc = Str(e, "miejscowosc");
                k.Adres.Ulica = Str(e, "ulica");
                k.Adres.NrDomu = Str(e, "nrDomu");
                k.Adres.NrLokalu = Str(e, "nrLokalu");
                Features(e, k);
                rows.Add(k);
            }
            foreach (var e in All("DefDokumentu"))
                rows.Add(new DefDokumentu { Symbol = Str(e, "symbol"), Nazwa = Str(e, "nazwa") });
            foreach (var e in All("EwidencjaSP"))
                rows.Add(new EwidencjaSP { Nazwa = Str(e, "nazwa") });
            foreach (var e in All("DokHandlowy"))
                rows.Add(Doc(new DokHandlowy(), e));
            foreach (var e in All("DokRozliczeniowy"))
                rows.Add(Doc(new DokRozliczeniowy(), e));

            foreach (var e in All("Platnosc").Concat(All("Zaplata")))
            {
                var doc = ById<DokEwidencji>(Str(e, "dokument"));
                var typ = (TypRozrachunku)Enum.Parse(typeof(TypRozrachunku), Str(e, "typ") ?? "Z");
                Platnosc p = e.Name == "Zaplata" ? new Zaplata(doc, typ)
                    : typ == TypRozrachunku.B ? new Naleznosc(doc) : typ == TypRozrachunku.Z ? new Zobowiazanie(doc) : new Platnosc(doc, typ);
                p.ID = Int(e, "id");
                if (rows.OfType<Platnosc>().Any(x => x.ID == p.ID)) throw new FormatException($"{path}: powtórzone ID płatności {p.ID}.");
                p.Podmiot = ById<Kontrahent>(Str(e, "kontrahent"));
                p.NumerDokumentu = Str(e, "numer");
                p.Data = Day(e, "data");
                p.Termin = Day(e, "termin");
                p.Kwota = Amount(e, "kwota");
                p.Opis = Str(e, "opis") ?? "";
                Features(e, p);
                rows.Add(p);
            }
            foreach (var e in All("DokRozliczeniowy"))
            {
                var d = ById<DokRozliczeniowy>(Str(e, "id"));
                foreach (var poz in e.Elements("Pozycja"))
                    d.pozycje.Add(new PozycjaDokRozliczeniowego(ById<Platnosc>(Str(poz, "platnosc"))));
            }
            foreach (var e in All("RozliczenieSP"))
            {
                var r = new RozliczenieSP
                {
                    ID = Int(e, "id"), Data = Day(e, "data"), KwotaZaplaty = Amount(e, "kwota"),
                    Dokument = ById<Platnosc>(Str(e, "platnosc")), Zaplata = ById<Zaplata>(Str(e, "zaplata"))
                };
                r.Dokument.rozliczenia.Add(r);
                r.Zaplata.rozliczenia.Add(r);
                rows.Add(r);
            }

            foreach (var p in rows.OfType<Platnosc>().ToList())
            {
                p.Complete();
                rows.Add(new RozrachunekIdx(p));
            }
            foreach (var r in rows) r.Attached = true;
            int maxId = rows.Select(r => r.ID).DefaultIfEmpty().Max();
            foreach (var r in rows.Where(r => r.ID == 0)) r.ID = ++maxId;
            login.NextId = Math.Max(maxId, HostTables.MaxId(login)) + 1;
            HostTables.Write(login);
            return login;
        }

        private static T Doc<T>(T d, XElement e) where T : DokEwidencji
        {
            d.ID = Int(e, "id");
            d.Guid = Guid.NewGuid();
            d.NumerDokumentu = Str(e, "numer");
            d.Numer.NumerPelny = d.NumerDokumentu;
            d.Data = Day(e, "data");
            d.Opis = Str(e, "opis") ?? "";
            return d;
        }

        private static void Features(XElement e, Row row)
        {
            foreach (var c in e.Elements("Cecha")) row.Features[Str(c, "nazwa")] = Str(c, "wartosc") ?? "";
        }

        private static string Str(XElement e, string name) => e.Attribute(name)?.Value;
        private static int Int(XElement e, string name) => int.Parse(Str(e, name) ?? "0", CultureInfo.InvariantCulture);
        private static Currency Amount(XElement e, string name) => decimal.Parse(Str(e, name) ?? "0", CultureInfo.InvariantCulture);
        private static Date Day(XElement e, string name)
        {
            string s = Str(e, name);
            return s == null ? default(Date) : (Date)DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
