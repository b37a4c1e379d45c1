/*
 * Start of the add-in's options outside its host: the mail client would open the advanced options
 * from its menu; here Main opens them directly.
 */
using System;
using System.Windows.Forms;

namespace outlook2jira
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ConfigAdvanced configAdvanced = new ConfigAdvanced();
            // The dialog disposes itself in its constructor when the stored session is not valid.
            if (!configAdvanced.IsDisposed)
            {
                Application.Run(configAdvanced);
            }
        }
    }
}
