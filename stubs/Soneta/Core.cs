// Plain stand-in of the ERP host's core and ledger documents (Soneta.Core, Soneta.Ksiega): only the members the add-on calls.
using System;
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Kasa;
using Soneta.Types;

namespace Soneta.Core
{
    /// <summary>Base of every host document (sales, settlement, PK): rows of the DokEwidencja table.</summary>
    public abstract class DokEwidencji : Row
    {
        internal readonly List<Platnosc> platnosci = new List<Platnosc>();
        public Guid Guid { get; internal set; }
        public DokNumer Numer { get; } = new DokNumer();
        public string NumerDokumentu { get; set; }
        public Date Data { get; set; }
        public string Opis { get; set; } = "";
        /// <summary>The receivables and liabilities of the document.</summary>
        public IEnumerable<Platnosc> Platnosci => platnosci;
        public override string ToString() => string.IsNullOrEmpty(Numer.NumerPelny) ? NumerDokumentu : Numer.NumerPelny;
    }

    /// <summary>A document's full number, given on save from its definition's symbol.</summary>
    public class DokNumer
    {
        public string NumerPelny { get; internal set; }
        public override string ToString() => NumerPelny;
    }

    /// <summary>A document definition (symbol and name).</summary>
    public class DefDokumentu : Row
    {
        public string Symbol { get; internal set; }
        public string Nazwa { get; internal set; }
        public override string ToString() => Symbol;
    }

    public class DokEwidencja : Table<DokEwidencji>
    {
        internal DokEwidencja(Session s) : base(s) { }
        public DokEwidencji this[Guid guid] => Find(d => d.Guid == guid, $"DokEwidencja: brak dokumentu {guid}.");
    }

    public class DefDokumentow : Table<DefDokumentu>
    {
        internal DefDokumentow(Session s) : base(s) { }
        public Indexer<string, DefDokumentu> WgSymbolu => new Indexer<string, DefDokumentu>(
            symbol => Find(d => d.Symbol == symbol, $"Brak definicji dokumentu o symbolu \"{symbol}\"."), () => this);
    }

    public class CoreModule
    {
        private CoreModule(Session s) { Session = s; }
        public static CoreModule GetInstance(Session session) => new CoreModule(session);
        internal Session Session { get; }
        public DokEwidencja DokEwidencja => new DokEwidencja(Session);
        public DefDokumentow DefDokumentow => new DefDokumentow(Session);
    }
}

namespace Soneta.Ksiega
{
    using Soneta.Core;

    /// <summary>A ledger (PK) document.</summary>
    public class PKEwidencja : DokEwidencji
    {
        public DefDokumentu Definicja { get; set; }
        public Date DataWplywu { get; set; }
        public Date DataDokumentu { get; set; }
        public Date DataOperacji { get; set; }
        public Date DataEwidencji { get; set; }
        public Currency Wartosc { get; set; }

        /// <summary>Fills the dates the caller left empty from the first one it set (today otherwise).</summary>
        internal void Complete()
        {
            var none = default(Date);
            Date d = DataDokumentu != none ? DataDokumentu : DataEwidencji != none ? DataEwidencji : Data != none ? Data : Date.Today;
            if (Data == none) Data = d;
            if (DataDokumentu == none) DataDokumentu = d;
            if (DataEwidencji == none) DataEwidencji = d;
            if (DataOperacji == none) DataOperacji = d;
            if (DataWplywu == none) DataWplywu = d;
        }
    }
}
