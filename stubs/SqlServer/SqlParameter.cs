// Stand-in for Microsoft SQL Server (System.Data.SqlClient's parameter and parameter collection), see SqlConnection.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServer
{
    public sealed class SqlParameter : DbParameter
    {
        private DbType dbType = DbType.String;
        internal bool DbTypeSet;
        public SqlParameter() { }
        public SqlParameter(string name, object value) { ParameterName = name; Value = value; }
        public override DbType DbType { get { return dbType; } set { dbType = value; DbTypeSet = true; } }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { dbType = DbType.String; DbTypeSet = false; }
        // the name as written in the text: "@name"
        internal string Variable { get { return ParameterName.StartsWith("@") ? ParameterName : "@" + ParameterName; } }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        internal readonly List<SqlParameter> Items = new List<SqlParameter>();
        private static string Key(string name) { return name == null ? "" : name.TrimStart('@').ToLowerInvariant(); }

        public override int Count { get { return Items.Count; } }
        public override object SyncRoot { get { return ((ICollection)Items).SyncRoot; } }
        public override int Add(object value) { Items.Add((SqlParameter)value); return Items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { Items.Clear(); }
        public override bool Contains(object value) { return Items.Contains(value as SqlParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
        public override int IndexOf(object value) { return Items.IndexOf(value as SqlParameter); }
        public override int IndexOf(string parameterName) { return Items.FindIndex(p => Key(p.ParameterName) == Key(parameterName)); }
        public override void Insert(int index, object value) { Items.Insert(index, (SqlParameter)value); }
        public override void Remove(object value) { Items.Remove(value as SqlParameter); }
        public override void RemoveAt(int index) { Items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { Items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return Items[index]; }
        protected override DbParameter GetParameter(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("No parameter " + parameterName);
            return Items[i];
        }
        protected override void SetParameter(int index, DbParameter value) { Items[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { Items[IndexOf(parameterName)] = (SqlParameter)value; }
    }
}
