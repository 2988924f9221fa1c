using ModułWindykacja.Model.Tools;

namespace ModułWindykacja.Model.Entities;

/// <summary>
/// A host operator (table operators, written by the host; Id is the operator's ID).
/// </summary>
public class User : ModelBase
{
    public virtual string Name { get; set; }

    /// <summary>
    /// The operator read through a session of its own; an operator the host has not written yet
    /// is added with the id alone.
    /// </summary>
    public static User SGetById(int id)
    {
        using var session = DataConnector.Instance.OpenSession();
        var user = session.Get<User>(id);
        if (user == null)
        {
            user = new User { Id = id };
            user.Save(session);
        }
        return user;
    }
}
