// Stand-in for Microsoft.AnalysisServices (AMO): the OLAP server's management objects that part 087
// (OlapAdmin) calls. No Analysis Services server runs here: Connect leaves the server unconnected,
// so the callers report that the OLAP server cannot be reached.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.AnalysisServices
{
    public enum ProcessType
    {
        ProcessDefault,
        ProcessFull
    }

    /// <summary>Named objects of a server or database, looked up by name (or ID).</summary>
    public class NamedCollection<T> : IEnumerable where T : NamedObject, new()
    {
        private readonly List<T> _items = new List<T>();

        public bool Contains(string name)
        {
            return _items.Exists(_i => _i.Name == name || _i.ID == name);
        }

        public T this[string name]
        {
            get { return _items.Find(_i => _i.Name == name || _i.ID == name); }
        }

        public T Add(string name)
        {
            T item = new T { Name = name, ID = name };
            _items.Add(item);
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public abstract class NamedObject : IDisposable
    {
        public string Name { get; set; }
        public string ID { get; set; }

        /// <summary>Sends the object's changes to the server; there is none here.</summary>
        public void Update()
        {
            throw new InvalidOperationException("No Analysis Services server is available.");
        }

        public void Dispose()
        {
        }
    }

    public class Server : NamedObject
    {
        public Server()
        {
            Databases = new NamedCollection<Database>();
            Roles = new NamedCollection<Role>();
        }

        public bool Connected { get; private set; }

        public NamedCollection<Database> Databases { get; private set; }

        public NamedCollection<Role> Roles { get; private set; }

        /// <summary>No server answers here, so the connection is never made.</summary>
        public void Connect(string connectionString)
        {
            Connected = false;
        }

        public XmlaResultCollection Execute(string command)
        {
            throw new InvalidOperationException("No Analysis Services server is available.");
        }
    }

    public class Database : NamedObject
    {
        public Database()
        {
            DataSources = new NamedCollection<DataSource>();
            Cubes = new NamedCollection<Cube>();
            Roles = new NamedCollection<Role>();
            DatabasePermissions = new NamedCollection<DatabasePermission>();
        }

        public NamedCollection<DataSource> DataSources { get; private set; }
        public NamedCollection<Cube> Cubes { get; private set; }
        public NamedCollection<Role> Roles { get; private set; }
        public NamedCollection<DatabasePermission> DatabasePermissions { get; private set; }

        public void Process(ProcessType type)
        {
            throw new InvalidOperationException("No Analysis Services server is available.");
        }
    }

    public class DataSource : NamedObject
    {
        public string ConnectionString { get; set; }
    }

    public class Cube : NamedObject
    {
    }

    public class Role : NamedObject
    {
        public Role()
        {
            Members = new RoleMemberCollection();
        }

        public RoleMemberCollection Members { get; private set; }
    }

    public class RoleMemberCollection : IEnumerable
    {
        private readonly List<RoleMember> _members = new List<RoleMember>();

        public void Add(RoleMember member)
        {
            _members.Add(member);
        }

        public IEnumerator GetEnumerator()
        {
            return _members.GetEnumerator();
        }
    }

    public class RoleMember
    {
        public RoleMember(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public class DatabasePermission : NamedObject
    {
        public bool Administer { get; set; }
    }

    public class XmlaResultCollection : List<XmlaResult>
    {
    }

    public class XmlaResult
    {
        public List<XmlaMessage> Messages { get; } = new List<XmlaMessage>();
    }

    public class XmlaMessage
    {
        public string Description { get; set; }
    }
}
