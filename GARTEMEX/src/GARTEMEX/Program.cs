/*
 * Starts the Windows Forms application only when the process has administrator rights and no other
 * process with the same name is running. Without those rights, Main asks Windows to relaunch the
 * executable elevated and then exits. When another instance exists, CheckInstance restores and
 * focuses its window instead of opening a second FrmMain. Registered handlers log thread and
 * unhandled exceptions, and the exit handler logs shutdown before ending the process.
 */
using System;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;

namespace GARTEMEX
{
    /// <summary>
    /// Static state any part of the program can read or set; each flag starts false and
    /// CurrentLanguage holds its type's default until assigned.
    /// </summary>
    public class Global
    {
        public static bool IsOpenTakeoffGuide = false;
        public static bool IsTakeoffGuideDone = false;

        public static Language CurrentLanguage;

        public static bool IsCheckRCR = false;
    }

    static class Program
    {

        #region 定义回调方法
        /// <summary>
        /// 改变指定窗口的杨状态，可以使隐藏的窗口显示，最大化的窗口还原
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="cmdShow">0隐藏1激活并恢复2最小化3最大化</param>
        /// <returns>非零是成功零是失败</returns>
        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOWMINIMIZED = 2;
        const int SW_SHOWMAXIMIZED = 3;
        const int SW_SHOWNOACTIVATE = 4;
        /// <summary>
        /// Value 9 is the ShowWindow command that restores a minimized window; CheckInstance passes
        /// it to ShowWindowAsync.
        /// </summary>
        const int SW_RESTORE = 9;
        const int SW_SHOWDEFAULT = 10;


        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "IsIconic")]
        private static extern bool IsIconic(IntPtr hWnd);


        #endregion


        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent();
            Application.EnableVisualStyles();

            WindowsPrincipal principal = new WindowsPrincipal(windowsIdentity);
            // Only an administrator principal reaches normal startup; every other user takes the
            // elevation branch below.
            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.ThreadException += Application_ThreadException;

                // A false result means another instance was activated or the check failed, so Main
                // returns without showing any window.
                if (CheckInstance())
                {
                    // CatchException sends UI-thread exceptions to the ThreadException handler;
                    // this mode must be set before any form is created, so it comes before
                    // Application.Run.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    AppDomain.CurrentDomain.UnhandledException += (new UnhandledExceptionEventHandler(UnhandledExceptionFunction));

                    Application.ApplicationExit += Application_ApplicationExit;
                    LogHelper.Info(typeof(Program), "〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓  程序启动");

                    Application.Run(new FrmMain());


                }


            }
            else
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = Application.ExecutablePath;
                info.Arguments = string.Join(" ", String.Empty);
                // The runas verb makes Windows show the elevation prompt; if the user declines,
                // Process.Start throws Win32Exception, which is logged.
                info.Verb = "runas";
                try
                {
                    Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    LogHelper.Error(typeof(Program), ex);
                }
                // The unelevated process exits whether or not the elevated copy started.
                Application.Exit();
            }
        }


        /// <summary>
        /// 捕获线程内未捕获异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            LogHelper.Error(typeof(Program), e.Exception.ToString());
        }

        /// <summary>
        /// 退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Environment.Exit after logging ends the whole process, including any foreground
            // threads still running.
            LogHelper.Info(typeof(Program), "〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓〓  程序关闭\r\n");
            //退出程序
            Environment.Exit(0);
        }
        private static void UnhandledExceptionFunction(object sender, System.UnhandledExceptionEventArgs args)
        {
            try
            {
                // A thrown object that is not an Exception makes this cast fail; the catch below
                // logs that failure instead of letting the handler throw.
                Exception e = (Exception)args.ExceptionObject;

                LogHelper.Error(typeof(Program), e.ToString());
                MsgHelper.ShowError(e.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(Program), ex);
            }
        }

        /// <summary>
        /// 检测进程数量，如大于1,激活已运行的实例
        /// </summary>
        /// <returns>True: 进程唯一  </returns>
        private static bool CheckInstance()
        {
            try
            {
                Process current = Process.GetCurrentProcess();
                // The list includes the current process, so a length of 1 means this is the only
                // running copy.
                Process[] processes = System.Diagnostics.Process.GetProcessesByName(current.ProcessName); //获取同名进程  	


                LogHelper.Info(typeof(Program), "【检测进程】当前进程名称：" + current.ProcessName + "，检测到相关进程" + processes.Length + "个！");

                if (processes.Length > 1)
                {
                    int num = 0;
                    // The current process may appear at either index, so index 0 is skipped when
                    // it is this one; with processes [current, other], num becomes 1 and the
                    // other's window is used.
                    if (processes[0].Id == current.Id)
                    {
                        num = 1;
                    }
                    IntPtr hWnd = processes[num].MainWindowHandle;

                    if (IsIconic(hWnd))
                    {
                        // 处理最小化 如果窗口最小化  
                        ShowWindowAsync(hWnd, SW_RESTORE);
                    }

                    // 让最小化的 窗口 焦点调转
                    SetForegroundWindow(hWnd);
                    LogHelper.Info(typeof(Program), "【检测进程】检测到程序正在运行，打开现运行程序！");
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure in the check is logged and treated as "do not start", so Main never
                // opens FrmMain.
                LogHelper.Error(typeof(Program), e);
                return false;
            }
        }
    }
}
