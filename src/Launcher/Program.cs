/*
 * Starts the application unless another copy of the same executable is already running, in which
 * case that copy's window is restored and brought to the front instead.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// 信用卡提醒系统 - Program.cs
/// 功能：程序入口（可执行程序开始入口）
/// </summary>
namespace Launcher
{
    static class AppStarter
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            var process = SingleInstance.WindowActivator.FindRunningInstance();

            if ( process == null )
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Checks the shared close flag before the main form is created; when it is set, no
                // window is shown.
                if (CreditCardApp.Command.CloseFormDetailChange())
                {
                    Application.Exit();
                }
                else
                {
                    Application.Run(new CreditCardApp.MainForm());
                }
            }
            else
            {
                SingleInstance.WindowActivator.ActivateWindow(process);
            }
        }
    }
}
