/*
 * Starts the Windows Forms message loop on the main menu form and returns when that form closes.
 */
using System;
using System.Windows.Forms;

namespace ELDAREX
{
    /// <summary>
    /// アプリケーションのエントリポイントです。
    /// </summary>
    static class Program
    {
        /// <summary>
        /// メインメニュー画面を表示します。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new ELDAREX.FR.Z01.View.Z01_G100View());
        }
    }
}
