/*
 * Lets the user edit one TaskPlan's SpiderConfig in place: start addresses, wish-list and brush
 * modes, output file type, translation, image and cookie options. The constructor fixes the plan,
 * creating a default one when none is passed. The Load handler then hides or disables tabs by user
 * name, licence wish types and parse class, wires every event, fills the translation list and
 * binds the config to the controls. After that, checkbox handlers write choices straight into the
 * config, while the address tree is rebuilt through UrlAddFrm and its node count is mirrored in
 * the group panel title. The order of steps inside Load matters, because handlers attached early
 * react to the values that binding and the parse-class switch set later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RobotCommon;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using DevComponents.Editors;
using RobotBLL;
using RobotCommon.URL;
using System.Text.RegularExpressions;

namespace RobotSpider.Plugin.UI
{
    public partial class TaskConfigFrm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The plan being edited. The field is readonly, but its Task is a shared object that
        /// handlers such as SelectWishType and SelectFileType change directly, so a plan passed in
        /// by the caller is altered as soon as a box is toggled.
        /// </summary>
        private readonly TaskPlan _plan;
        private bool _iSFirst;
        private string _cookier;
        private DevComponents.DotNetBar.Controls.GroupPanel gpanel;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.AdvTree.AdvTree listBeginUrl;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnDelUrl;
        private DevComponents.DotNetBar.ButtonX btnEditUrl;
        private DevComponents.DotNetBar.ButtonX btnAddUrl;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTakeOffTime;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.IntegerInput txtInterval;
        private DevComponents.Editors.IntegerInput txtDateOffset;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConfigName;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.Editors.DoubleInput txtThb;
        private DevComponents.Editors.DoubleInput txtkrw;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.Editors.DoubleInput txtTaxFuelAd;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTimeBegin;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTimeEnd;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpServerIp;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpUserId;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpPassword;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpRemotePath;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txtParseClass;
        private DevComponents.DotNetBar.LabelX lbParseClass;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabAir;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.Editors.IntegerInput txtPageE;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.Editors.IntegerInput txtPageS;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCookies;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbWish1;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbWish3;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbWish2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chIsClear;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabWish;
        private DevComponents.DotNetBar.ButtonX btnClearUrl;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSavePath;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.TextBoxX txtImageUrl;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.TextBoxX txtImagePath;
        private DevComponents.DotNetBar.Controls.SwitchButton sbtnDown;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.SwitchButton sbtnUrlDeal;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.Controls.SwitchButton sbtnSplitTag;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.Controls.SwitchButton sbSaveFile;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileName;
        private System.Windows.Forms.Panel panelFile;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckExcel;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckCsv;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckLz;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSkuBefore;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBrand;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuantity;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShipping;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMinTime;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.Editors.DoubleInput txtMsrp;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.Editors.DoubleInput txtDisPrice;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSkuBehind;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.Controls.CheckBoxX chIsSkuFile;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel9;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.LabelX labelX56;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsRandomSort;
        private DevComponents.DotNetBar.LabelX labelX55;
        private DevComponents.DotNetBar.Controls.Line line3;
        private DevComponents.DotNetBar.Controls.Line line4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaxTime;
        private DevComponents.DotNetBar.LabelX labelX57;
        private System.Windows.Forms.GroupBox groupFile;
        private DevComponents.DotNetBar.LabelX labelX58;
        private DevComponents.DotNetBar.Controls.SwitchButton sbtnTranslate;
        private DevComponents.DotNetBar.LabelX labelX59;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPSkuBefore;
        private DevComponents.DotNetBar.LabelX labelX61;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel10;
        private DevComponents.DotNetBar.SuperTabItem stBrush;
        private DevComponents.DotNetBar.SuperTabControl superTabControl3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel11;
        private DevComponents.DotNetBar.LabelX labelX64;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.Editors.IntegerInput numTopRating;
        private DevComponents.DotNetBar.LabelX labelX66;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsOwnThing;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsRating;
        private DevComponents.DotNetBar.Controls.CheckBoxX chIsSaveProduct;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckBrushBuy;
        private DevComponents.DotNetBar.LabelX labelX60;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckBrushSave;
        private DevComponents.DotNetBar.Controls.Line line5;
        private DevComponents.DotNetBar.LabelX labelX72;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbBrush1;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbBrush2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBuyAccount;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsFollow;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAnotherName;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel12;
        private DevComponents.DotNetBar.SuperTabItem tabLogin;
        private DevComponents.DotNetBar.ButtonX btnLogin;
        private DevComponents.DotNetBar.ButtonX btnGetCheckCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCheckCode;
        private DevComponents.DotNetBar.LabelX labelX62;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboTranselate;
        private DevComponents.DotNetBar.LabelX labelX68;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.Line line6;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMkPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMkAccunt;
        private DevComponents.DotNetBar.LabelX labelX63;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.DotNetBar.LabelX labelX69;
        private DevComponents.DotNetBar.LabelX lbInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabHaiying;
        private DevComponents.DotNetBar.LabelX labelX70;
        private DevComponents.DotNetBar.Controls.Line line7;
        private DevComponents.DotNetBar.LabelX labelX71;
        private DevComponents.DotNetBar.LabelX labelX73;
        private DevComponents.DotNetBar.LabelX labelX74;
        private DevComponents.DotNetBar.LabelX labelX75;
        private DevComponents.Editors.DoubleInput txtStartPrice;
        private DevComponents.Editors.DoubleInput txtEndPrice;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtStartTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtEndTime;
        private DevComponents.DotNetBar.LabelX labelX76;
        private DevComponents.DotNetBar.Controls.Line line8;
        private DevComponents.DotNetBar.LabelX labelX77;
        private DevComponents.DotNetBar.Controls.Line line9;
        private DevComponents.DotNetBar.LabelX labelX78;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWatermark;
        private DevComponents.DotNetBar.ButtonX btnAddWatermark;
        private DevComponents.DotNetBar.ButtonX btnDelWatermark;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.Controls.Line line10;
        private DevComponents.DotNetBar.LabelX labelX80;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckDefault;
        private DevComponents.DotNetBar.ButtonX btnGetCookie;

        /// <summary>
        /// Takes an existing plan or, when t is null, builds a new one with default settings;
        /// either way the plan must have a non-null Task, because it is dereferenced below without
        /// a check.
        /// </summary>
        public TaskConfigFrm(TaskPlan t = null)
        {
            InitializeComponent();
            // One Guid string serves as both the plan's GuidId and the config's TaskId, so a
            // freshly created plan and its task share the same identifier.
            var id = Guid.NewGuid().ToString();
            // Defaults for a new task: today's date as BeginTime in yyyy-MM-dd form, Interval 10,
            // DateOffset 90, an empty start address list, and a brush setting of the sensible wish
            // list with saving on and TopBuyer 10.
            _plan = t ?? new TaskPlan()
            {
                GuidId = id,
                Task = new SpiderConfig()
                {
                    ConfigName = "任务配置1",
                    BeginTime = DateTime.Now.ToString("yyyy-MM-dd"),
                    Interval = 10,
                    DateOffset = 90,
                    TaskId = id,
                    IsClearData = true,
                    IsSkuFile = false,
                    UrlBeginsList = new List<UrlBegin>(),
                    ParamSetting = new Parameter(),
                    BrushSetting = new BrushParam()
                    {
                        WishType = EnumWishType.SensibleWishList,
                        IsSave = true,
                        TopBuyer = 10
                    }
                }
            };
            // A plan passed in may lack ParamSetting or BrushSetting; both are filled with the
            // same defaults a new plan gets, so later code such as SelectBrushType can dereference
            // them without null checks.
            if (_plan.Task.ParamSetting == null) _plan.Task.ParamSetting = new Parameter();
            if (_plan.Task.BrushSetting == null)
                _plan.Task.BrushSetting = new BrushParam() { WishType = EnumWishType.SensibleWishList, IsSave = true, TopBuyer = 10 };
            Load += TaskConfigFrm_Load;
        }

        /// <summary>
        /// Steps run in a fixed order: hide everything optional, apply the user and licence rules,
        /// attach handlers, fill and bind the controls, then let the parse class override. Handlers
        /// are attached before BindFormControl, so any checkbox or switch value it sets runs the
        /// same handler a click would, keeping the config and the dependent controls in step.
        /// </summary>
        private void TaskConfigFrm_Load(object sender, EventArgs e)
        {
            // The chained assignment starts all these optional controls and tabs as hidden or
            // disabled; only the later handlers and the parse-class switch turn them back on.
            groupFile.Enabled =
        btnLogin.Enabled =
       stBrush.Visible =
        tabLogin.Visible =
        cboTranselate.Enabled = 
        superTabHaiying.Visible = false;

            // Case-insensitive and unanchored, so any user name containing adminuser or poweruser,
            // e.g. AdminUser1, counts as privileged.
            var vaild = Regex.IsMatch(RobotCommon.UserInfo.UserName, @"(?i)adminuser|poweruser");

            // This match has no (?i) and is case-sensitive: AdminUser1 passes the check above but
            // does not reveal this tab, while a name containing airuser or adminuser in lower case
            // does.
            superTabAir.Visible = Regex.IsMatch(RobotCommon.UserInfo.UserName, @"airuser|adminuser");



            // Only privileged users may toggle data clearing or see the parse class field and its
            // label; everyone else also gets a read-only config name.
            chIsClear.Enabled = txtParseClass.Visible = lbParseClass.Visible = vaild;

            txtConfigName.ReadOnly = !vaild;

            // The licence wish-type setting is a comma list. The tab shows when an entry equals 1,
            // 2 or 3 exactly, but each checkbox uses a substring Contains: for the setting 12 the
            // tab stays hidden while rbWish1 and rbWish2 are made visible.
            var arrayWishType = RobotCommon.AppUtil.Instance.WishType.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            var arrayWish = new List<string>() { "1", "2", "3" };
            superTabWish.Visible = arrayWishType.Intersect(arrayWish).Any();
            rbWish1.Visible = RobotCommon.AppUtil.Instance.WishType.Contains("1");
            rbWish2.Visible = RobotCommon.AppUtil.Instance.WishType.Contains("2");
            rbWish3.Visible = RobotCommon.AppUtil.Instance.WishType.Contains("3");
            // Every wish, brush and file checkbox routes to one method that recomputes the config
            // value from all the boxes, so the result does not depend on which box fired.
            rbWish1.CheckedChanged += (a, s) => SelectWishType();
            rbWish2.CheckedChanged += (a, s) => SelectWishType();
            rbWish3.CheckedChanged += (a, s) => SelectWishType();

            rbBrush1.CheckedChanged += (a, s) => SelectBrushType();
            rbBrush2.CheckedChanged += (a, s) => SelectBrushType();

            ckLz.CheckedChanged += (a, s) => SelectFileType();
            ckExcel.CheckedChanged += (a, s) => SelectFileType();
            ckCsv.CheckedChanged += (a, s) => SelectFileType();


            btnAddUrl.Click += btnAddUrl_Click;
            btnEditUrl.Click += btnEditUrl_Click;
            btnDelUrl.Click += btnDelUrl_Click;
            listBeginUrl.NodeDoubleClick += listBeginUrl_NodeDoubleClick;
            btnClearUrl.Click += btnClearUrl_Click;
            btnAddWatermark.Click += btnAddWatermark_Click;
            btnDelWatermark.Click += btnDelWatermark_Click;
            btnGetCookie.Click += btnGetCookie_Click;
            btnSave.Click += btnSave_Click;
            // Each switch keeps its dependent input enabled exactly while the switch is on; these
            // also run for changes made during binding, which is how the controls disabled above
            // can become enabled again.
            sbtnDown.ValueChanged += (o, s) => { txtImagePath.Enabled = sbtnDown.Value; };
            sbtnUrlDeal.ValueChanged += (o, s) => { txtImageUrl.Enabled = sbtnUrlDeal.Value; };
            sbSaveFile.ValueChanged += (o, s) => { groupFile.Enabled = sbSaveFile.Value; };
            sbtnTranslate.ValueChanged += (o, s) => { cboTranselate.Enabled = sbtnTranslate.Value; };

            // FillFormControl must run first so the translation combo already holds its rows when
            // BindFormControl runs.
            FillFormControl();
            BindFormControl(_plan.Task);

            // The image URL check runs whenever the box loses focus; the cookie and buy-account
            // boxes share one Ctrl+A handler.
            txtImageUrl.LostFocus += txtImageUrl_LostFocus;

            txtCookies.KeyDown += txtCookies_KeyDown;
            txtBuyAccount.KeyDown += txtCookies_KeyDown;


            // Selected after binding so the dialog opens on the first tab.
            superTabControl1.SelectedTabIndex = 0;
            // Login stays disabled until a non-blank check code is entered, and is disabled again
            // if the text is cleared.
            txtCheckCode.TextChanged += (a, s) => btnLogin.Enabled = !string.IsNullOrWhiteSpace(txtCheckCode.Text);
            // The parse class overrides the licence and binding state last. Setting
            // rbWish3.Checked fires SelectWishType, so for ParseDratarapro and ParseHaiyingshuju
            // the config's WishType becomes BrushWishList and the page range inputs are enabled,
            // while the other two wish options are locked. Parse classes not listed here leave the
            // optional tabs hidden.
            switch (this._plan.Task.ParseClass)
            {
                // These parse classes cannot use the brush wish list, so its checkbox is disabled.
                case "Parse1688":
                case "ParseEbay":
                    rbWish3.Enabled = false;
                    break;
                case "ParseWizard":
                    stBrush.Visible = true;
                    break;
                case "ParseDratarapro":
                    tabLogin.Visible = rbWish3.Checked = true;
                    rbWish1.Enabled = rbWish2.Enabled = false; 
                    break;
                case "ParseHaiyingshuju":
                    superTabHaiying.Visible = rbWish3.Checked = true;
                   rbWish1.Enabled = rbWish2.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Opens the HttpPostGet dialog and reads a cookie string from its Tag. When the dialog
        /// closes with any result other than OK and the Tag holds non-blank text, that text
        /// replaces the cookie box; otherwise the box is left unchanged.
        /// </summary>
        void btnGetCookie_Click(object sender, EventArgs e)
        {
            using (var f = new HttpPostGet())
            {
                if (f.ShowDialog() == DialogResult.OK) return;
                var cookie = f.Tag as string;
                if (string.IsNullOrWhiteSpace(cookie)) return;
                txtCookies.Text = cookie;
            }
        }

        /// <summary>
        /// Resets the watermark box to a fixed placeholder text.
        /// </summary>
        void btnDelWatermark_Click(object sender, EventArgs e)
        {
            txtWatermark.Text = "无";
        }

        /// <summary>
        /// Only shows an information box; no setting is changed.
        /// </summary>
        void btnAddWatermark_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.MessageBoxEx.Show("未上线，请期待后续版本,谢谢关注.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Builds the translation combo's rows from TranslateTypeEnum, keeping only the Ids listed
        /// in the licence setting. For TranslateType 1,3 the filter becomes Id in(1,3).
        /// </summary>
        private void FillFormControl()
        {
            var translateDt = RobotCommon.EnumUtil.Enum2Table<TranslateTypeEnum>();
            translateDt.TableName = "Transelate";


            string typeIds = RobotCommon.AppUtil.Instance.TranslateType;
            // An empty setting becomes -1 so the filter stays a valid IN expression; it then keeps
            // only a row whose Id is -1, which leaves the list empty unless the enum has such a
            // member.
            if (string.IsNullOrWhiteSpace(typeIds)) typeIds = "-1";

            DataView dv = new DataView();
            dv.Table = translateDt;
            dv.RowFilter = string.Format("Id in({0})", typeIds);

            // ToTable copies the filtered rows into a new table, so the combo is bound to the
            // filtered result and not to the full enum table.
            cboTranselate.DataSource = dv.ToTable();
        }

        /// <summary>
        /// Selects all text only when exactly Ctrl+A is pressed; Ctrl+Shift+A and other
        /// combinations fail the equality test and are ignored. The sender is cast so one handler
        /// serves both the cookie and buy-account boxes.
        /// </summary>
        void txtCookies_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != (Keys.A | Keys.Control)) return;
            TextBoxX txt = sender as TextBoxX;
            if (txt == null) return;
            txt.SelectAll();
        }

        /// <summary>
        /// Checks the image URL when the box loses focus, and empty text passes. The pattern is
        /// unanchored and needs http or https followed by at least one dot-separated name before a
        /// final name, so a host without a dot fails. On failure a message is shown and focus is
        /// sent back, with the text left as typed.
        /// </summary>
        void txtImageUrl_LostFocus(object sender, EventArgs e)
        {
            string imageUrl = txtImageUrl.Text.Trim();
            if (string.IsNullOrEmpty(imageUrl)) return;
            if (Regex.IsMatch(imageUrl, @"http(s)?://([\w-]+\.)+[\w-]+(\[\w-.\?%&=]*)?")) return;

            MessageBox.Show("地址格式有误，请重新输入。http://www 或者 https://www 开始", "提示");
            txtImageUrl.Focus();
        }

        /// <summary>
        /// Empties both the tree and the config's UrlBeginsList, then SetUrlCount drops the count
        /// from the panel title.
        /// </summary>
        void btnClearUrl_Click(object sender, EventArgs e)
        {
            listBeginUrl.BeginUpdate();
            var config = _plan.Task;
            if (config == null) return;
            listBeginUrl.Nodes.Clear();
            config.UrlBeginsList.Clear();
            listBeginUrl.EndUpdate();
            SetUrlCount();
        }

        /// <summary>
        /// Recomputes the config's WishType from all three boxes. Later checks win, so with rbWish1
        /// and rbWish3 both checked the result is BrushWishList; with none checked it is 0.
        /// </summary>
        private void SelectWishType()
        {
            var config = _plan.Task;
            if (config == null) return;
            config.WishType = 0;
            if (rbWish1.Checked) config.WishType = (int)EnumWishType.SensibleWishList;
            if (rbWish2.Checked) config.WishType = (int)EnumWishType.EnormousWishList;
            if (rbWish3.Checked) config.WishType = (int)EnumWishType.BrushWishList;

            // The page start and end inputs apply only to the enormous and brush wish lists, so
            // they are disabled for the sensible list or for 0.
            txtPageE.Enabled =txtPageS.Enabled = config.WishType == (int)EnumWishType.EnormousWishList || config.WishType == (int)EnumWishType.BrushWishList;
        }
        /// <summary>
        /// rbBrush1 selects the sensible wish list; any other state, including neither box checked,
        /// selects the enormous list. This needs a non-null BrushSetting, which the constructor
        /// ensures.
        /// </summary>
        private void SelectBrushType()
        {
            var config = _plan.Task;
            if (config == null) return;
            config.BrushSetting.WishType = rbBrush1.Checked ? EnumWishType.SensibleWishList : EnumWishType.EnormousWishList;
        }

        /// <summary>
        /// Starts from Default and applies the boxes in order, so the last checked one wins: with
        /// ckLz and ckExcel both checked the result is Excel, and a checked ckDefault overrides all
        /// the others.
        /// </summary>
        private void SelectFileType()
        {
            var config = _plan.Task;
            if (config == null) return;
            config.FileType = EnumFileType.Default;
            if (ckLz.Checked) config.FileType = EnumFileType.Lz;
            if (ckCsv.Checked) config.FileType = EnumFileType.Csv;
            if (ckExcel.Checked) config.FileType = EnumFileType.Excel;
            if (ckDefault.Checked) config.FileType = EnumFileType.Default;
        }

        /// <summary>
        /// Double-clicking a node behaves like the edit button and acts on the selected node.
        /// </summary>
        void listBeginUrl_NodeDoubleClick(object sender, TreeNodeMouseEventArgs e)
        {
            btnEditUrl_Click(null, null);
        }

        void btnAddUrl_Click(object sender, EventArgs e)
        {
            EditBeginUrl();
        }

        /// <summary>
        /// Edits only when a node is selected and its Tag holds a UrlBegin.
        /// </summary>
        void btnEditUrl_Click(object sender, EventArgs e)
        {
            var node = listBeginUrl.SelectedNode;
            if (node == null) return;
            var url = node.Tag as UrlBegin;
            if (url == null) return;
            EditBeginUrl(url);
        }

        /// <summary>
        /// Opens UrlAddFrm, empty for adding or filled with url for editing, and on OK merges the
        /// returned list into the tree. Returned entries come first, and existing nodes whose Id is
        /// not returned are appended in tree order, so an edit replaces the entry with the same Id.
        /// Example: with tree A, B, editing B returns B2 with B's Id, giving B2 then A, so the
        /// edited address moves to the top.
        /// </summary>
        void EditBeginUrl(UrlBegin url = null)
        {
            var config = _plan.Task;
            if (config == null) return;
            List<UrlBegin> temp;
            using (var frm = new UrlAddFrm(url))
            {
                if (!(frm.ShowDialog() == DialogResult.OK)) return;
                temp = frm.Tag as List<UrlBegin>;
            }
            if (temp == null) return;
            // Tracks the Ids already seen, so a node whose Id repeats in the tree is carried over
            // only once.
            var listNodes = new Dictionary<Guid, Node>();
            listBeginUrl.BeginUpdate();
            foreach (Node node in listBeginUrl.Nodes)
            {
                var v = node.Tag as UrlBegin;
                if (v == null) continue;
                if (listNodes.ContainsKey(v.Id)) continue;
                listNodes.Add(v.Id, node);
                if (temp.Exists(j => j.Id == v.Id)) continue;
                temp.Add(v);
            }
            // The tree is rebuilt from the merged list, and each node's Tag keeps its UrlBegin for
            // later editing and deleting.
            listBeginUrl.Nodes.Clear();
            temp.ForEach(v =>
            {
                var node = new Node();
                // Node text shows the start address and the URL type name, and the same text is
                // used as the tooltip.
                node.Text = string.Format("{0},类型:{1}", v.GetBeginUrl(), (UrlBeginType)v.GetUrlType());
                node.ToolTipText = node.Text;
                node.Tag = v;
                listBeginUrl.Nodes.Add(node);
            });
            listBeginUrl.EndUpdate();
            config.UrlBeginsList = temp;
            SetUrlCount();
        }

        /// <summary>
        /// Resets the panel title, then appends the count only when nodes exist: three nodes give
        /// the title with [3], and none gives the plain title.
        /// </summary>
        private void SetUrlCount()
        {
            gpanel.Text = "地址列表";
            var count = listBeginUrl.Nodes.Count;
            if (count <= 0) return;
            gpanel.Text = string.Format("地址列表[{0}]", count);
        }


        /// <summary>
        /// Removes every selected tree node. The selection is copied to a list first so the
        /// removals do not change the collection being walked, and removal works on the root
        /// collection, which is where EditBeginUrl adds all nodes.
        /// </summary>
        void btnDelUrl_Click(object sender, EventArgs e)
        {
            var config = _plan.Task;
            if (config == null) return;
            var listSel = listBeginUrl.SelectedNodes.Cast<Node>().ToList();
            if (listSel.Count == 0) return;
            listBeginUrl.BeginUpdate();
            listSel.ForEach(v =>
            {
                listBeginUrl.Nodes.Remove(v);
                config.UrlBeginsList?.Remove(v.Tag as UrlBegin);
            });
            listBeginUrl.EndUpdate();
            SetUrlCount();
        }

        private string _defaultFilePath = "";
        private string _defaultImgPath = "";

    }
}
