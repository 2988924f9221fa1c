// Plain stand-in of the ERP host's business layer (Soneta.Business): only the members the add-on calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business.App;
using Soneta.Business.UI;
using Soneta.Types;

namespace Soneta.Business
{
    /// <summary>Base of every host row: an ID and the user-defined features.</summary>
    public abstract class Row
    {
        public int ID { get; internal set; }
        public FeatureCollection Features { get; } = new FeatureCollection();
        internal bool Attached;
        /// <summary>The date a SubTable range is checked against.</summary>
        internal virtual Date KeyDate => Date.MinValue;
        /// <summary>Called when the row is dropped by a transaction that was not committed.</summary>
        internal virtual void Dropped() { }
        public override string ToString() => GetType().Name + " " + ID;
    }

    /// <summary>Features by name; a name the row lacks reads as null.</summary>
    public class FeatureCollection
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        public object this[string name]
        {
            get { object v; return Values.TryGetValue(name, out v) ? v : null; }
            set { Values[name] = value; }
        }
    }

    /// <summary>The rows of one type that a session sees: the login's saved rows, then its own new ones.</summary>
    public abstract class Table<T> : IEnumerable<T> where T : Row
    {
        internal Table(Session session) { Session = session; }
        internal Session Session { get; }
        public void AddRow(T row) => Session.AddRow(row);
        /// <summary>The first matching row; none throws with the given message (as the host's lookups do).</summary>
        internal T Find(Func<T, bool> match, string missing) =>
            this.FirstOrDefault(match) ?? throw new ArgumentException(missing);
        internal T ById(int id) => Find(r => r.ID == id, $"{GetType().Name}: brak wiersza o ID {id}.");
        public IEnumerator<T> GetEnumerator() => Session.Rows<T>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A keyed view of a table (WgKodu, WgSymbolu, WgDokument...).</summary>
    public sealed class Indexer<TKey, TValue> : IEnumerable<TValue>
    {
        private readonly Func<TKey, TValue> get;
        private readonly Func<IEnumerable<TValue>> all;
        internal Indexer(Func<TKey, TValue> get, Func<IEnumerable<TValue>> all = null) { this.get = get; this.all = all; }
        public TValue this[TKey key] => get(key);
        public IEnumerator<TValue> GetEnumerator() => (all?.Invoke() ?? Enumerable.Empty<TValue>()).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The rows of a source whose date (settlement date for index rows) lies in a range.</summary>
    public class SubTable : IEnumerable<Row>
    {
        private readonly IEnumerable source;
        private readonly FromTo range;
        public SubTable(IEnumerable source, FromTo range) { this.source = source; this.range = range; }
        public IEnumerator<Row> GetEnumerator() => source.OfType<Row>().Where(r => range.Contains(r.KeyDate)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface ITransaction : IDisposable
    {
        void Commit();
    }

    internal sealed class Transaction : ITransaction
    {
        private readonly Session session;
        internal readonly List<Row> Rows = new List<Row>();
        internal Transaction(Session session) { this.session = session; }
        public void Commit() { session.Added.AddRange(Rows); Rows.Clear(); }
        public void Dispose()
        {
            foreach (var r in Rows) { r.Attached = false; r.Dropped(); }
            Rows.Clear();
            if (session.Open == this) session.Open = null;
        }
    }

    /// <summary>
    /// A working session of a login. Rows added inside Logout(true) are applied on Commit and kept in the
    /// login's store on Save, which also writes the settlement index and operators to the login's database;
    /// Dispose drops what was not saved.
    /// </summary>
    /// <summary>Gives a session its Session member (a class cannot declare a member named like itself).</summary>
    public abstract class SessionBase
    {
        public Session Session => (Session)this;
    }

    public class Session : SessionBase, IServiceProvider, IDisposable
    {
        internal readonly List<Row> Added = new List<Row>();
        internal Transaction Open;
        internal Session(Login login) { Login = login; }
        public Login Login { get; }

        public ITransaction Logout(bool editMode) => Open = new Transaction(this);

        internal void AddRow(Row row)
        {
            if (row.Attached) return;
            row.Attached = true;
            if (Open != null) Open.Rows.Add(row); else Added.Add(row);
        }

        internal IEnumerable<T> Rows<T>() where T : Row =>
            Login.Rows.OfType<T>().Concat(Added.OfType<T>()).Concat(Open == null ? Enumerable.Empty<T>() : Open.Rows.OfType<T>());

        public void Save()
        {
            Login.Keep(Added);
            Added.Clear();
            HostTables.Write(Login);
        }

        public object GetService(Type serviceType) => serviceType == typeof(IReportService) ? new ReportService() : null;

        public void Dispose()
        {
            Open?.Dispose();
            Added.Clear();
        }
    }

    /// <summary>The login and session an add-on's folder, view or worker works in.</summary>
    public class Context
    {
        public Context(Login login, Session session = null) { Login = login ?? session?.Login; Session = session; }
        public static Context Empty => new Context(null);
        public Session Session { get; }
        public Login Login { get; }
        public Context Clone(Session session) => new Context(session?.Login, session);
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ContextAttribute : Attribute { }

    public enum ActionMode { SingleSession }
    public enum ActionTarget { ToolbarWithText }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ActionAttribute : Attribute
    {
        public ActionAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
        public ActionMode Mode { get; set; }
        public ActionTarget Target { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DestinationTypeAttribute : Attribute
    {
        public DestinationTypeAttribute(Type type) { Type = type; }
        public Type Type { get; }
    }

    /// <summary>Registers a worker class whose [Action] methods the host offers on rows of RowType.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class WorkerAttribute : Attribute
    {
        public WorkerAttribute(Type worker, Type rowType) { Worker = worker; RowType = rowType; }
        public Type Worker { get; }
        public Type RowType { get; }
    }
}
