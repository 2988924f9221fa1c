using ModułWindykacja.Model.Tools;
using NHibernate;
using NHibernate.Linq;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// The add-on's settings: a single row.
/// </summary>
public class Konfiguracja : ModelBase
{
    public virtual int DlugoscKodu { get; set; }
    public virtual string SciezkaSzablonow { get; set; }

    /// <summary>
    /// The settings row, created with defaults on a fresh database.
    /// </summary>
    public static Konfiguracja GetKonfiguration(ISession session)
    {
        var konfiguracja = session.Query<Konfiguracja>().OrderBy(x => x.Id).FirstOrDefault();
        if (konfiguracja == null)
        {
            konfiguracja = new Konfiguracja { DlugoscKodu = 5, SciezkaSzablonow = "" };
            konfiguracja.Save(session);
        }
        return konfiguracja;
    }
}
