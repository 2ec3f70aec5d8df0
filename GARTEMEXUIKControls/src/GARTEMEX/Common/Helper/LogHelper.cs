/*
 * Sets up log4net once, in the static constructor, with a daily rolling UTF-8 file in the program
 * folder. Thin wrappers then log through a logger named after the caller's type. ShowError also
 * tells the user through a modal message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace GARTEMEX.Common.Helper
{
    /// <summary>
    /// 日志：写入程序目录下 Log 文件夹的按日滚动日志（log4net）
    /// </summary>
    public static class LogHelper
    {
        static LogHelper()
        {
            try
            {
                Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(typeof(LogHelper).Assembly);
                // If the repository is already configured, that setup is left as it is and no
                // second appender is added.
                if (hierarchy.Configured)
                    return;
                PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
                layout.ActivateOptions();
                RollingFileAppender appender = new RollingFileAppender();
                appender.File = Path.Combine(Application.StartupPath, "Log", "log.txt");
                appender.AppendToFile = true;
                appender.RollingStyle = RollingFileAppender.RollingMode.Date;
                appender.DatePattern = "yyyyMMdd";
                // With a static file name, the current day's entries always go to log.txt. When
                // the date changes, the previous file is renamed with the yyyyMMdd pattern
                // appended.
                appender.StaticLogFileName = true;
                appender.Encoding = System.Text.Encoding.UTF8;
                appender.Layout = layout;
                // The layout and the appender take their settings only after ActivateOptions, so
                // these calls must come after the property assignments.
                appender.ActivateOptions();
                hierarchy.Root.AddAppender(appender);
                hierarchy.Root.Level = log4net.Core.Level.All;
                hierarchy.Configured = true;
            }
            catch (Exception)
            {
                // 日志无法写入时程序照常运行
            }
        }

        /// <summary>
        /// 信息日志
        /// </summary>
        public static void Info(Type type, string msg)
        {
            LogManager.GetLogger(type).Info(msg);
        }

        /// <summary>
        /// 错误日志
        /// </summary>
        public static void Error(Type type, string msg)
        {
            LogManager.GetLogger(type).Error(msg);
        }

        /// <summary>
        /// 错误日志（异常）
        /// </summary>
        public static void Error(Type type, Exception ex)
        {
            // A null exception is still logged, with an empty message.
            LogManager.GetLogger(type).Error(ex == null ? "" : ex.Message, ex);
        }

        /// <summary>
        /// 错误日志+弹窗：记录 error，向用户显示 msg
        /// </summary>
        public static void ShowError(Type type, string error, string msg)
        {
            Error(type, error);
            MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
