/*
 * 主窗口：两个选项卡分别放店铺跟卖和获取链接。
 */
using System.Drawing;
using System.Windows.Forms;

namespace RobotPublish
{
    public class MainFrm : Form
    {
        public MainFrm()
        {
            Text = "产品刊登";
            ClientSize = new Size(1000, 720);
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var form in new Form[] { new ShopFrm(), new UrlLinkFrm() })
            {
                var page = new TabPage(form.Text);
                // A form must stop being top-level before it can be added as a child control,
                // because adding a top-level form to a container throws.
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                page.Controls.Add(form);
                tabs.TabPages.Add(page);
                // Embedded forms are not shown automatically, so Show makes each one visible
                // inside its tab page.
                form.Show();
            }
            Controls.Add(tabs);
        }
    }
}
