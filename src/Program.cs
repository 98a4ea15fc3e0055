/*
 * Entry point: enables visual styles, keeps GDI text rendering as the default, then runs Form1
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace WF_Game_Mines
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
