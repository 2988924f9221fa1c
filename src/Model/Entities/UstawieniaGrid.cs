using ModułWindykacja.Model.Tools;
using NHibernate;
using NHibernate.Linq;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// A grid layout saved by a user for one grid type (the layout XML as bytes).
/// </summary>
public class UstawieniaGrid : ModelBase
{
    public virtual User User { get; set; }
    public virtual string NazwaTypu { get; set; }
    public virtual byte[] PlikXml { get; set; }

    /// <summary>
    /// The user's layout for the type, or null.
    /// </summary>
    public static UstawieniaGrid SGetById(int userId, string typeName, ISession session) =>
        session.Query<UstawieniaGrid>().Where(x => x.User.Id == userId && x.NazwaTypu == typeName)
            .OrderByDescending(x => x.Id).FirstOrDefault();
}
