// Stand-in for the Jet engine behind System.Data.OleDb ("Provider=Microsoft.Jet.OLEDB.4.0"),
// which Mono does not have. Compiled into MoreDNC in place of the framework's classes, with only
// the members the program calls; the work is handed to Mono.Data.Sqlite. The database file is
// the connection string's Data Source (dncDB.mdb beside the program); when it is missing it is
// made from dncDB.sql, the schema that ships beside it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        private readonly string file;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            file = m.Groups[1].Value.Trim().Replace('\\', '/');
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public void Open()
        {
            bool create = !File.Exists(file);
            Sqlite = new SqliteConnection("Data Source=" + file);
            Sqlite.Open();
            if (create)
            {
                string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "dncDB.sql"));
                using (SqliteCommand cmd = new SqliteCommand(schema, Sqlite))
                    cmd.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Close();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>
        /// Jet binds parameters by position (?), so the name is not used.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly string sql;
        private readonly OleDbConnection connection;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            sql = cmdText;
            this.connection = connection;
        }

        /// <summary>
        /// Turns the Jet SQL the program sends into SQLite's: Top n, Delete *.
        /// </summary>
        private SqliteCommand Build()
        {
            string text = sql;
            Match top = Regex.Match(text, @"^\s*Select\s+Top\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
                text = "Select " + text.Substring(top.Length) + " Limit " + top.Groups[1].Value;
            text = Regex.Replace(text, @"^\s*Delete\s+\*\s+From", "Delete From", RegexOptions.IgnoreCase);
            SqliteCommand cmd = new SqliteCommand(text, connection.Sqlite);
            foreach (object value in Parameters.Values)
                cmd.Parameters.Add(new SqliteParameter { Value = value });
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Build().ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Build())
                return cmd.ExecuteNonQuery();
        }

        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
