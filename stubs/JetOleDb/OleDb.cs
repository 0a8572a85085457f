// Stand-in for the Jet OLE DB provider (Mono's System.Data.OleDb is not implemented): just the
// members that the feed app calls, handing on to SQLite through Mono.Data.Sqlite. The file named
// by "Data Source" is opened as an SQLite database; a missing file is an error, as it is for Jet.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public OleDbConnection(string connectionString)
        {
            Connection = new SqliteConnection(new SqliteConnectionStringBuilder(connectionString) { FailIfMissing = true }.ConnectionString);
        }

        public void Open() => Connection.Open();

        public void Close() => Connection.Close();

        public void Dispose() => Connection.Dispose();
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand command;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            command = new SqliteCommand(commandText, connection.Connection);
            Parameters = new OleDbParameterCollection(command.Parameters);
        }

        public OleDbParameterCollection Parameters { get; }

        public OleDbDataReader ExecuteReader() => new OleDbDataReader(command.ExecuteReader());
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public void AddWithValue(string parameterName, object value) => parameters.AddWithValue(parameterName, value);
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name] => reader[name];

        public bool Read() => reader.Read();

        public void Dispose() => reader.Dispose();
    }
}
