// Stand-in for System.Data.OleDb with the Jet provider, which Mono does not implement and which
// has no engine off Windows. It holds only the members Form1 calls and hands the SQL on to SQLite:
// its first Open loads the SQL script named by "Data Source" into an in-memory database.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        string dataSource;
        bool open;
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    dataSource = pair[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
                }
            }
        }

        public void Open()
        {
            if (open)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            if (sqlite == null)
            {
                sqlite = new SqliteConnection("Data Source=:memory:");
                sqlite.Open();
                using (SqliteCommand load = new SqliteCommand(File.ReadAllText(dataSource), sqlite))
                {
                    load.ExecuteNonQuery();
                }
            }
            open = true;
        }

        // The in-memory database stays behind a closed connection, so the script is loaded once.
        public void Close()
        {
            open = false;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbCommand
    {
        internal readonly string commandText;
        internal readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand command = new SqliteCommand(SelectCommand.commandText, SelectCommand.connection.sqlite))
            {
                // Jet binds "?" by position; SQLite does the same with unnamed parameters.
                foreach (object value in SelectCommand.Parameters.values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                return new SqliteDataAdapter(command).Fill(dataSet);
            }
        }
    }
}
