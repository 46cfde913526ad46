/*
 * Runs Form1 as the main window on a single-threaded apartment thread until it closes, and keeps
 * one static string shared program-wide.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication10
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        } 
    }
    class Data
    {
        /// <summary>
        /// One copy for the whole program, null until assigned.
        /// </summary>
        public static string SharedText;
    }
}
