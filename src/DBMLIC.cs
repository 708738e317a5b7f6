/*
 * Static helpers around one shared SQLite connection to a file next to the executable. Connection
 * must run first, since it builds the connection that all other methods use. ExecuteMethod and
 * SelectMethod run raw SQL strings and report errors through DBM.Box_error instead of throwing.
 * GetLastID builds on SelectMethod to compute the next id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Data.OleDb;


namespace TelsaNix
{
    public class DBMLIC
    {
        public static SQLiteConnection conlic = new SQLiteConnection();
        public static DataTable dt_Setuplic = new DataTable();
        public static SQLiteCommand scomlic = new SQLiteCommand();
        public static string ysko = "Migra";
        public static long yiko = 527;
        public static string Client_Server = "";
        public static DataView DV_user_Rights = new DataView();
        public static string cmplic = "";
        public static string lic_type = "";

        public static void Connection()
        {
            string compname = SystemInformation.ComputerName.Trim().ToString();
            // The file path is built from the startup folder, so the database is found whatever
            // the working directory is.
            conlic = new SQLiteConnection("data source=" + System.IO.Path.Combine(Application.StartupPath, "BravoBex.dat") + ";Password=DB_PASSWORD_PLACEHOLDER");
            scomlic = new SQLiteCommand(conlic);
            // Opening and then closing at once checks that the file can be reached; a failure here
            // throws out of Connection, unlike in the query methods.
            Main_Open();
            Main_Close();
        }

        public static void Main_Open()
        {
            // Opens only from Closed, so calling it while already open does nothing.
            if (conlic.State == ConnectionState.Closed)
            {
                conlic.Open();
            }
        }

        public static void Main_Close()
        {
            if (conlic.State == ConnectionState.Open)
            {
                conlic.Close();
            }
        }

        public static void ExecuteMethod(string qry)
        {
            try
            {
                DBMLIC.Main_Open();
                // Each call creates a new command and stores it in the shared scomlic field.
                DBMLIC.scomlic = new SQLiteCommand(qry, conlic);
                DBMLIC.scomlic.ExecuteNonQuery();
                DBMLIC.Main_Close();
            }
            catch (Exception Ex)
            { DBM.Box_error("System Error :" + Ex.Message.ToString()); }
        }

        public static void checkpath()
        {
        }


        
        public static DataTable SelectMethod(string qry)
        {
            DataTable dt = new DataTable();
            try
            {
                SQLiteDataAdapter da = new SQLiteDataAdapter(qry, conlic);
                
                // Fill opens a closed connection itself and closes it again afterwards, so no
                // Main_Open is needed here.
                da.Fill(dt);

            }
            catch (Exception Ex)
            { 
                // A missing History1 table is shown as an activation problem; on any error the
                // returned table is empty.
                if (Ex.Message.Contains("no such table: History1"))
                {
                    DBM.Box_error("DB002 Activation Problem"); 
                }
                else
                {
                    DBM.Box_error("DB002 "+Ex.Message.ToString());
                }
                
            }
            return dt;
        }

        public static long GetLastID(string Tablename, string ColumnName)
        {
            long rid = 1;
            DataTable dt2; ;
            // Sorting in descending order puts the largest value first: for stored values 3, 7 and
            // 5 the first row holds 7, so 8 is returned. An empty or failed result gives 1.
            dt2 = DBMLIC.SelectMethod("select " + ColumnName + " from " + Tablename + " order by " + ColumnName + " desc");
            if (dt2.Rows.Count > 0)
            {
                rid = (Convert.ToInt64(dt2.Rows[0][0]) + 1);
            }
            return rid;
        }
    }
}
