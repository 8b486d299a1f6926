// Stand-in for the Access database engine (System.Data.OleDb over Jet 4.0, Windows-only):
// compiled into the app on other systems, where it hands the work on to SQLite through
// Mono.Data.Sqlite. The database file is a SQLite database; its password is accepted and not
// checked.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Procedures = new Guid("c8b52224-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        /// <summary>
        /// Takes the file from Data Source; Provider and the database password are accepted.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = (string)jet["Data Source"];
            sqlite.FailIfMissing = true;
            Connection = new SqliteConnection(sqlite.ConnectionString);
        }

        /// <summary>
        /// Throws for a missing file, and for a file that is not a database.
        /// </summary>
        public void Open()
        {
            Connection.Open();
            new SqliteCommand("select count(*) from sqlite_master", Connection).ExecuteScalar();
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema == OleDbSchemaGuid.Tables)
            {
                return Query("TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE",
                    "select null, null, name, upper(type) from sqlite_master where type = lower(@p)" +
                    " and name not like 'sqlite\\_%' escape '\\' order by name", restrictions[3]);
            }
            if (schema == OleDbSchemaGuid.Columns)
            {
                return Query("TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME",
                    "select null, null, @p, name from pragma_table_info(@p) order by cid", restrictions[2]);
            }
            if (schema == OleDbSchemaGuid.Procedures)
            {
                // SQLite keeps no stored procedures.
                return Query("PROCEDURE_CATALOG, PROCEDURE_SCHEMA, PROCEDURE_NAME", "select null, null, null where 0", null);
            }
            throw new ArgumentException("Unsupported schema " + schema, "schema");
        }

        /// <summary>
        /// Runs the query with @p bound to the value, into a table with the given column names.
        /// </summary>
        private DataTable Query(string columns, string sql, object value)
        {
            DataTable table = new DataTable();
            foreach (string column in columns.Split(','))
            {
                table.Columns.Add(column.Trim());
            }
            SqliteCommand cmd = new SqliteCommand(sql, Connection);
            cmd.Parameters.AddWithValue("@p", value);
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class OleDbCommand
    {
        internal readonly SqliteCommand Command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Command = new SqliteCommand(cmdText, connection.Connection);
        }

        public int ExecuteNonQuery()
        {
            return Command.ExecuteNonQuery();
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public int Fill(DataSet dataSet)
        {
            return new SqliteDataAdapter(command.Command).Fill(dataSet);
        }
    }
}
