// Plain stand-in of the ERP host's login and database (Soneta.Business.App): only the members the add-on calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using Soneta.Core;
using Soneta.Kasa;
using Soneta.Ksiega;

namespace Soneta.Business.App
{
    /// <summary>The host database a login works on; the add-on connects to it through ConnectionString.</summary>
    public class SqlDatabase
    {
        public string Name { get; set; }
        public string ConnectionString { get; set; }
    }

    public class Operator
    {
        public int ID { get; internal set; }
        public string Name { get; internal set; }
        public override string ToString() => Name;
    }

    /// <summary>A logged-in operator on a database. Its rows are kept in memory and shared by all its sessions.</summary>
    public class Login
    {
        internal readonly List<Row> Rows = new List<Row>();
        internal readonly List<Operator> Operators = new List<Operator>();
        internal int NextId = 1;
        private readonly Dictionary<string, int> counters = new Dictionary<string, int>();

        internal Login(SqlDatabase database) { Database = database; }
        public SqlDatabase Database { get; }
        public Operator Operator { get; internal set; }

        /// <summary>
        /// readOnly and config are ignored here, so every session can add and save rows; the host
        /// opens a read-only session when readOnly is true.
        /// </summary>
        public Session CreateSession(bool readOnly, bool config) => new Session(this);

        /// <summary>Fills a login from a host data file (see HostData) and writes its index and operators to the database.</summary>
        public static Login Load(string dataFilePath, SqlDatabase database) => HostData.Load(dataFilePath, database);

        /// <summary>Keeps a session's committed rows: IDs, Guids, PK numbers, and the index row of every new payment.</summary>
        internal void Keep(IList<Row> added)
        {
            foreach (var d in added.OfType<DokEwidencji>())
            {
                if (d.Guid == Guid.Empty) d.Guid = Guid.NewGuid();
                (d as PKEwidencja)?.Complete();
                if (string.IsNullOrEmpty(d.Numer.NumerPelny))
                {
                    string symbol = (d as PKEwidencja)?.Definicja?.Symbol ?? "DOK";
                    int n;
                    counters.TryGetValue(symbol, out n);
                    counters[symbol] = ++n;
                    d.Numer.NumerPelny = $"{symbol}/{n:000000}/{d.Data.Year}";
                }
            }
            foreach (var r in added)
            {
                if (r.ID == 0) r.ID = NextId++;
                Rows.Add(r);
            }
            foreach (var p in added.OfType<Platnosc>())
            {
                p.Complete();
                Rows.Add(new RozrachunekIdx(p));
            }
        }
    }

    /// <summary>Writes the host tables that the add-on maps (rozrachunkiidx, operators), with parameters.</summary>
    internal static class HostTables
    {
        private const string Create =
            "CREATE TABLE IF NOT EXISTS rozrachunkiidx (id int PRIMARY KEY, typ int, numer varchar(100), data timestamp, " +
            "datapierwszego timestamp NULL, datarozliczenia timestamp NULL, termin timestamp NULL, terminplanowany timestamp NULL, " +
            "iddokument int, dokumenttype varchar(100), idpodmiot int, podmiottype varchar(100), kwota numeric(18,2), " +
            "kwotarozliczona numeric(18,2), dorozliczenia numeric(18,2), zwrot boolean); " +
            "CREATE TABLE IF NOT EXISTS operators (id int PRIMARY KEY, name varchar(100));";

        private const string UpsertIdx =
            "INSERT INTO rozrachunkiidx (id, typ, numer, data, datapierwszego, datarozliczenia, termin, terminplanowany, iddokument, " +
            "dokumenttype, idpodmiot, podmiottype, kwota, kwotarozliczona, dorozliczenia, zwrot) VALUES (@id, @typ, @numer, @data, NULL, " +
            "@datarozliczenia, @termin, @termin, @iddokument, @dokumenttype, @idpodmiot, @podmiottype, @kwota, @kwotarozliczona, " +
            "@dorozliczenia, false) ON CONFLICT (id) DO UPDATE SET typ = EXCLUDED.typ, numer = EXCLUDED.numer, data = EXCLUDED.data, " +
            "datarozliczenia = EXCLUDED.datarozliczenia, termin = EXCLUDED.termin, terminplanowany = EXCLUDED.terminplanowany, " +
            "iddokument = EXCLUDED.iddokument, dokumenttype = EXCLUDED.dokumenttype, idpodmiot = EXCLUDED.idpodmiot, " +
            "podmiottype = EXCLUDED.podmiottype, kwota = EXCLUDED.kwota, kwotarozliczona = EXCLUDED.kwotarozliczona, " +
            "dorozliczenia = EXCLUDED.dorozliczenia";

        private const string UpsertOperator =
            "INSERT INTO operators (id, name) VALUES (@id, @name) ON CONFLICT (id) DO UPDATE SET name = EXCLUDED.name";

        private static NpgsqlConnection Open(Login login)
        {
            string cs = login.Database?.ConnectionString;
            if (string.IsNullOrEmpty(cs)) return null;
            var cn = new NpgsqlConnection(cs);
            cn.Open();
            using (var cmd = new NpgsqlCommand(Create, cn)) cmd.ExecuteNonQuery();
            return cn;
        }

        /// <summary>The highest index ID already in the database, so new rows of this run do not reuse it.</summary>
        internal static int MaxId(Login login)
        {
            using (var cn = Open(login))
            {
                if (cn == null) return 0;
                using (var cmd = new NpgsqlCommand("SELECT COALESCE(MAX(id), 0) FROM rozrachunkiidx", cn))
                    return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        internal static void Write(Login login)
        {
            using (var cn = Open(login))
            {
                if (cn == null) return;
                using (var tx = cn.BeginTransaction())
                {
                    foreach (var r in login.Rows.OfType<RozrachunekIdx>())
                    {
                        using (var cmd = new NpgsqlCommand(UpsertIdx, cn, tx))
                        {
                            var p = cmd.Parameters;
                            p.AddWithValue("id", r.ID);
                            p.AddWithValue("typ", (int)r.Typ);
                            p.AddWithValue("numer", (object)Cut(r.Numer) ?? DBNull.Value);
                            p.AddWithValue("data", NpgsqlDbType.Timestamp, (DateTime)r.Data);
                            p.AddWithValue("datarozliczenia", NpgsqlDbType.Timestamp, (DateTime)r.DataRozliczenia);
                            p.AddWithValue("termin", NpgsqlDbType.Timestamp, (DateTime)r.Termin);
                            p.AddWithValue("iddokument", r.Dokument.ID);
                            p.AddWithValue("dokumenttype", r.Dokument.GetType().Name);
                            p.AddWithValue("idpodmiot", (object)r.Podmiot?.ID ?? DBNull.Value);
                            p.AddWithValue("podmiottype", r.Podmiot == null ? (object)DBNull.Value : r.Podmiot.GetType().Name);
                            p.AddWithValue("kwota", r.Kwota.Value);
                            p.AddWithValue("kwotarozliczona", r.KwotaRozliczona.Value);
                            p.AddWithValue("dorozliczenia", r.DoRozliczenia.Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    foreach (var o in login.Operators)
                    {
                        using (var cmd = new NpgsqlCommand(UpsertOperator, cn, tx))
                        {
                            cmd.Parameters.AddWithValue("id", o.ID);
                            cmd.Parameters.AddWithValue("name", (object)Cut(o.Name) ?? DBNull.Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
            }
        }

        private static string Cut(string s) => s != null && s.Length > 100 ? s.Substring(0, 100) : s;
    }
}
