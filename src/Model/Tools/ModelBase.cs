using NHibernate;
using NHibernate.Linq;

namespace ModułWindykacja.Model.Tools;

/// <summary>
/// Base of the add-on's mapped entities: the identifier and the save and load helpers the forms call.
/// </summary>
public abstract class ModelBase
{
    public virtual int Id { get; set; }

    /// <summary>
    /// Host context a grid row may carry; not mapped.
    /// </summary>
    public virtual Soneta.Business.Context Context { get; set; }

    /// <summary>
    /// SaveOrUpdate and flush; inside the session's open transaction when there is one, otherwise in
    /// a transaction of its own that is committed here.
    /// </summary>
    public virtual void Save(ISession session)
    {
        var current = session.GetCurrentTransaction();
        if (current != null && current.IsActive)
        {
            session.SaveOrUpdate(this);
            session.Flush();
            return;
        }
        using var tx = session.BeginTransaction();
        session.SaveOrUpdate(this);
        session.Flush();
        tx.Commit();
    }

    /// <summary>
    /// A host row read by <paramref name="read"/>, or null when the host has no such row (its
    /// lookups throw then), e.g. a PK removed from the host after the case recorded it.
    /// </summary>
    protected internal static T Host<T>(Func<T> read) where T : class
    {
        try
        {
            return read();
        }
        catch (ArgumentException)
        {
            return null;
        }
    }

    public static T SGetById<T>(int id, ISession session) where T : ModelBase => session.Get<T>(id);

    /// <summary>
    /// The row as the database holds it now: a copy the session already holds is read again.
    /// </summary>
    public static T GetById<T>(int id, ISession session) where T : ModelBase
    {
        var row = session.Get<T>(id);
        if (row != null) session.Refresh(row);
        return row;
    }

    public static List<T> LoadAll<T>(ISession session) where T : ModelBase => session.Query<T>().ToList();
}
