/*
 * Gates startup on the login dialog, then brackets the main window's message loop between starting
 * and quitting the shared job manager.
 */
using System;
using System.Windows.Forms;
using RobotParse;

namespace RobotSpider
{
    static class Program
    {
        /// <summary>
        /// 先登录，登录成功后加载本地缓存、启动任务调度，再打开主窗体；主窗体关闭后关闭调度。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The using block disposes the login dialog on both paths, before returning early or
            // before the main form opens.
            using (var login = new LoginFrm())
                if (login.ShowDialog() != DialogResult.OK) return;
            CommCache.Instance.RegisterLocalCache();
            JobManager.Instance.Start();
            Application.Run(new MainForm());
            JobManager.Instance.Quit(false);
        }
    }
}
