/*
 * Keeps one shared SQL Server connection for the whole program and wraps it for the forms.
 * ExecuteMethod opens it, runs a non-query and closes it, while SelectMethod leaves opening and
 * closing to SqlDataAdapter.Fill. Both catch any exception and show it in an error box instead of
 * throwing, so a failed select returns whatever the table held so far. The Box_ methods show modal
 * message boxes.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TelsaNix
{
    public class DBM
    {
        // The connection string is the setting "con_Main" in App.config.
        public static SqlConnection con_Main = new SqlConnection(ConfigurationManager.ConnectionStrings["con_Main"].ConnectionString);
        /// <summary>
        /// Each ExecuteMethod call replaces it, so it holds the last non-query run.
        /// </summary>
        public static SqlCommand scom = new SqlCommand();
        public static string Username = "";

        public static void con_open_Main()
        {
            // The state check lets callers call this when the connection is already open;
            // SqlConnection.Open on an open connection throws InvalidOperationException.
            if (con_Main.State == ConnectionState.Closed)
            {
                con_Main.Open();
            }
        }

        public static void con_close_Main()
        {
            if (con_Main.State == ConnectionState.Open)
            {
                con_Main.Close();
            }
        }

        public static void ExecuteMethod(string qry)
        {
            try
            {
                DBM.con_open_Main();
                DBM.scom = new SqlCommand(qry, con_Main);
                DBM.scom.ExecuteNonQuery();
                DBM.con_close_Main();
            }
            catch (Exception Ex)
            { DBM.Box_error("System Error :" + Ex.Message); }
        }

        public static DataTable SelectMethod(string qry)
        {
            DataTable dt = new DataTable();
            try
            {
                // Fill opens the connection if it is closed and closes it again afterwards; a
                // connection that was already open stays open.
                SqlDataAdapter da = new SqlDataAdapter(qry, con_Main);
                da.Fill(dt);
            }
            catch (Exception Ex)
            { DBM.Box_error("System Error :" + Ex.Message); }
            return dt;
        }

        public static void Box_display(string msg)
        {
            MessageBox.Show(msg, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Box_error(string msg)
        {
            MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns "Yes" or "No", the name of the button pressed.
        /// </summary>
        public static string Box_confirm(string msg)
        {
            return MessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString();
        }
    }
}
