/*
 * Starts the Windows Forms app and runs the Tableau form as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Der_Große_Preis
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any form is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Tableau());
        }
    }
}
