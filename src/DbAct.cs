/*
 * Reads the structure and contents of an OLE DB database through static calls that each take a
 * connection string. Schema lookups go through GetDbSchema, which opens a connection only long
 * enough to fetch a schema table, and then through RetrieveName, which copies one column of that
 * table into a list of names. Commands and queries open their own connection for each call, and
 * failures are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace AccessAnalyse
{
    public class DbAct
    {
        private static OleDbConnection conn;

        private DbAct()
        { }

        /*得到schema*/
        private static DataTable GetDbSchema(string connectionString, Guid type, object[] restrictions)
        {
            try
            {
                // The schema table is filled before the using block disposes the connection, so it
                // can still be used after the method returns.
                using (conn = new OleDbConnection(connectionString))
                {
                    //打开连接
                    conn.Open();
                    return conn.GetOleDbSchemaTable(type, restrictions);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /*将数据表中信息提取出来*/
        private static List<string> RetrieveName(DataTable table, int index)
        {
            // A null table gives null rather than an empty list, while an empty table gives an
            // empty list.
            List<string> list = null;
            if (table != null)
            {
                list = new List<string>();
                foreach (DataRow row in table.Rows)
                {
                    // A DBNull cell becomes an empty string entry.
                    list.Add(row[index].ToString());
                }
            }
            return list;
        }

        public static List<string> GetDbTables(string connectionString)
        {
            try
            {
                // The restrictions are catalog, schema, table name and type, and only the fourth
                // is set, so only user tables are listed; column 2 of the result holds the table
                // name.
                DataTable dt = GetDbSchema(connectionString, OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                return dt == null ? null : RetrieveName(dt, 2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<string> GetDbViews(string connectionString)
        {
            try
            {
                DataTable dt = GetDbSchema(connectionString, OleDbSchemaGuid.Tables, new object[] { null, null, null, "VIEW" });
                return dt == null ? null : RetrieveName(dt, 2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<string> GetDbSps(string connectionString)
        {
            try
            {
                // With no restrictions every procedure is listed, and its name is in column 2.
                DataTable dt = GetDbSchema(connectionString, OleDbSchemaGuid.Procedures, null);
                return dt == null ? null : RetrieveName(dt, 2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<string> GetTableColumns(string connectionString, string tableName)
        {
            try
            {
                // The third restriction limits rows to the given table, and column 3 of the result
                // holds the column name.
                DataTable dt = GetDbSchema(connectionString, OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });
                return dt == null ? null : RetrieveName(dt, 3);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static int ExecuteNoQuery(string connectionString, string cmdText)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    OleDbCommand cmd = new OleDbCommand(cmdText, conn);
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DataSet GetDS(string connectionString, string cmdText)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    OleDbCommand cmd = new OleDbCommand(cmdText, conn);
                    conn.Open();
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    DataSet ds = new DataSet("SELECT");
                    // Fill puts the first result set in a table named Table inside the DataSet
                    // named SELECT.
                    da.Fill(ds);
                    return ds;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
