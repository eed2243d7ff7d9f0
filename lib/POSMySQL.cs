/*
 * Opens MySQL connections and runs query text into DataTables.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace POSMySQL.POSControl
{
    public class CDBUtil
    {
        public MySqlConnection EstablishConnection(String server, String dbname)
        {
            // The connection is returned already open, so the caller owns it and must close it.
            MySqlConnection conn = new MySqlConnection("server=" + server + ";database=" + dbname + ";uid=pos;pwd=pos");
            conn.Open();
            return conn;
        }

        public DataTable List(MySqlConnection conn, String sql)
        {
            DataTable table = new DataTable();
            // Fill leaves an open connection open and only opens and closes one that was closed.
            new MySqlDataAdapter(sql, conn).Fill(table);
            return table;
        }
    }
}
