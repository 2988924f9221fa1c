using ModułWindykacja.Model.Entities;
using NHibernate;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Tool.hbm2ddl;
using Configuration = NHibernate.Cfg.Configuration;
using NhEnvironment = NHibernate.Cfg.Environment;

namespace ModułWindykacja.Model;

/// <summary>
/// NHibernate connection of the add-on to the host's PostgreSQL database: one session factory per
/// connection string, built with the add-on's and the water module's embedded mappings.
/// </summary>
public class DataConnector
{
    private static readonly object syncRoot = new object();

    public static DataConnector Instance { get; private set; }

    public ISessionFactory sessionFactory;

    public string ConnectionString { get; }

    private DataConnector(string connectionString)
    {
        ConnectionString = connectionString;
        var cfg = new Configuration();
        cfg.SetProperty(NhEnvironment.ConnectionDriver, typeof(NpgsqlDriver).AssemblyQualifiedName);
        cfg.SetProperty(NhEnvironment.Dialect, typeof(PostgreSQL83Dialect).AssemblyQualifiedName);
        cfg.SetProperty(NhEnvironment.ConnectionString, connectionString);
        cfg.SetProperty(NhEnvironment.Hbm2ddlKeyWords, "none");
        cfg.AddAssembly(typeof(ProcesWindykacji).Assembly);
        cfg.AddAssembly(typeof(Woda.Model.Entities.Licznik).Assembly);
        // Creates the add-on's tables on a fresh database and adds missing columns; existing
        // tables, the host's among them, are left as they are.
        var update = new SchemaUpdate(cfg);
        update.Execute(false, true);
        if (update.Exceptions.Count > 0)
            throw new InvalidOperationException("Schema update of the add-on's tables failed: " + update.Exceptions[0].Message, update.Exceptions[0]);
        sessionFactory = cfg.BuildSessionFactory();
    }

    /// <summary>
    /// Builds the factory for the database's connection string; a second call with the same
    /// string keeps the factory already built. Sessions of an earlier factory stay usable.
    /// </summary>
    public static void GetConnectionDatabase(Soneta.Business.App.SqlDatabase db)
    {
        lock (syncRoot)
        {
            if (Instance == null || Instance.ConnectionString != db.ConnectionString)
            {
                Instance = new DataConnector(db.ConnectionString);
            }
        }
    }

    public ISession OpenSession() => sessionFactory.OpenSession();
}
