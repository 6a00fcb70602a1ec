using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SingleInstance
{
    /// <summary>
    /// 查找已运行的程序实例并激活其窗口
    /// </summary>
    class WindowActivator
    {
        private const int SW_SHOWNORMAL = 1;

        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public static Process FindRunningInstance()
        {
            Process process = Process.GetCurrentProcess();
            Process[] processArray = Process.GetProcessesByName(process.ProcessName);
            foreach ( Process p in processArray )
            {
                // Matching the full executable path as well as the name ignores other programs
                // that share the process name; comparing Ids skips the current process.
                // The path of another user's process, or of one that has exited, cannot be read:
                // such a process is skipped.
                try
                {
                    if ( process.Id != p.Id && process.MainModule.FileName == p.MainModule.FileName )
                    { return p; }
                }
                catch ( System.ComponentModel.Win32Exception ) { }
                catch ( InvalidOperationException ) { }
            }
            return null;
        }

        public static void ActivateWindow(Process p)
        {
            // SW_SHOWNORMAL restores a minimized window before it is brought forward.
            // MainWindowHandle is zero when the process has no main window.
            ShowWindowAsync(p.MainWindowHandle, SW_SHOWNORMAL);
            SetForegroundWindow(p.MainWindowHandle);
        }
    }
}
