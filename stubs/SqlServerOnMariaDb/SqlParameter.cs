// Stands in for System.Data.SqlClient.SqlParameter and SqlParameterCollection: each parameter is a
// MySqlConnector parameter underneath, so output values come back as MySqlConnector sets them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class SqlParameter : DbParameter
    {
        internal readonly MySqlParameter Inner = new MySqlParameter();

        public SqlParameter() { }
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }

        public override DbType DbType { get { return Inner.DbType; } set { Inner.DbType = value; } }
        public override ParameterDirection Direction { get { return Inner.Direction; } set { Inner.Direction = value; } }
        public override bool IsNullable { get { return Inner.IsNullable; } set { Inner.IsNullable = value; } }
        public override string ParameterName { get { return Inner.ParameterName; } set { Inner.ParameterName = value; } }
        public override int Size { get { return Inner.Size; } set { Inner.Size = value; } }
        public override byte Precision { get { return Inner.Precision; } set { Inner.Precision = value; } }
        public override byte Scale { get { return Inner.Scale; } set { Inner.Scale = value; } }
        public override string SourceColumn { get { return Inner.SourceColumn; } set { Inner.SourceColumn = value; } }
        public override bool SourceColumnNullMapping { get { return Inner.SourceColumnNullMapping; } set { Inner.SourceColumnNullMapping = value; } }
        public override DataRowVersion SourceVersion { get { return Inner.SourceVersion; } set { Inner.SourceVersion = value; } }
        public override object Value { get { return Inner.Value; } set { Inner.Value = value; } }
        public override void ResetDbType() { Inner.ResetDbType(); }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> list = new List<SqlParameter>();

        public SqlParameter AddWithValue(string parameterName, object value) { var p = new SqlParameter(parameterName, value); list.Add(p); return p; }
        /// <summary>
        /// Null, or a parameter already in another collection, is added without any check.
        /// SqlClient throws in both cases.
        /// </summary>
        public override int Add(object value) { list.Add((SqlParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains(value as SqlParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override int Count { get { return list.Count; } }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        /// <summary>
        /// A name that is not present gives IndexOf −1, so these by-name accessors throw
        /// ArgumentOutOfRangeException from the list. SqlClient throws IndexOutOfRangeException
        /// instead.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return list.IndexOf(value as SqlParameter); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => Bare(p.ParameterName) == Bare(parameterName)); }
        public override void Insert(int index, object value) { list.Insert(index, (SqlParameter)value); }
        public override void Remove(object value) { list.Remove(value as SqlParameter); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = (SqlParameter)value; }
        public override object SyncRoot { get { return ((ICollection)list).SyncRoot; } }
        static string Bare(string name) { return name.TrimStart('@').ToLowerInvariant(); }
    }
}
