// Stand-in for Stimulsoft.Report.Dictionary: data sources, business objects, variables and count totals, bound to the data the caller registers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>
    /// A data source's rows come from ToRows, which turns a DataTable or DataView into its rows,
    /// any non-string enumerable into its items, a single object into a one-item list and null into
    /// an empty list. Current is the row that has been set, or else the first row. The column
    /// indexer reads that row through ReadValue, which accepts a DataRow, a DataRowView, an
    /// IDictionary, or a public property or field matched ignoring case, and gives null when
    /// nothing matches. A nested business object reloads its rows from its parent's current object
    /// only when that object changes by reference.
    /// </summary>
    public class StiDataColumn
    {
        public string NameInSource { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; }

        public StiDataColumn(string nameInSource, string name, string alias, Type type)
        {
            NameInSource = nameInSource; Name = name; Alias = alias; Type = type;
        }
    }

    public class StiDataColumnsCollection : List<StiDataColumn>
    {
    }

    /// <summary>Rows of data a band walks through; this[column] reads the current row.</summary>
    public abstract class StiDataSource
    {
        internal List<object> rows = new List<object>();
        internal object current;

        public string NameInSource { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public StiDataColumnsCollection Columns { get; } = new StiDataColumnsCollection();

        protected StiDataSource(string nameInSource, string name, string alias)
        {
            NameInSource = nameInSource; Name = name; Alias = alias;
        }

        public object this[string column]
        {
            get { return ReadValue(Current, column); }
        }

        internal object Current
        {
            get { var list = Rows; return current ?? (list.Count > 0 ? list[0] : null); }
        }

        internal virtual List<object> Rows { get { return rows; } }

        internal void Bind(object data)
        {
            rows = ToRows(data);
            current = null;
        }

        internal static List<object> ToRows(object data)
        {
            if (data == null) return new List<object>();
            if (data is DataTable) return ((DataTable)data).Rows.Cast<object>().ToList();
            if (data is DataView) return ((DataView)data).Cast<object>().ToList();
            if (data is IEnumerable && !(data is string)) return ((IEnumerable)data).Cast<object>().ToList();
            return new List<object> { data };
        }

        internal static object ReadValue(object row, string column)
        {
            if (row == null) return null;
            if (row is DataRow)
            {
                var dataRow = (DataRow)row;
                return dataRow.Table.Columns.Contains(column) ? dataRow[column] : null;
            }
            if (row is DataRowView) return ReadValue(((DataRowView)row).Row, column);
            if (row is IDictionary) return ((IDictionary)row)[column];
            var type = row.GetType();
            var property = type.GetProperty(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property != null) return property.GetValue(row, null);
            var field = type.GetField(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            return field != null ? field.GetValue(row) : null;
        }
    }

    public class StiDataTableSource : StiDataSource
    {
        public StiDataTableSource(string nameInSource, string name) : base(nameInSource, name, name) { }
        public StiDataTableSource(string nameInSource, string name, string alias) : base(nameInSource, name, alias) { }
    }

    public class StiBusinessObjectsCollection : List<StiBusinessObject>
    {
        private readonly StiBusinessObject owner;

        internal StiBusinessObjectsCollection(StiBusinessObject owner) { this.owner = owner; }

        public new void Add(StiBusinessObject businessObject)
        {
            businessObject.ParentBusinessObject = owner;
            base.Add(businessObject);
        }
    }

    /// <summary>Objects registered by RegBusinessObject; a nested one reads the member of its parent's current object that bears its name.</summary>
    public class StiBusinessObject : StiDataSource
    {
        private object parentItem;

        public string Category { get; set; }
        public string Guid { get; set; }
        public StiBusinessObject ParentBusinessObject { get; internal set; }
        public StiBusinessObjectsCollection BusinessObjects { get; }

        public StiBusinessObject(string category, string name, string alias, string guid) : base(name, name, alias)
        {
            Category = category; Guid = guid;
            BusinessObjects = new StiBusinessObjectsCollection(this);
        }

        internal override List<object> Rows
        {
            get
            {
                if (ParentBusinessObject == null) return rows;
                var item = ParentBusinessObject.Current;
                if (!ReferenceEquals(item, parentItem))
                {
                    parentItem = item;
                    rows = ToRows(ReadValue(item, Name));
                    current = null;
                }
                return rows;
            }
        }

        internal StiBusinessObject Find(string guid)
        {
            if (Guid == guid) return this;
            foreach (var child in BusinessObjects)
            {
                var found = child.Find(guid);
                if (found != null) return found;
            }
            return null;
        }
    }

    public enum StiVariableInitBy { Value, Expression }

    public class StiVariable
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public bool ReadOnly { get; set; }

        public StiVariable(string category, string name, string alias, Type type, string value, bool readOnly, bool requestFromUser)
            : this(category, name, alias, "", type, value, readOnly, StiVariableInitBy.Value, requestFromUser) { }

        /// <summary>
        /// initBy and requestFromUser are dropped here, so Value is always the string as given;
        /// Stimulsoft's StiVariable keeps both, as InitBy and RequestFromUser.
        /// </summary>
        public StiVariable(string category, string name, string alias, string description, Type type, string value, bool readOnly, StiVariableInitBy initBy, bool requestFromUser)
        {
            Category = category; Name = name; Alias = alias; Description = description; Type = type; Value = value; ReadOnly = readOnly;
        }
    }

    public class StiVariablesCollection : List<StiVariable>
    {
        public StiVariable this[string name]
        {
            get { return this.FirstOrDefault(v => v.Name == name); }
        }
    }

    public class StiDatabase
    {
        public string Name { get; set; }
        public string Alias { get; set; }
    }

    /// <summary>A connection the report was designed with; the data comes from RegData, so it is never opened.</summary>
    public class StiSqlDatabase : StiDatabase
    {
        public string ConnectionString { get; set; }

        public StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword)
        {
            Name = name; Alias = alias; ConnectionString = connectionString;
        }
    }

    public class StiDataSourcesCollection : List<StiDataSource>
    {
        public StiDataSource this[string name]
        {
            get { return this.FirstOrDefault(d => d.Name == name); }
        }
    }

    public class StiDictionary
    {
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public List<StiDatabase> Databases { get; } = new List<StiDatabase>();
        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();
        public StiBusinessObjectsCollection BusinessObjects { get; } = new StiBusinessObjectsCollection(null);
    }

    /// <summary>Count(): CalcItem adds one.</summary>
    public class StiCountFunctionService
    {
        private long count;

        public void Init() { count = 0; }
        public void CalcItem(object value) { count++; }
        public object GetValue() { return count; }
    }
}
