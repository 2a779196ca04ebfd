/*
 * Starts the Windows Forms UI on an STA thread, setting visual styles and GDI text rendering
 * before any window exists, then runs HomeForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace InfiPoints4VR
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new HomeForm());
        }
    }
}
