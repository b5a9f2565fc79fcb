/*
 * Keeps one instance of the app running, comparing processes by name. Main sets up visual styles,
 * then calls GetSingleThread before starting Form1. If another process with the same name exists,
 * its main window is restored or shown and raised through user32 calls, and this process exits.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CitynameChecker
{
    static class Program
    {

        [DllImport("user32.dll", EntryPoint = "ShowWindow", CharSet = CharSet.Auto)]
        private static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "BringWindowToTop", CharSet = CharSet.Auto)]
        public static extern int BringWindowToTop(IntPtr hwnd);

        [DllImport("user32.dll", EntryPoint = "IsIconic", CharSet = CharSet.Auto)]
        private static extern bool IsIconic(IntPtr hwnd);

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This must run before Application.Run, so a duplicate exits before any form of its
            // own appears.
            GetSingleThread();
            Application.Run(new Form1());
        }
        static void GetSingleThread()
        {
            //同名アプリケーションがないか
            string currentName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            // The Id check skips this process, whose own name always matches.
            int currentId = System.Diagnostics.Process.GetCurrentProcess().Id;
            System.Diagnostics.Process[] ArmyApiProcs =
                System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in ArmyApiProcs)
            {
                //同名発見時に最前面にし、強制終了
                if (currentName == p.ProcessName && p.Id != currentId)
                {
                    // 9 is SW_RESTORE, which brings a minimized window back.
                    // 5 is SW_SHOW, which makes the window visible again if it was hidden.
                    ShowWindow(p.MainWindowHandle, IsIconic(p.MainWindowHandle) ? 9 : 5);
                    BringWindowToTop(p.MainWindowHandle);
                    // The first match ends the process, so the loop never reaches a second copy
                    // and Main never reaches Run.
                    System.Environment.Exit(0);
                }
            }

        }
    }
}
