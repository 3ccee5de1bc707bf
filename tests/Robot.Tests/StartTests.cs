/*
 * Signs in as the seeded user through LoginFrm.SignIn, then checks the static UserInfo and AppUtil
 * values that the sign-in fills. It then builds MainForm and compares its ribbon with the menu
 * rows that BSysMenu returns for the user's menu list. The rows form three levels linked by
 * GroupId: rows with GroupId "0" are tabs, rows whose GroupId is a tab's GuidId are bars, and rows
 * whose GroupId is a bar's GuidId are buttons. Every test signs in for itself. The shared
 * SignedInUser collection keeps these tests from running in parallel with TaskPlanTests, which
 * writes the same static user fields.
 */
using System.Linq;
using DevComponents.DotNetBar;
using RobotCommon;
using RobotSpider;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// Starting the main program: the sign-in against the seeded user and the main window's ribbon
    /// built from that user's menu rows.
    /// </summary>
    [Collection("SignedInUser")]
    public class StartTests
    {
        [Fact]
        public void SignIn_SeededUser_FillsTheCurrentUser()
        {
            Assert.True(LoginFrm.SignIn("adminuser", "123456"));
            Assert.Equal("adminuser", UserInfo.UserName);
            // MenuList holds the role names passed to BSysMenu.Query. SysDataTests queries "admin"
            // to get the admin menus.
            Assert.Equal("admin", UserInfo.MenuList);
            Assert.Equal("org-root", UserInfo.OrgGuid);
            Assert.Equal("1,2,3", AppUtil.Instance.WishType);
            Assert.Equal("1,2", AppUtil.Instance.TranslateType);
        }

        [Fact]
        public void SignIn_WrongPasswordOrUnknownName_IsRefused()
        {
            // Both a wrong password for a known name and an unknown name must give false.
            Assert.False(LoginFrm.SignIn("adminuser", "654321"));
            Assert.False(LoginFrm.SignIn("nosuchuser", "123456"));
        }

        [Fact]
        public void MainForm_BuildsTabsBarsAndButtonsFromTheUsersMenuRows()
        {
            Assert.True(LoginFrm.SignIn("adminuser", "123456"));
            var menus = BSysMenu.Instance.Query(UserInfo.MenuList);
            using (var main = new MainForm())
            {
                var ribbon = main.Controls.OfType<RibbonControl>().Single();
                var tops = menus.Where(m => m.GroupId == "0").OrderBy(m => m.Sort).ToList();
                // The test expects the ribbon's first two items to come before the tabs. Every
                // item after them must be a RibbonTabItem, or Cast throws.
                var tabs = ribbon.Items.Skip(2).Cast<RibbonTabItem>().ToList();
                // Tab names are the GuidIds of the top rows, in Sort order.
                Assert.Equal(tops.Select(m => m.GuidId), tabs.Select(t => t.Name));
                // The tab whose row has the lowest Sort is the one selected.
                Assert.Same(tabs[0], ribbon.SelectedRibbonTabItem);
                foreach (var tab in tabs)
                {
                    var bars = tab.Panel.Controls.OfType<RibbonBar>().ToList();
                    // Bar names are compared as sorted sets, so the order of bars in a panel is
                    // not checked. Tab and button order is checked.
                    Assert.Equal(menus.Where(m => m.GroupId == tab.Name).Select(m => m.GuidId).OrderBy(g => g), bars.Select(b => b.Name).OrderBy(g => g));
                    foreach (var bar in bars)
                    {
                        var rows = menus.Where(m => m.GroupId == bar.Name).OrderBy(m => m.Sort).ToList();
                        var buttons = bar.Items.Cast<ButtonItem>().ToList();
                        Assert.Equal(rows.Select(m => m.Name), buttons.Select(b => b.Text));
                        // Each button's Tag carries its row's UiClass string. This is the same
                        // kind of class name that the next test passes to LoadPlugInForm.
                        Assert.Equal(rows.Select(m => m.UiClass), buttons.Select(b => (string)b.Tag));
                        Assert.All(buttons, b => Assert.NotNull(b.Icon));
                    }
                }
                // Across all tabs, at least one admin button must lead to the task list screen.
                Assert.Contains(tabs.SelectMany(t => t.Panel.Controls.OfType<RibbonBar>()).SelectMany(b => b.Items).Select(b => (string)b.Tag), ui => ui == "TaskListFrm");
            }
        }

        [Fact]
        public void MenuButton_OpensItsScreenInATabOfTheMainWindow()
        {
            Assert.True(LoginFrm.SignIn("adminuser", "123456"));
            using (var main = new MainForm())
            {
                // Opens a screen by class name, and the tab is keyed by the caption given here.
                RibbonPageHelper.Instance.LoadPlugInForm("FrmAbout", "关于");
                var tab = RibbonPageHelper.Instance.NavTabControl.Tabs["关于"] as SuperTabItem;
                Assert.NotNull(tab);
                var about = Assert.IsType<FrmAbout>(tab.AttachedControl.Controls.Cast<object>().Single());
                // The screen is hosted inside the tab's attached panel, not as an MDI child of the
                // main window.
                Assert.Empty(main.MdiChildren);

                // A second open with the same caption must reuse the tab and the same form
                // instance, so the tab count stays at one.
                RibbonPageHelper.Instance.LoadPlugInForm("FrmAbout", "关于");
                Assert.Equal(1, RibbonPageHelper.Instance.NavTabControl.Tabs.Count);
                Assert.Same(about, tab.AttachedControl.Controls.Cast<object>().Single());
            }
        }
    }
}
