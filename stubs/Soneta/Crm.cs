// Plain stand-in of the ERP host's customers and sales documents (Soneta.CRM, Soneta.Handel): only the members the add-on calls.
using System.Linq;
using Soneta.Business;
using Soneta.Core;

namespace Soneta.CRM
{
    public class Kontrahent : Row
    {
        public string Kod { get; internal set; }
        public string Nazwa { get; internal set; }
        public Adres Adres { get; } = new Adres();
        public bool Blokada { get; internal set; }
        public override string ToString() => Kod + " " + Nazwa;
    }

    public class Adres
    {
        public string Miejscowosc { get; internal set; }
        public string Ulica { get; internal set; }
        public string NrDomu { get; internal set; }
        public string NrLokalu { get; internal set; }
        public override string ToString() => $"{Ulica} {NrDomu}{(string.IsNullOrEmpty(NrLokalu) ? "" : "/" + NrLokalu)}, {Miejscowosc}";
    }

    public class Kontrahenci : Table<Kontrahent>
    {
        internal Kontrahenci(Session s) : base(s) { }
        public Kontrahent this[int id] => ById(id);
        /// <summary>Customers ordered by code; [kod] finds one.</summary>
        public Indexer<string, Kontrahent> WgKodu => new Indexer<string, Kontrahent>(
            kod => Find(k => k.Kod == kod, $"Brak kontrahenta o kodzie \"{kod}\"."), () => this.OrderBy(k => k.Kod));
    }

    public class CRMModule
    {
        private CRMModule(Session s) { Session = s; }
        public static CRMModule GetInstance(Session session) => new CRMModule(session);
        internal Session Session { get; }
        public Kontrahenci Kontrahenci => new Kontrahenci(Session);
    }
}

namespace Soneta.Handel
{
    /// <summary>A sales document (invoice...).</summary>
    public class DokHandlowy : DokEwidencji { }

    public class DokHandlowe : Table<DokHandlowy>
    {
        internal DokHandlowe(Session s) : base(s) { }
        public DokHandlowy this[int id] => ById(id);
    }

    public class HandelModule
    {
        private HandelModule(Session s) { Session = s; }
        public static HandelModule GetInstance(Session session) => new HandelModule(session);
        internal Session Session { get; }
        public DokHandlowe DokHandlowe => new DokHandlowe(Session);
    }
}
