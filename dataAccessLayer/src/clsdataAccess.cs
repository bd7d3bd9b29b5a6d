using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace dataAccessLayer
{
    /// <summary>
    /// Shares one connection across callers; getData and the one-argument runQuery and runCommand
    /// all expect openConnection to have been called first. A failed open, runQuery or runCommand
    /// reaches the caller (a failed statement closes mycon first); a failed getData returns null.
    /// </summary>
    public class clsdataAccess
    {
         /// <summary>
         /// The database file is looked up next to the executable, so moving it breaks every query
         /// here.
         /// </summary>
         public OleDbConnection mycon = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + Application.StartupPath + "\\mabnaM19.mdb;Mode=ReadWrite|Share Deny None;Persist Security Info=False");
        public OleDbCommand olParamCommand = new OleDbCommand();

        public void openConnection()
        {
            mycon.Open();
        }

        public void closeConnection()
        {
            mycon.Close();
        }

        public OleDbDataReader getData(string query)
        {
            try
            {
                OleDbCommand olSelect = new OleDbCommand();
                olSelect.CommandText = query;
                olSelect.Connection = mycon;
                // The reader keeps mycon busy; close it before issuing another command on this
                // connection.
                return olSelect.ExecuteReader();

            }
            catch (Exception) { return null; }
        }

        public OleDbDataReader getData(string query, OleDbConnection con)
        {
            try
            {
                OleDbCommand olSelect = new OleDbCommand();
                olSelect.CommandText = query;
                olSelect.Connection = con;
                return olSelect.ExecuteReader();

            }
            catch (Exception) { return null; }
        }


        public void runQuery(string query)
        {
            try
            {
                OleDbCommand olSelect = new OleDbCommand();
                olSelect.CommandText = query;
                olSelect.Connection = mycon;
                olSelect.ExecuteNonQuery();
            }
            catch { mycon.Close(); throw; }
        }

        public void runQuery(string query, OleDbConnection con)
        {
            OleDbCommand olSelect = new OleDbCommand();
            olSelect.CommandText = query;
            olSelect.Connection = con;
            // Unlike the other methods, this one opens and closes the given connection itself, so
            // it must arrive closed; it is closed again when the statement fails.
            con.Open();
            try { olSelect.ExecuteNonQuery(); }
            finally { con.Close(); }
        }

        public void runCommand(OleDbCommand olCommand)
        {
            try
            {
                // Overwrites any connection already set on the command.
                olCommand.Connection = mycon;
                olCommand.ExecuteNonQuery();
            }
            catch { mycon.Close(); throw; }
        }
    }
}
