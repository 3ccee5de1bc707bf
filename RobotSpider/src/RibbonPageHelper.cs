/*
 * Builds the main window's ribbon from the current user's menu records and opens the screens those
 * menus point to. AddPages turns a three-level menu tree into ribbon tabs, ribbon bars and
 * buttons. Each button click goes through LoadPlugInForm, which resolves a form type by name and
 * calls SetMdiForm to show it in a tab of NavTabControl. The shared instance keeps the main form
 * stored by AddPages and the tab control set by the caller, and both must be in place before any
 * button is clicked.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using RobotCommon;
using RobotBLL;
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Linq;


namespace RobotSpider
{
    public class RibbonPageHelper
    {
        private static RibbonPageHelper _pageHelper;
        MainForm _mainForm;

        RibbonPageHelper() { }

        public static RibbonPageHelper Instance
        {
            // Created lazily on first access, with no locking, and then reused for the rest of the
            // process.
            get { return _pageHelper ?? (_pageHelper = new RibbonPageHelper()); }
        }

        SuperTabControl navTabControl;
        /// <summary>
        /// Must be assigned before SetMdiForm runs, since that method reads its tabs and creates
        /// new ones on it.
        /// </summary>
        public SuperTabControl NavTabControl { get { return navTabControl; } set { navTabControl = value; } }

        /// <summary>
        /// 动态加载按钮
        /// </summary>
        /// <param name="control"></param>
        public void AddPages(MainForm mainForm, ref RibbonControl control, ref RibbonTabItem selecTabItem)
        {
            List<SysMenu> userMenuCfgList = BSysMenu.Instance.Query(UserInfo.MenuList);
            // Returns before _mainForm is stored, so with no permitted menus nothing is added and
            // the main form is not kept.
            if (userMenuCfgList.Count == 0) return;
            _mainForm = mainForm;
            // New tabs are inserted from item index 2 onward, which keeps the ribbon's first two
            // items in front and requires at least two items to exist already.
            int firstGroupIdx = 2;  //首组菜单索引起始值
            //首组
            foreach (var gGroup in userMenuCfgList.Where(g => g.GroupId == "0").OrderBy(d => d.Sort).ToList())
            {
                RibbonPanel panel = new RibbonPanel { Dock = DockStyle.Fill, ColorSchemeStyle = eDotNetBarStyle.Office2007 };
                RibbonTabItem tabItem = new RibbonTabItem { ColorTable = eRibbonTabColor.Blue, Text = "&" + gGroup.Name, Name = gGroup.GuidId, Panel = panel };
                // Only the first top-level group becomes the selected tab returned through
                // selecTabItem.
                if (firstGroupIdx == 2) selecTabItem = tabItem;
                control.Controls.Add(panel);
                control.Items.Insert(firstGroupIdx++, tabItem);
                //菜单组
                var secList = userMenuCfgList.Where(g => g.GroupId == gGroup.GuidId).OrderByDescending(d => d.Sort).ToList();
                if (secList.Count == 0) continue;

                foreach (var sec in secList)
                {
                    RibbonBar group = new RibbonBar { Name = sec.GuidId };
                    panel.Controls.Add(group);
                    //菜单明细
                    var thirdList = userMenuCfgList.Where(g => g.GroupId == sec.GuidId).OrderBy(d => d.Sort).ToList();
                    if (thirdList.Count == 0) continue;

                    thirdList.ForEach(thirdInfo => {
                        ButtonItem button = new ButtonItem {
                            ImagePosition = eImagePosition.Top,
                            Icon = thirdInfo.Icon == null ? null : (System.Drawing.Icon)RobotSpider.Properties.Resources.ResourceManager.GetObject(thirdInfo.Icon),
                            Name = thirdInfo.Id.ToString(),
                            Text = thirdInfo.Name,
                            Tag = thirdInfo.UiClass,
                            SubItemsExpandWidth = 14
                        };
                        // The handler captures both thirdInfo and button, so each button opens its
                        // own form; entries without a UiClass create a button that does nothing
                        // when clicked.
                        button.Click += delegate {
                            if (!string.IsNullOrEmpty(thirdInfo.UiClass))
                                LoadPlugInForm(button.Tag.ToString(), thirdInfo.Name);
                        };
                        group.Items.Add(button);
                    });
                }
            }
        }


        /// <summary>
        /// 打开、关闭、监控菜单窗口
        /// </summary>
        /// <param name="ui"></param>
        /// <param name="name"></param>
        public void LoadPlugInForm(string ui, string name, params object[] objects)
        {
            // The name is looked up without an assembly qualifier, so Type.GetType searches only
            // the calling assembly and the core library; an unknown name returns silently.
            Type type = System.Type.GetType(string.Format("RobotSpider.{0}", ui));
            if (type == null) return;
            // An open screen is found among the forms in the tabs, only if its Name equals the
            // class name passed in.
            Form fm = NavTabControl.Tabs.OfType<SuperTabItem>().SelectMany(t => t.AttachedControl.Controls.OfType<Form>()).FirstOrDefault(f => f.Name.Equals(ui));
            Office2007Form of = fm as Office2007Form;
            if (of == null)
            {
                of = (Office2007Form)Activator.CreateInstance(type);
                // FrmPassword is shown modally and returns early, so it gets no tab.
                if (ui == "FrmPassword")
                {
                    of.ShowDialog();
                    of.Dispose();
                    return;
                }
            }
            // Called whether or not a screen was found or created; SetMdiForm selects its tab, or
            // hosts this one instance in a new tab.
            SetMdiForm(name, type, of);
        }

        public void SetMdiForm(string caption, Type formType, Form form = null)
        {
            bool tabOpen = false;
            // Tabs are matched by Name against the caption, so a second click on the same menu
            // selects the open tab instead of adding another.
            foreach (SuperTabItem item in NavTabControl.Tabs)
            {
                if (item.Name != caption) continue;
                NavTabControl.SelectedTab = item;
                tabOpen = true;
                break;
            }
            if (tabOpen) return;
            form = form ?? Activator.CreateInstance(formType) as Form;
            var superTab = NavTabControl.CreateTab(caption);
            superTab.Name = caption;
            superTab.Text = caption;

            form.FormBorderStyle = FormBorderStyle.None;
            // A form must have TopLevel set to false before it can be added to another control's
            // collection; border and docking make it fill the tab's panel.
            form.TopLevel = false;
            form.Visible = true;
            form.Dock = DockStyle.Fill;
            superTab.Icon = form.Icon;
            superTab.AttachedControl.Controls.Add(form);
            NavTabControl.SelectedTab = superTab;
        }
    }
}
