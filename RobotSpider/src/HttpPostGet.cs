/*
 * The built-in browser of TaskConfigFrm's "使用内置浏览器获取": the user opens the site, signs in
 * and closes the window; the cookies the browser then holds for the shown page are left in Tag as a
 * cookie string, which TaskConfigFrm takes when the dialog closes without OK.
 */
namespace RobotSpider
{
    using DevComponents.DotNetBar;
    using RobotCommon;
    using System.Windows.Forms;

    public class HttpPostGet : Office2007Form
    {
        private readonly TextBox txtUrl = new TextBox { Dock = DockStyle.Top };
        private readonly WebBrowser webBrowser1 = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };

        public HttpPostGet()
        {
            Text = "内置浏览器（输入地址后回车，登录后关闭窗口即取得Cookie）";
            Size = new System.Drawing.Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(webBrowser1);
            Controls.Add(txtUrl);
            txtUrl.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) webBrowser1.Navigate(txtUrl.Text.Trim()); };
            FormClosing += (s, e) => { if (webBrowser1.Url != null) Tag = WebBrowserHelper.GetUriCookieString(webBrowser1.Url); };
        }
    }
}
