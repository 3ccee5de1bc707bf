/*
 * 刊登程序入口：建好 databs 目录，打开主窗口。
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RobotPublish
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Makes sure the databs folder exists before any form saves into it; CreateDirectory
            // leaves an existing folder untouched.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "databs"));
            Application.Run(new MainFrm());
        }
    }
}
