/*
 * Fills the outer tab control and lays out its left-aligned inner settings pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace RobotSpider.Plugin.UI
{
    public partial class TaskConfigFrm : Office2007Form
    {
        /// <summary>
        /// Only the save-path browse button gets an event handler here.
        /// </summary>
        private void InitializeCollectTabs()
        {
            // The strip's control box gets its built-in menu box and close box as sub-items, with
            // the names cleared first; the inner control below does the same and also clears the
            // close box's name.
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            // Four page panels become children of the outer control. Which tab shows which panel
            // comes from each panel's TabItem and each tab's AttachedControl, not from this add
            // order; in this method superTabControlPanel5 is paired with superTabWish.
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel10);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            // Dock Fill makes the layout engine recompute position and size, so the point (0, 170)
            // and size 799 × 313 only hold until the first layout pass.
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.ForeColor = Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 170);
            this.superTabControl1.Name = "superTabControl1";
            // The user may drag the outer tabs into another order. The inner settings strip turns
            // this off, so its pages keep a fixed order.
            this.superTabControl1.ReorderTabsEnabled = true;
            // The selected tab uses the bold 9-point font and the others the regular 9-point
            // TabFont, so the active tab differs only in weight.
            this.superTabControl1.SelectedTabFont = new Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            // The index counts from zero into the Tabs list added below, so 1 refers to stBrush,
            // the second entry, and 0 would be superTabWish.
            this.superTabControl1.SelectedTabIndex = 1;
            this.superTabControl1.Size = new Size(799, 313);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 2;
            // The array's order is the order the tabs appear in the strip: superTabWish, stBrush,
            // superTabAir, then superTabItem2.
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabWish,
            this.stBrush,
            this.superTabAir,
            this.superTabItem2});
            this.superTabControl1.Text = "superTabControl1";
            #region 采集设置
            // 
            // superTabControlPanel5
            //
            this.superTabControlPanel5.Controls.Add(this.superTabControl2);
            // The panel fills its tab's page area: the 313-pixel control height minus the 32-pixel
            // tab strip at its top gives the 281 used here, and the full 799 width is kept.
            this.superTabControlPanel5.Dock = DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new Size(799, 281);
            this.superTabControlPanel5.TabIndex = 0;
            // Setting TabItem ties this panel to superTabWish, so selecting that outer tab shows
            // the nested settings tab control this panel holds.
            this.superTabControlPanel5.TabItem = this.superTabWish;
            // superTabControl2 is a second tab control nested in the first outer page, with a
            // white background behind its settings pages.
            this.superTabControl2.BackColor = System.Drawing.Color.White;

            this.superTabControl2.ControlBox.CloseBox.Name = "";
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            // Six pages are added as children in the order 6, 12, 8, 9, 7 and 4. This order does
            // not decide which page a tab opens; each TabItem and AttachedControl pair does, for
            // example superTabItem3 with superTabControlPanel6.
            this.superTabControl2.Controls.Add(this.superTabControlPanel6);
            this.superTabControl2.Controls.Add(this.superTabControlPanel12);
            this.superTabControl2.Controls.Add(this.superTabControlPanel8);
            this.superTabControl2.Controls.Add(this.superTabControlPanel9);
            this.superTabControl2.Controls.Add(this.superTabControlPanel7);
            this.superTabControl2.Controls.Add(this.superTabControlPanel4);
            this.superTabControl2.Dock = DockStyle.Fill;
            // The inner control's 9-point regular font is inherited by controls on its pages
            // unless they set their own font.
            this.superTabControl2.Font = new Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl2.ForeColor = Color.Black;
            this.superTabControl2.Location = new System.Drawing.Point(0, 0);
            this.superTabControl2.Name = "superTabControl2";
            // With reordering off, the settings pages always stay in the order of the Tabs list
            // below.
            this.superTabControl2.ReorderTabsEnabled = false;
            this.superTabControl2.SelectedTabFont = new Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            // Index 0 opens superTabItem3, the first entry of the Tabs list, whose page is
            // superTabControlPanel6.
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new Size(799, 281);
            // With the strip on the left, every page starts at x 101 and is 698 wide; 101 + 698 =
            // 799, the width of the whole control, leaving 101 pixels for the tab titles.
            this.superTabControl2.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl2.TabFont = new Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl2.TabIndex = 0;
            // Top to bottom, the left strip lists superTabItem3, superTabHaiying, superTabItem4,
            // superTabItem6, superTabItem5 and then tabLogin.
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem3,
            this.superTabHaiying,
            this.superTabItem4,
            this.superTabItem6,
            this.superTabItem5,
            this.tabLogin});
            this.superTabControl2.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl2.Text = "superTabControl2";
            //
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            // This page holds the collection-type options, the page range, the cookie box, the
            // local-save switch and the file group, each placed at fixed pixel coordinates.
            this.superTabControlPanel6.Controls.Add(this.btnGetCookie);
            this.superTabControlPanel6.Controls.Add(this.sbSaveFile);
            this.superTabControlPanel6.Controls.Add(this.txtCookies);
            this.superTabControlPanel6.Controls.Add(this.labelX26);
            this.superTabControlPanel6.Controls.Add(this.labelX80);
            this.superTabControlPanel6.Controls.Add(this.line2);
            this.superTabControlPanel6.Controls.Add(this.labelX79);
            this.superTabControlPanel6.Controls.Add(this.labelX28);
            this.superTabControlPanel6.Controls.Add(this.line10);
            this.superTabControlPanel6.Controls.Add(this.txtPageE);
            this.superTabControlPanel6.Controls.Add(this.labelX54);
            this.superTabControlPanel6.Controls.Add(this.labelX29);
            this.superTabControlPanel6.Controls.Add(this.labelX43);
            this.superTabControlPanel6.Controls.Add(this.labelX30);
            this.superTabControlPanel6.Controls.Add(this.txtPageS);
            this.superTabControlPanel6.Controls.Add(this.labelX41);
            this.superTabControlPanel6.Controls.Add(this.labelX40);
            this.superTabControlPanel6.Controls.Add(this.rbWish1);
            this.superTabControlPanel6.Controls.Add(this.rbWish2);
            this.superTabControlPanel6.Controls.Add(this.rbWish3);
            this.superTabControlPanel6.Controls.Add(this.chIsClear);
            this.superTabControlPanel6.Controls.Add(this.groupFile);
            this.superTabControlPanel6.Dock = DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(101, 0);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new Size(698, 281);
            this.superTabControlPanel6.TabIndex = 0;
            // This is the panel-side half of the pairing; superTabItem3.AttachedControl, set
            // further down, points back at this panel.
            this.superTabControlPanel6.TabItem = this.superTabItem3;

            // sbSaveFile is the switch whose Value BindFormControl binds to IsExportToExcel; the
            // label beside it reads local file saving.
            this.sbSaveFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbSaveFile.Location = new System.Drawing.Point(97, 159);
            this.sbSaveFile.Name = "sbSaveFile";
            // The off and on captions read disabled and enabled.
            this.sbSaveFile.OffText = "禁用";
            this.sbSaveFile.OnText = "启用";
            this.sbSaveFile.Size = new System.Drawing.Size(67, 22);
            this.sbSaveFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbSaveFile.TabIndex = 18;
            // ValueTrue and ValueFalse are the object values for on and off. ValueObject "False"
            // equals ValueFalse, so the switch starts off until the binding loads the stored
            // IsExportToExcel value.
            this.sbSaveFile.ValueFalse = "False";
            this.sbSaveFile.ValueObject = "False";
            this.sbSaveFile.ValueTrue = "True";

            // txtCookies is bound to Cookies, and btnLogin_Click also writes the login result into
            // it, so a typed value and a fetched value reach the task the same way.
            this.txtCookies.Border.Class = "TextBoxBorder";
            this.txtCookies.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCookies.DisabledBackColor = Color.White;
            // The 21-pixel box at y 109 and the 18-pixel label at y 110 sit on the same row, with
            // the box starting at x 97 like the other inputs on this page.
            this.txtCookies.Location = new System.Drawing.Point(97, 109);
            this.txtCookies.Name = "txtCookies";
            this.txtCookies.PreventEnterBeep = true;
            this.txtCookies.Size = new System.Drawing.Size(371, 21);
            this.txtCookies.TabIndex = 14;

            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(11, 110);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(56, 18);
            this.labelX26.TabIndex = 13;
            this.labelX26.Text = "Cookie值";

            // This blue heading reads storage settings. It sits at y 131, just above the rule at y
            // 150 that opens the storage section.
            this.labelX80.AutoSize = true;
            this.labelX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX80.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX80.ForeColor = Color.Blue;
            this.labelX80.Location = new System.Drawing.Point(11, 131);
            this.labelX80.Name = "labelX80";
            this.labelX80.Size = new System.Drawing.Size(56, 18);
            this.labelX80.TabIndex = 15;
            this.labelX80.Text = "存储设置";

            // Anchoring top, left and right keeps the rule's gap to the right edge fixed when the
            // page widens; at 1105 pixels starting from x -3 it already runs past the 698-pixel
            // page, so it spans the full width.
            this.line2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.line2.AutoSize = true;
            this.line2.ForeColor = Color.Blue;
            this.line2.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line2.Location = new System.Drawing.Point(-3, 150);
            this.line2.Name = "line2";
            this.line2.Size = new Size(1105, 1);
            this.line2.TabIndex = 16;
            this.line2.Text = "刊登选项";

            // This blue note says shop and keyword collection use this configuration. It sits
            // above the rule at y 75 that separates the top options from the page range.
            this.labelX79.AutoSize = true;
            this.labelX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX79.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX79.ForeColor = Color.Blue;
            this.labelX79.Location = new System.Drawing.Point(11, 56);
            this.labelX79.Name = "labelX79";
            this.labelX79.Size = new System.Drawing.Size(167, 18);
            this.labelX79.TabIndex = 6;
            this.labelX79.Text = "店铺、关键词采集使用改配置";

            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.ForeColor = SystemColors.AppWorkspace;
            this.labelX28.Location = new System.Drawing.Point(229, 83);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(130, 18);
            this.labelX28.TabIndex = 12;
            // The grey hint beside the page range says the first page is collected by default,
            // which matches both page inputs starting at 1.
            this.labelX28.Text = "* 默认采集第一页数据";

            this.line10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.line10.AutoSize = true;
            this.line10.ForeColor = Color.Blue;
            this.line10.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line10.Location = new System.Drawing.Point(-3, 75);
            this.line10.Name = "line10";
            this.line10.Size = new Size(1105, 1);
            this.line10.TabIndex = 7;
            this.line10.Text = "刊登选项";

            // txtPageE holds the last page to collect and is bound to PageEnd. Its MinValue of 1
            // keeps it from going below the first page.
            this.txtPageE.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPageE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPageE.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPageE.Location = new System.Drawing.Point(173, 82);
            this.txtPageE.MinValue = 1;
            this.txtPageE.Name = "txtPageE";
            this.txtPageE.Size = new Size(50, 21);
            this.txtPageE.TabIndex = 11;
            // Together with txtPageS, which also starts at 1, this gives the range 1~1 (a single
            // page) until BindFormControl loads the stored values.
            this.txtPageE.Value = 1;

            // This grey hint says local storage is used with the chosen file format once the
            // switch is on; it is on the same row as sbSaveFile at y 159 to 161.
            this.labelX54.AutoSize = true;
            this.labelX54.BackColor = Color.Transparent;
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.ForeColor = SystemColors.AppWorkspace;
            this.labelX54.Location = new System.Drawing.Point(229, 161);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(204, 18);
            this.labelX54.TabIndex = 19;
            this.labelX54.Text = "* 启用选择文件格式数据存储到本地";

            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // The tilde sits between the two page boxes: the start box spans x 97 to 147 (97 +
            // 50), the tilde starts at 153 and the end box at 173.
            this.labelX29.Location = new System.Drawing.Point(153, 84);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(13, 16);
            this.labelX29.TabIndex = 10;
            this.labelX29.Text = "~";

            // labelX43 and labelX40 are rounded headings in the Metro style, centred text, heading
            // the data-handling row and the collection-type row.
            this.labelX43.AutoSize = true;
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX43.ImageTextSpacing = 1;
            this.labelX43.Location = new System.Drawing.Point(11, 32);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(56, 18);
            this.labelX43.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX43.TabIndex = 4;
            this.labelX43.Text = "数据处理";
            this.labelX43.TextAlignment = StringAlignment.Center;

            this.labelX30.AutoSize = true;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(11, 83);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(81, 18);
            this.labelX30.TabIndex = 8;
            this.labelX30.Text = "采集页码范围";

            this.txtPageS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPageS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPageS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            // F0 shows the start page without decimals.
            this.txtPageS.DisplayFormat = "F0";
            this.txtPageS.Location = new System.Drawing.Point(97, 82);
            // The start page may be 0 while the end page's minimum is 1, so a range such as 0~1
            // can be entered.
            this.txtPageS.MinValue = 0;
            this.txtPageS.Name = "txtPageS";
            this.txtPageS.Size = new Size(50, 21);
            this.txtPageS.TabIndex = 9;
            this.txtPageS.Value = 1;

            this.labelX41.AutoSize = true;
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX41.Location = new System.Drawing.Point(11, 161);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(81, 18);
            this.labelX41.TabIndex = 17;
            this.labelX41.Text = "本地文件保存";

            this.labelX40.AutoSize = true;
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX40.ImageTextSpacing = 1;
            this.labelX40.Location = new System.Drawing.Point(11, 8);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(56, 18);
            this.labelX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX40.TabIndex = 0;
            this.labelX40.Text = "采集类型";
            this.labelX40.TextAlignment = StringAlignment.Center;

            // rbWish1 starts checked. This matches the default branch of the WishType switch in
            // BindFormControl, which checks it for any value other than the two list types.
            this.rbWish1.AutoSize = true;
            this.rbWish1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // The radio style makes these check boxes act as options of their parent panel. The
            // file-format options sit in panelFile instead, so they form a separate set.
            this.rbWish1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbWish1.Checked = true;
            this.rbWish1.CheckState = System.Windows.Forms.CheckState.Checked;
            // CheckValueChecked and CheckValueUnchecked map the two states to "1" and "0".
            // CheckValue holds the current one, so "1" here agrees with Checked being true, while
            // the other two options start at "0".
            this.rbWish1.CheckValue = "1";
            this.rbWish1.CheckValueChecked = "1";
            this.rbWish1.CheckValueUnchecked = "0";
            // The options are spaced 78 pixels apart at x 97, 175 and 253. Each 76-pixel option
            // therefore ends 2 pixels before the next one (97 + 76 = 173).
            this.rbWish1.Location = new System.Drawing.Point(97, 8);
            this.rbWish1.Name = "rbWish1";
            this.rbWish1.Size = new System.Drawing.Size(76, 18);
            this.rbWish1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbWish1.TabIndex = 1;
            this.rbWish1.Text = "单品采集";

            this.rbWish2.AutoSize = true;
            this.rbWish2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbWish2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbWish2.CheckValue = "0";
            this.rbWish2.CheckValueChecked = "1";
            this.rbWish2.CheckValueUnchecked = "0";
            this.rbWish2.Location = new System.Drawing.Point(175, 8);
            this.rbWish2.Name = "rbWish2";
            this.rbWish2.Size = new System.Drawing.Size(76, 18);
            this.rbWish2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbWish2.TabIndex = 2;
            this.rbWish2.Text = "店铺采集";

            // rbWish3 is 88 wide rather than 76, because its caption, keyword collection, is
            // longer.
            this.rbWish3.AutoSize = true;
            this.rbWish3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbWish3.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbWish3.CheckValue = "0";
            this.rbWish3.CheckValueChecked = "1";
            this.rbWish3.CheckValueUnchecked = "0";
            this.rbWish3.Location = new System.Drawing.Point(253, 8);
            this.rbWish3.Name = "rbWish3";
            this.rbWish3.Size = new System.Drawing.Size(88, 18);
            this.rbWish3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbWish3.TabIndex = 3;
            this.rbWish3.Text = "关键词采集";

            this.chIsClear.AutoSize = true;
            this.chIsClear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // chIsClear starts disabled, so the user cannot toggle it here. Its binding to
            // IsClearData still shows the stored value.
            this.chIsClear.Enabled = false;
            this.chIsClear.Location = new System.Drawing.Point(97, 32);
            this.chIsClear.Name = "chIsClear";
            this.chIsClear.Size = new Size(187, 18);
            this.chIsClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chIsClear.TabIndex = 5;
            this.chIsClear.Text = "采集前是否清空已存在的数据";

            // groupFile holds the format options, save path and file name. Placed at (3, 181) with
            // height 94, it ends at y 275, inside the 281-pixel page.
            this.groupFile.Controls.Add(this.labelX42);
            this.groupFile.Controls.Add(this.txtSavePath);
            this.groupFile.Controls.Add(this.labelX31);
            this.groupFile.Controls.Add(this.panelFile);
            this.groupFile.Controls.Add(this.txtFileName);
            this.groupFile.Controls.Add(this.labelX1);
            this.groupFile.Location = new System.Drawing.Point(3, 181);
            this.groupFile.Name = "groupFile";
            this.groupFile.Size = new System.Drawing.Size(514, 94);
            this.groupFile.TabIndex = 20;
            this.groupFile.TabStop = false;

            this.labelX42.AutoSize = true;
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX42.Location = new System.Drawing.Point(6, 12);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(81, 18);
            this.labelX42.TabIndex = 0;
            this.labelX42.Text = "保存文件格式";

            this.txtSavePath.Border.Class = "TextBoxBorder";
            this.txtSavePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSavePath.ButtonCustom.Text = "...";
            // The custom button shows "..." and raises ButtonCustomClick, which
            // txtSavePath_ButtonCustomClick handles by opening a folder picker.
            this.txtSavePath.ButtonCustom.Visible = true;
            this.txtSavePath.DisabledBackColor = Color.White;
            this.txtSavePath.Location = new System.Drawing.Point(92, 37);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.PreventEnterBeep = true;
            // ReadOnly stops the user typing a path, so the path changes through the picker. Text
            // set from code still goes to SavePath through the binding.
            this.txtSavePath.ReadOnly = true;
            this.txtSavePath.Size = new System.Drawing.Size(373, 21);
            this.txtSavePath.TabIndex = 2;
            // The watermark asks the user to set the save path. It shows only while the box is
            // empty and is not part of its Text.
            this.txtSavePath.WatermarkText = "设置文件保存路径";
            this.txtSavePath.ButtonCustomClick += new EventHandler(this.txtSavePath_ButtonCustomClick);

            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX31.Location = new System.Drawing.Point(6, 38);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(56, 18);
            this.labelX31.TabIndex = 1;
            this.labelX31.Text = "保存位置";

            // panelFile holds the four file-format options, so as radio-style options they exclude
            // each other but not the collection-type options on the page.
            this.panelFile.Controls.Add(this.ckDefault);
            this.panelFile.Controls.Add(this.ckLz);
            this.panelFile.Controls.Add(this.ckCsv);
            this.panelFile.Controls.Add(this.ckExcel);
            this.panelFile.Location = new System.Drawing.Point(92, 12);
            this.panelFile.Name = "panelFile";
            this.panelFile.Size = new System.Drawing.Size(373, 19);
            this.panelFile.TabIndex = 22;

            this.ckDefault.AutoSize = true;
            this.ckDefault.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckDefault.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            // ckDefault, captioned none, is the form's starting choice. It is also the option
            // BindFormControl falls back to when FileType matches no other case.
            this.ckDefault.Checked = true;
            this.ckDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDefault.CheckValue = "Y";
            // From left to right the options sit at x 0, 75, 153 and 234 in panelFile; ckCsv is
            // placed one pixel lower, at y 1.
            this.ckDefault.Location = new System.Drawing.Point(234, 0);
            this.ckDefault.Name = "ckDefault";
            this.ckDefault.Size = new Size(39, 18);
            this.ckDefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckDefault.TabIndex = 3;
            this.ckDefault.Text = "无";

            this.ckLz.AutoSize = true;
            this.ckLz.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckLz.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckLz.Location = new System.Drawing.Point(153, 0);
            this.ckLz.Name = "ckLz";
            this.ckLz.Size = new Size(76, 18);
            this.ckLz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckLz.TabIndex = 2;
            this.ckLz.Text = "灵智刊登";

            this.ckCsv.AutoSize = true;
            this.ckCsv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckCsv.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckCsv.Location = new System.Drawing.Point(75, 1);
            this.ckCsv.Name = "ckCsv";
            this.ckCsv.Size = new Size(76, 18);
            this.ckCsv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckCsv.TabIndex = 1;
            this.ckCsv.Text = "芒果店长";

            this.ckExcel.AutoSize = true;
            this.ckExcel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckExcel.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.ckExcel.Location = new System.Drawing.Point(0, 0);
            this.ckExcel.Name = "ckExcel";
            this.ckExcel.Size = new Size(64, 18);
            this.ckExcel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckExcel.TabIndex = 0;
            this.ckExcel.Text = "店小秘";

            this.txtFileName.Border.Class = "TextBoxBorder";
            this.txtFileName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFileName.DisabledBackColor = Color.White;
            this.txtFileName.Location = new System.Drawing.Point(92, 64);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.PreventEnterBeep = true;
            this.txtFileName.Size = new Size(373, 21);
            this.txtFileName.TabIndex = 4;
            // The watermark only hints that the default name is Product. It is not the box's Text,
            // so it never reaches FileName through the binding.
            this.txtFileName.WatermarkText = "默认 Product";

            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(6, 65);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "文件名格式";

            // AttachedControl is the tab-side half of the pairing with
            // superTabControlPanel6.TabItem; the tab's caption reads collection related.
            this.superTabItem3.AttachedControl = this.superTabControlPanel6;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "采集相关";

            //
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.txtEndTime);
            // This page holds the query ranges. The total price runs from txtStartPrice to
            // txtEndPrice and the listing date from txtStartTime to txtEndTime, and each pair is
            // split by a dash label.
            this.superTabControlPanel4.Controls.Add(this.txtStartTime);
            this.superTabControlPanel4.Controls.Add(this.txtEndPrice);
            this.superTabControlPanel4.Controls.Add(this.txtStartPrice);
            this.superTabControlPanel4.Controls.Add(this.labelX74);
            this.superTabControlPanel4.Controls.Add(this.labelX75);
            this.superTabControlPanel4.Controls.Add(this.labelX73);
            this.superTabControlPanel4.Controls.Add(this.labelX70);
            this.superTabControlPanel4.Controls.Add(this.line7);
            this.superTabControlPanel4.Controls.Add(this.labelX71);
            this.superTabControlPanel4.Dock = DockStyle.Fill;
            // Like the other inner pages, this one starts at x 101, right of the left strip, and
            // is 698 × 281.
            this.superTabControlPanel4.Location = new System.Drawing.Point(101, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new Size(698, 281);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabHaiying;

            this.txtEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // The drop-down button is shown, and Alt+Down opens the calendar from the keyboard.
            this.txtEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtEndTime.ButtonDropDown.Visible = true;
            // Format must be Custom for CustomFormat to apply, so the date shows as four-digit
            // year, two-digit month and two-digit day joined by hyphens.
            this.txtEndTime.CustomFormat = "yyyy-MM-dd";
            this.txtEndTime.DefaultInputValues = false;
            this.txtEndTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtEndTime.IsPopupCalendarOpen = false;
            this.txtEndTime.Location = new System.Drawing.Point(207, 67);
            this.txtEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            // The popup shows a single month (1 × 1 dimensions) with weeks starting on Monday. It
            // has Clear and Today buttons, so the user can empty the date or jump to the current
            // day.
            this.txtEndTime.MonthCalendar.ClearButtonVisible = true;
            this.txtEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // The calendar opens on a fixed month set at design time; the value shown in the box
            // comes from the bound EndTime.
            this.txtEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2016, 7, 1, 0, 0, 0, 0);
            this.txtEndTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEndTime.MonthCalendar.TodayButtonVisible = true;
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new Size(107, 21);
            this.txtEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtEndTime.TabIndex = 18;
            this.txtEndTime.WatermarkFont = new Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The watermark reads listing end time, and BindFormControl binds this control's Value
            // to EndTime.
            this.txtEndTime.WatermarkText = "上架截止时间";

            // txtStartTime repeats the end-date settings. It differs in its x position of 75, its
            // tab index and its watermark, which reads listing start time, and it is bound to
            // StartTime.
            this.txtStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtStartTime.ButtonDropDown.Visible = true;
            this.txtStartTime.CustomFormat = "yyyy-MM-dd";
            this.txtStartTime.DefaultInputValues = false;
            this.txtStartTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtStartTime.IsPopupCalendarOpen = false;
            this.txtStartTime.Location = new System.Drawing.Point(75, 67);
            this.txtStartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStartTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtStartTime.MonthCalendar.ClearButtonVisible = true;
            this.txtStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2016, 7, 1, 0, 0, 0, 0);
            this.txtStartTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStartTime.MonthCalendar.TodayButtonVisible = true;
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new Size(107, 21);
            this.txtStartTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtStartTime.TabIndex = 17;
            this.txtStartTime.WatermarkFont = new Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStartTime.WatermarkText = "上架开始时间";

            // txtEndPrice is a decimal input bound to EndPrice. F2 shows two decimals, so 12.5
            // displays as 12.50, and the spin steps change it by 1.
            this.txtEndPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtEndPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEndPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtEndPrice.DisplayFormat = "F2";
            this.txtEndPrice.Increment = 1;
            this.txtEndPrice.Location = new System.Drawing.Point(207, 40);
            // MaxValue and MinValue limit the input to -100 through 100, so a price outside that
            // range cannot be entered here.
            this.txtEndPrice.MaxValue = 100;
            this.txtEndPrice.MinValue = -100;
            this.txtEndPrice.Name = "txtEndPrice";
            this.txtEndPrice.Size = new Size(107, 21);
            this.txtEndPrice.TabIndex = 16;
            this.txtEndPrice.WatermarkFont = new Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEndPrice.WatermarkText = "输入截止价";

            // txtStartPrice has the same format, step and range as txtEndPrice. It is bound to
            // StartPrice and sits left of the dash.
            this.txtStartPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStartPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStartPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStartPrice.DisplayFormat = "F2";
            this.txtStartPrice.Increment = 1;
            this.txtStartPrice.Location = new System.Drawing.Point(75, 40);
            this.txtStartPrice.MaxValue = 100;
            this.txtStartPrice.MinValue = -100;
            this.txtStartPrice.Name = "txtStartPrice";
            this.txtStartPrice.Size = new Size(107, 21);
            this.txtStartPrice.TabIndex = 15;
            this.txtStartPrice.WatermarkFont = new Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStartPrice.WatermarkText = "输入起始价";

            this.labelX74.AutoSize = true;
            this.labelX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // The dash at x 188 falls between the start inputs, which end at 182 (75 + 107), and
            // the end inputs, which begin at 207; the second dash repeats this on the date row.
            this.labelX74.Location = new System.Drawing.Point(188, 69);
            this.labelX74.Name = "labelX74";
            this.labelX74.Size = new System.Drawing.Size(13, 16);
            this.labelX74.TabIndex = 12;
            this.labelX74.Text = "-";

            this.labelX75.AutoSize = true;
            this.labelX75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX75.Location = new System.Drawing.Point(13, 68);
            this.labelX75.Name = "labelX75";
            this.labelX75.Size = new System.Drawing.Size(56, 18);
            this.labelX75.TabIndex = 10;
            this.labelX75.Text = "上架时间";

            this.labelX73.AutoSize = true;
            this.labelX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX73.Location = new System.Drawing.Point(188, 42);
            this.labelX73.Name = "labelX73";
            this.labelX73.Size = new System.Drawing.Size(13, 16);
            this.labelX73.TabIndex = 8;
            this.labelX73.Text = "-";

            this.labelX70.AutoSize = true;
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX70.ForeColor = Color.Blue;
            // This blue heading reads query conditions. The rule at y 31 below it separates it
            // from the two range rows.
            this.labelX70.Location = new System.Drawing.Point(13, 12);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(56, 18);
            this.labelX70.TabIndex = 4;
            this.labelX70.Text = "查询条件";

            // At 700 pixels starting from x -1, the rule covers the 698-pixel page, and the right
            // anchor keeps it full width when the page widens.
            this.line7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.line7.AutoSize = true;
            this.line7.ForeColor = Color.Blue;
            this.line7.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line7.Location = new System.Drawing.Point(-1, 31);
            this.line7.Name = "line7";
            this.line7.Size = new Size(700, 1);
            this.line7.TabIndex = 5;
            this.line7.Text = "刊登选项";

            this.labelX71.AutoSize = true;
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(13, 41);
            this.labelX71.Name = "labelX71";
            this.labelX71.Size = new System.Drawing.Size(56, 18);
            this.labelX71.TabIndex = 6;
            this.labelX71.Text = "商品总价";

            // This pairs superTabHaiying with superTabControlPanel4, the price and date query
            // page.
            this.superTabHaiying.AttachedControl = this.superTabControlPanel4;
            this.superTabHaiying.GlobalItem = false;
            this.superTabHaiying.Name = "superTabHaiying";
            this.superTabHaiying.Text = "海鹰查询";
            #endregion
            #region 预排刊登
            //
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.btnDelWatermark);
            // This page gathers the image options: the download switch and folder, image URL
            // handling, per-ParentSku folders and the watermark row.
            this.superTabControlPanel7.Controls.Add(this.btnAddWatermark);
            this.superTabControlPanel7.Controls.Add(this.labelX78);
            this.superTabControlPanel7.Controls.Add(this.txtWatermark);
            this.superTabControlPanel7.Controls.Add(this.labelX77);
            this.superTabControlPanel7.Controls.Add(this.line9);
            this.superTabControlPanel7.Controls.Add(this.labelX76);
            this.superTabControlPanel7.Controls.Add(this.line8);
            this.superTabControlPanel7.Controls.Add(this.chIsSkuFile);
            this.superTabControlPanel7.Controls.Add(this.labelX36);
            this.superTabControlPanel7.Controls.Add(this.labelX32);
            this.superTabControlPanel7.Controls.Add(this.txtImageUrl);
            this.superTabControlPanel7.Controls.Add(this.txtImagePath);
            this.superTabControlPanel7.Controls.Add(this.labelX33);
            this.superTabControlPanel7.Controls.Add(this.sbtnDown);
            this.superTabControlPanel7.Controls.Add(this.labelX37);
            this.superTabControlPanel7.Controls.Add(this.labelX34);
            this.superTabControlPanel7.Controls.Add(this.sbtnUrlDeal);
            this.superTabControlPanel7.Controls.Add(this.labelX35);
            this.superTabControlPanel7.Dock = DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(101, 0);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new Size(698, 281);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.superTabItem4;

            // The two small flat buttons sit right of txtWatermark, which ends at x 254 (124 +
            // 130); the add button is at 260 and the delete button at 293. Each shows a 12-point
            // icon-font symbol instead of text, and its tooltip names the action.
            this.btnDelWatermark.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelWatermark.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnDelWatermark.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDelWatermark.Location = new System.Drawing.Point(293, 192);
            this.btnDelWatermark.Name = "btnDelWatermark";
            this.btnDelWatermark.Size = new Size(27, 16);
            this.btnDelWatermark.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelWatermark.Symbol = "\uF014";
            this.btnDelWatermark.SymbolSize = 12F;
            this.btnDelWatermark.TabIndex = 18;
            this.btnDelWatermark.Tooltip = "删除水印设置";

            this.btnAddWatermark.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddWatermark.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnAddWatermark.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnAddWatermark.Location = new System.Drawing.Point(260, 192);
            this.btnAddWatermark.Name = "btnAddWatermark";
            this.btnAddWatermark.Size = new Size(27, 16);
            this.btnAddWatermark.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddWatermark.Symbol = "\uF067";
            this.btnAddWatermark.SymbolSize = 12F;
            this.btnAddWatermark.TabIndex = 17;
            this.btnAddWatermark.Tooltip = "添加水印设置";

            this.labelX78.AutoSize = true;
            this.labelX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX78.Location = new System.Drawing.Point(13, 191);
            this.labelX78.Name = "labelX78";
            this.labelX78.Size = new System.Drawing.Size(105, 18);
            this.labelX78.TabIndex = 15;
            this.labelX78.Text = "下载图片同时水印";

            // txtWatermark is both disabled and read-only and starts with the text none, so the
            // user cannot type here. Its watermark shows the same word if the text is cleared.
            this.txtWatermark.Border.Class = "TextBoxBorder";
            this.txtWatermark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWatermark.DisabledBackColor = Color.White;
            this.txtWatermark.Enabled = false;
            this.txtWatermark.Location = new System.Drawing.Point(124, 190);
            this.txtWatermark.Name = "txtWatermark";
            this.txtWatermark.PreventEnterBeep = true;
            this.txtWatermark.ReadOnly = true;
            this.txtWatermark.Size = new Size(130, 21);
            this.txtWatermark.TabIndex = 16;
            this.txtWatermark.Text = "无";
            this.txtWatermark.WatermarkFont = new Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtWatermark.WatermarkText = "无";

            this.labelX77.AutoSize = true;
            this.labelX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX77.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX77.ForeColor = Color.Blue;
            // This blue heading reads advanced processing. It is at y 164, with the rule at y 183
            // beneath it and the watermark row at y 190.
            this.labelX77.Location = new System.Drawing.Point(13, 164);
            this.labelX77.Name = "labelX77";
            this.labelX77.Size = new System.Drawing.Size(56, 18);
            this.labelX77.TabIndex = 13;
            this.labelX77.Text = "高级处理";

            this.line9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.line9.AutoSize = true;
            this.line9.ForeColor = Color.Blue;
            this.line9.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line9.Location = new System.Drawing.Point(-2, 183);
            this.line9.Name = "line9";
            this.line9.Size = new Size(700, 1);
            this.line9.TabIndex = 14;
            this.line9.Text = "刊登选项";

            // This blue heading reads basic options and says users with image space use this
            // configuration; the rule at y 27 underlines it.
            this.labelX76.AutoSize = true;
            this.labelX76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX76.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX76.ForeColor = Color.Blue;
            this.labelX76.Location = new System.Drawing.Point(13, 8);
            this.labelX76.Name = "labelX76";
            this.labelX76.Size = new System.Drawing.Size(241, 18);
            this.labelX76.TabIndex = 0;
            this.labelX76.Text = "基础选项（有图片空间的用户使用该配置）";

            this.line8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.line8.AutoSize = true;
            this.line8.ForeColor = Color.Blue;
            this.line8.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line8.Location = new System.Drawing.Point(-2, 27);
            this.line8.Name = "line8";
            this.line8.Size = new Size(700, 1);
            this.line8.TabIndex = 1;
            this.line8.Text = "刊登选项";

            // chIsSkuFile is bound to IsSkuFile. Its caption asks whether images are stored in a
            // separate folder for each ParentSku.
            this.chIsSkuFile.AutoSize = true;
            this.chIsSkuFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chIsSkuFile.Location = new System.Drawing.Point(75, 145);
            this.chIsSkuFile.Name = "chIsSkuFile";
            this.chIsSkuFile.Size = new Size(230, 18);
            this.chIsSkuFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chIsSkuFile.TabIndex = 12;
            this.chIsSkuFile.Text = "图片是否按照ParentSku分文件夹存储";

            // This grey hint at (163, 37) tells the user to choose a storage folder after
            // switching the option on.
            this.labelX36.AutoSize = true;
            this.labelX36.BackColor = Color.Transparent;
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.ForeColor = SystemColors.AppWorkspace;
            this.labelX36.Location = new System.Drawing.Point(163, 37);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(155, 18);
            this.labelX36.TabIndex = 4;
            this.labelX36.Text = "* 启用后选择文件存储目录";

            // AutoSize lets labelX32 grow or shrink to fit its text.
            this.labelX32.AutoSize = true;
            #endregion
        }
    }
}
