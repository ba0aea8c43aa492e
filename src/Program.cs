/*
 * Starts the Windows Forms message loop with visual styles on, running the single main form.
 */
using System;
using System.Windows.Forms;

namespace GTRozszerzenie
{
    static class Program
    {

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formMain());
        }
    }
}
