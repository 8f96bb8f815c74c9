/*
 * Runs SQL text against a password-protected .mdb database file through OLE DB. Each call builds
 * its own connection from ConnString, runs the text unchanged as a plain command, and releases the
 * connection before returning, so calls share no connection state. GetDataSet returns query
 * results, and ExcuteNonQuery returns an affected-row count.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace Fentelix.db
{
    class Oledb
    {
        public static string ConnString
        {
            get 
            {
                // The path is rebuilt on every read from the application's startup folder, so the
                // database file must sit beside the executable.
                return  "Provider=Microsoft.Jet.OLEDB.4.0;" + "Jet OLEDB:Database Password=YOUR_DB_PASSWORD;" + "Data Source=" + Application.StartupPath + "/fabidb.mdb";
            }
        }

        public static DataSet GetDataSet(string QueryStr)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection OleDbConnection1 = new OleDbConnection(ConnString))
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand(QueryStr, OleDbConnection1);
                    cmd.CommandType = CommandType.Text;
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    // Fill opens the closed connection itself and closes it afterwards, which is
                    // why this method has no Open call; each result set becomes one table.
                    da.Fill(ds);       
                }
                finally
                {
                    OleDbConnection1.Close();
                    OleDbConnection1.Dispose();
                }
            }
            return ds;
        }

        public static int ExcuteNonQuery(string QueryStr)
        {
            int Num = 0;
            using (OleDbConnection OleDbConnection1 = new OleDbConnection(ConnString))
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand(QueryStr, OleDbConnection1);
                    cmd.CommandType = CommandType.Text;
                    OleDbConnection1.Open();
                    // Gives the rows affected by INSERT, UPDATE or DELETE and -1 for other
                    // statements; an exception propagates, so no count is returned.
                    Num = cmd.ExecuteNonQuery();
                }
                finally
                {
                    OleDbConnection1.Close();
                    OleDbConnection1.Dispose();
                }
            }
            return Num;
        }
    }
}
