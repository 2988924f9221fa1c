using ModułWindykacja.Model.Entities;
using Soneta.Business;
using Soneta.Types;

namespace ModułWindykacja.Forms.Tools
{
    /// <summary>
    /// Adds documents to an existing process: the customer's open receivables that no process
    /// holds yet, ticked by the user; OK links them (active) to the process.
    /// </summary>
    public class DodajDokDoProcesu : WyborDokumentowForm
    {
        private readonly ProcesWindykacji _proces;
        private readonly NHibernate.ISession _session;

        public DodajDokDoProcesu(Context context, FromTo okres, Date data, ProcesWindykacji proces, NHibernate.ISession session)
        {
            _proces = proces;
            _session = session;
            Text = $"Dodaj dokumenty do procesu {proces.NumerPelny}";
            // Rows already in this process (active or not) and rows of any other process are left out.
            var pomin = new HashSet<int>(ProcesRozrachunek.LoadRozrachunekIdAll(session).Select(x => x.Id));
            pomin.UnionWith(proces.ProcesRozrachunek.Where(x => x.RozrachumekWind != null).Select(x => x.RozrachumekWind.Id));
            Wczytaj(context, okres, data, proces.IdKontrahenta, pomin);
        }

        protected override bool Zatwierdz(List<DokumentWybor> wybrane)
        {
            Podepnij(_proces, wybrane, _session);
            _proces.Save(_session);
            return true;
        }
    }
}
