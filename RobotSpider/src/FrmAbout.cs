/*
 * A borderless, fixed-size About dialog. It adds a drop shadow through the Win32 window class
 * style and lets the user drag the window by pressing on the form or its header panel. When it
 * loads, it fills in the version labels, and clicking the link label opens that label's text
 * through the shell.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RobotSpider
{
    public partial class FrmAbout : DevComponents.DotNetBar.Office2007Form
    {
        public FrmAbout()
        {
            InitializeComponent();

            //为窗体添加阴影效果     
            try { SetClassLong(this.Handle, GCL_STYLE, GetClassLong(this.Handle, GCL_STYLE) | CS_DropSHADOW); } catch (TypeLoadException) { }
            // Mouse handlers and label text are set in Load, after the handle and child controls
            // exist.
            this.Load += new EventHandler(FrmAbout_Load);
        }

        void FrmAbout_Load(object sender, EventArgs e)
        {
            MouseDown += FrmAbout_MouseDown;
            groupPanel1.MouseDown += groupPanel1_MouseDown;
            lbVersion.Text = string.Format("软件版本号：{0}", "lanvatec -3.16.09.02".Replace("lanvatec -", ""));
            lbEnvir.Text = string.Format("环境版本号：{0}", RobotCommon.RuntimeFramework.HighVersion);
        }


        /// <summary>
        /// Releasing the capture and then sending WM_SYSCOMMAND with SC_MOVE + HTCAPTION makes
        /// Windows start a move as if the caption were dragged. This is needed because the form has
        /// no border or title bar.
        /// </summary>
        void groupPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            //移动窗体
            try { ReleaseCapture(); SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0); } catch (TypeLoadException) { }
        }

        private void FrmAbout_MouseDown(object sender, MouseEventArgs e)
        {
            //移动窗体
            try { ReleaseCapture(); SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0); } catch (TypeLoadException) { }
        }

      

        /// <summary>
        /// The shadow bit is set on the window class style read through GCL_STYLE, so it applies to
        /// the window class rather than only to this window.
        /// </summary>
        private const int CS_DropSHADOW = 0x20000; //该常量为阴影的样式    
        private const int GCL_STYLE = (-10);

        //***********移动窗体要使用的函数和常量*********    
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);
        public const uint WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImport("User32.DLL")]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("User32.DLL")]
        public static extern bool ReleaseCapture();

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starting a process with the link text hands it to the shell, which opens it with the
            // default handler.
            System.Diagnostics.Process.Start(lbUrl.Text);
        }

    }
}
