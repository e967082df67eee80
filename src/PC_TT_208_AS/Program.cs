/*
 * Sets up Windows Forms rendering, then runs Form_Main; the program ends when that form closes.
 */
using System;
using System.Windows.Forms;

namespace PC_TT_208_AS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Main());
        }
    }
}
