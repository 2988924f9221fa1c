/*
 * Connects the module to the company database and fills the shared user context when the folder is
 * built, but only when the parent context has a login.
 */
using ModułWindykacja.Class;
using Soneta.Business.Forms.Folders;

namespace ModułWindykacja.Folder
{
    public class FolderWindykacja : Soneta.Business.Forms.Folders.Folder
    {
        public FolderWindykacja(IFolder parent, Folders folders) : base(parent, folders)
        {
                if (base.Parent.Context.Login != null)
            {
                // Runs before Config.Instance is first read, because the Config constructor opens
                // its session from the data connector.
                Model.DataConnector.GetConnectionDatabase((Soneta.Business.App.SqlDatabase)base.Parent.Context.Login.Database);

                // Sprawdzamy czy użytkownik nie jest w konfiguracji jeżeli nie ma to znaczyy że dopiero tworzymy
                if (parent.Context.Login != null && Config.Instance.User == null)
                {
                    // Only the first folder built fills these values; later folders keep the ones
                    // already stored.
                    Config.Instance.User = Model.Entities.User.SGetById(parent.Context.Login.Operator.ID);
                    Config.Instance.Login = parent.Context.Login;
                }
            }
        }
    }
}
