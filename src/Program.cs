/*
 * Starts the WinForms app. It first opens and closes the shared connection once and calls
 * DBMLIC.Connection, each in its own try, so a failure only shows an error box and startup goes
 * on. It then runs the form that StartForm picks from the first argument.
 */
using System;
using System.Windows.Forms;

namespace TelsaNix
{
    public static class Program
    {
        /// <summary>
        /// Starts the form named by the first argument: Questions (the default), SchoolSettings or
        /// TestType.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                DBM.con_open_Main();
                DBM.con_close_Main();
            }
            catch (Exception Ex)
            { DBM.Box_error("System Error :" + Ex.Message); }
            try
            {
                DBMLIC.Connection();
            }
            catch (Exception Ex)
            { DBM.Box_error("System Error :" + Ex.Message); }
            Application.Run(StartForm(args.Length > 0 ? args[0] : "Questions"));
        }

        /// <summary>
        /// Matching is case-sensitive, and any other name, including a misspelling, falls back to
        /// Questions.
        /// </summary>
        public static Form StartForm(string name)
        {
            switch (name)
            {
                case "SchoolSettings":
                    return new SchoolSettings();
                case "TestType":
                    return new TestType();
                default:
                    return new Questions();
            }
        }
    }
}
