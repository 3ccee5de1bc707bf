/*
 * A modal editor that binds its input controls two-way to one SysUser held in _user, a copy of the
 * caller's, then saves that object when OK is pressed. The constructor builds the controls, loads
 * the organisation list into the combo box and then adds the bindings. The Load handler wires the
 * OK click and the checks that enable OK. On OK, the user name is checked with BSysUser before
 * saving. If the sync box is ticked, a CheckBill built from the same user fields is also written.
 * The cancel button closes the dialog through the designer's DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace RobotSpider.Plugin.UI
{
    /// <summary>
    /// Edits one user record in a fixed-size tool window, centred on its parent and kept out of the
    /// taskbar. The upper panel holds every field bound to the record, and the bottom-docked panel
    /// holds the two check boxes and the two buttons. Values travel from the caller's SysUser into
    /// the private copy, then through the bindings into the controls and back. Nothing reaches
    /// BSysUser or BCheckBill until OK passes the name check. The caller learns the outcome only
    /// through DialogResult after ShowDialog returns.
    /// </summary>
    public class UserPrivilegeEditFrm : Office2007Form
    {
        /// <summary>
        /// Every bound control writes into this object. It is a copy of the caller's instance, or a
        /// new SysUser when none is passed, so Cancel leaves the caller's object as it was. Because
        /// the bindings use OnPropertyChanged, values land here as each control changes.
        /// </summary>
        private readonly SysUser _user;
        private PanelEx panelFir;
        private PanelEx panelEx1;
        /// <summary>
        /// The designer gives this button no DialogResult, so the dialog closes on OK only when
        /// btnOk_Click sets DialogResult itself.
        /// </summary>
        private ButtonX btnOk;
        /// <summary>
        /// This button is also the form's CancelButton, so pressing Esc closes the dialog with
        /// Cancel as well.
        /// </summary>
        private ButtonX buttonX2;
        private LabelX labelX1;
        /// <summary>
        /// Shows only the date in yyyy-MM-dd form, but the bound LimitTime receives the control's
        /// full Value, including its time part.
        /// </summary>
        private DateTimeInput dtEnd;
        private LabelX labelX2;
        private DateTimeInput dtBegin;
        private LabelX labelX3;
        private TextBoxX txtIpAddress;
        private TextBoxX txtUserState;
        private LabelX lbUserState;
        private LabelX labelX5;
        private TextBoxX txtUserId;
        private LabelX labelX6;
        private TextBoxX txtPassword;
        private LabelX labelX7;
        private TextBoxX txtUserName;
        private LabelX labelX8;
        /// <summary>
        /// DropDownList style limits the choice to the queried organisations; each item shows
        /// OrgName and supplies GuidId as its value.
        /// </summary>
        private ComboBoxEx cboOrg;
        private LabelX labelX9;
        /// <summary>
        /// Read-only, so this bound box only displays Creator. The same holds for txtCreateTime,
        /// whose CreateTime value is formatted into text because formatting is enabled on the
        /// binding.
        /// </summary>
        private TextBoxX txtCreator;
        private LabelX labelX10;
        private TextBoxX txtRemark;
        private LabelX labelX11;
        private TextBoxX txtCreateTime;
        private LabelX labelX12;
        /// <summary>
        /// Limited only by MinValue 0. It steps by 1, and the F0 format shows whole numbers.
        /// txtTagCount and txtMkMax are set up the same way.
        /// </summary>
        private DoubleInput txtMaxCount;
        /// <summary>
        /// Free text bound to WishType; its watermark lists codes 1 to 3, but this form does not
        /// check the entry against them. txtTranselate works the same way for TranslateType.
        /// </summary>
        private TextBoxX txtWishType;
        private LabelX labelX13;
        private CheckBoxX ckIsDownImge;
        private DoubleInput txtTagCount;
        private LabelX labelX14;
        private CheckBoxX ckIsSplitTag;
        private CheckBoxX ckIsTranslate;
        /// <summary>
        /// Sits in the bottom panel beside the buttons, yet it is bound to IsRegister like the
        /// check boxes in the upper panel.
        /// </summary>
        private CheckBoxX ckIsRegister;
        /// <summary>
        /// Not bound to _user; it is read only in btnOk_Click to decide whether to write the
        /// billing record.
        /// </summary>
        private CheckBoxX chTb;
        private DoubleInput txtMkMax;
        private LabelX labelX15;
        private TextBoxX txtTranselate;
        private LabelX labelX16;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first because every later line touches its controls. The
        /// combo's DataSource is set before BindFormControl so the OrgGuid binding can match an
        /// item. OK starts enabled only for an existing user; for a new one it waits for
        /// txtUserName_TextChanged. The status code label and box show only when the logged-in
        /// user's name equals the fixed value.
        /// </summary>
        public UserPrivilegeEditFrm(SysUser user = null)
        {
            this.InitializeComponent();
            // The Load handler is attached here, but it runs only when the form is first shown, so
            // the OK and TextChanged wiring happens after construction has finished.
            this.Load += this.UserPrivilegeEditFrm_Load;
            // A null argument yields a fresh SysUser, so the form always has an object to bind.
            _user = user?.Clone() ?? new SysUser();
            // Because the TextChanged handlers are attached only in Load, this starting state
            // holds until the user first edits the name or password.
            btnOk.Enabled = (user != null);
            // The list is queried with the logged-in user's OrgGuid, and only the organisations it
            // returns can be chosen for the edited user.
            cboOrg.DataSource = BSysOrg.Instance.Query(RobotCommon.UserInfo.OrgGuid);
            BindFormControl(_user);
            // The chained assignment shows or hides the label and its box together.
            lbUserState.Visible = txtUserState.Visible = RobotCommon.UserInfo.UserName == "sample_admin";
        }

        /// <summary>
        /// Both text boxes share one handler, so editing either field rechecks the pair together.
        /// </summary>
        private void UserPrivilegeEditFrm_Load(object sender, System.EventArgs e)
        {

            btnOk.Click += this.btnOk_Click;
            txtUserName.TextChanged += this.txtUserName_TextChanged;
            // The password box shares the name box's handler, so a change to either field runs the
            // same both-fields check.
            this.txtPassword.TextChanged += txtUserName_TextChanged;
        }

        /// <summary>
        /// OK is enabled only when both fields hold non-whitespace text. For example, name "a" with
        /// password "  " leaves it disabled.
        /// </summary>
        private void txtUserName_TextChanged(object sender, System.EventArgs e)
        {
            btnOk.Enabled =
                !string.IsNullOrWhiteSpace(this.txtUserName.Text) &&
                !string.IsNullOrWhiteSpace(this.txtPassword.Text);
        }

        /// <summary>
        /// Each control pushes its value into obj as it changes. The check boxes bind CheckValue,
        /// which the designer maps to "1" and "0", so the IsDownImg, IsSplitTag, IsTranslate and
        /// IsRegister properties receive those strings. The combo writes the selected item's GuidId
        /// into OrgGuid.
        /// </summary>
        private void BindFormControl(SysUser obj)
        {
            // Every binding passes formattingEnabled true, so values are converted between the
            // property's type and the control's property. Examples are DateTime to text for
            // CreateTime and numbers to Value for the DoubleInputs.
            txtUserName.DataBindings.Add(new Binding("Text", obj, "UserName", true, DataSourceUpdateMode.OnPropertyChanged));
            txtPassword.DataBindings.Add(new Binding("Text", obj, "Password", true, DataSourceUpdateMode.OnPropertyChanged));
            dtBegin.DataBindings.Add(new Binding("Value", obj, "BeginTime", true, DataSourceUpdateMode.OnPropertyChanged));
            dtEnd.DataBindings.Add(new Binding("Value", obj, "LimitTime", true, DataSourceUpdateMode.OnPropertyChanged));
            txtIpAddress.DataBindings.Add(new Binding("Text", obj, "IpAddress", true, DataSourceUpdateMode.OnPropertyChanged));
            // This binding stays active while the box is hidden, so UserState is still loaded and
            // written for other users.
            txtUserState.DataBindings.Add(new Binding("Text", obj, "UserState", true, DataSourceUpdateMode.OnPropertyChanged));
            txtUserId.DataBindings.Add(new Binding("Text", obj, "UserId", true, DataSourceUpdateMode.OnPropertyChanged));
            txtCreator.DataBindings.Add(new Binding("Text", obj, "Creator", true, DataSourceUpdateMode.OnPropertyChanged));
            txtCreateTime.DataBindings.Add(new Binding("Text", obj, "CreateTime", true, DataSourceUpdateMode.OnPropertyChanged));
            txtRemark.DataBindings.Add(new Binding("Text", obj, "Remark", true, DataSourceUpdateMode.OnPropertyChanged));
            cboOrg.DataBindings.Add(new Binding("SelectedValue", obj, "OrgGuid", true, DataSourceUpdateMode.OnPropertyChanged));
            txtMaxCount.DataBindings.Add(new Binding("Value", obj, "MaxCount", true, DataSourceUpdateMode.OnPropertyChanged));
            txtWishType.DataBindings.Add(new Binding("Text", obj, "WishType", true, DataSourceUpdateMode.OnPropertyChanged));

            ckIsDownImge.DataBindings.Add(new Binding("CheckValue", obj, "IsDownImg", true, DataSourceUpdateMode.OnPropertyChanged));
            txtTagCount.DataBindings.Add(new Binding("Value", obj, "TagCount", true, DataSourceUpdateMode.OnPropertyChanged));
            ckIsSplitTag.DataBindings.Add(new Binding("CheckValue", obj, "IsSplitTag", true, DataSourceUpdateMode.OnPropertyChanged));
            ckIsTranslate.DataBindings.Add(new Binding("CheckValue", obj, "IsTranslate", true, DataSourceUpdateMode.OnPropertyChanged));
            ckIsRegister.DataBindings.Add(new Binding("CheckValue", obj, "IsRegister", true, DataSourceUpdateMode.OnPropertyChanged));
            txtMkMax.DataBindings.Add(new Binding("Value", obj, "MkMax", true, DataSourceUpdateMode.OnPropertyChanged));
            txtTranselate.DataBindings.Add(new Binding("Text", obj, "TranslateType", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// When Check returns false, the method shows a message, focuses the name box and returns
        /// without setting DialogResult, so the dialog stays open. The user is saved before the
        /// billing record, so an exception from EditObject comes after Edit has already run.
        /// Limittime joins BeginTime and LimitTime in yyyy.MM.dd form with a hyphen between them.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!BSysUser.Instanse.Check(_user.UserName, _user.Id))
            {
                // The message tells the user that the name already exists and asks for a new one.
                MessageBoxEx.Show("用户名已经存在请重新输入.");
                txtUserName.Focus();
                return;
            }
            // The same Edit call handles both a new user and an existing one; this method does not
            // tell them apart.
            BSysUser.Instanse.Edit(_user);
            if (chTb.Checked)
            {
                // The bill's UserId receives the login name rather than the UserId property,
                // VerType is always the same fixed string, and the remark is carried over as Memo.
                BCheckBill.Instanse.EditObject(new CheckBill()
                {
                    UserId = _user.UserName,
                    Limittime = $"{_user.BeginTime.ToString("yyyy.MM.dd")}-{_user.LimitTime.ToString("yyyy.MM.dd")}",
                    VerType = "流量版",
                    Memo = _user.Remark
                });
            }
            // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The designer's components container is released only on an explicit dispose; the base
        /// class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal releases the container; a finalizer call passes false and
            // goes straight to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPrivilegeEditFrm));
            panelFir = new PanelEx();
            txtMkMax = new DoubleInput();
            labelX15 = new LabelX();
            ckIsTranslate = new CheckBoxX();
            ckIsSplitTag = new CheckBoxX();
            txtTagCount = new DoubleInput();
            labelX14 = new LabelX();
            ckIsDownImge = new CheckBoxX();
            txtWishType = new TextBoxX();
            labelX13 = new LabelX();
            txtMaxCount = new DoubleInput();
            labelX12 = new LabelX();
            txtCreateTime = new TextBoxX();
            labelX11 = new LabelX();
            txtRemark = new TextBoxX();
            labelX10 = new LabelX();
            txtCreator = new TextBoxX();
            labelX9 = new LabelX();
            cboOrg = new ComboBoxEx();
            labelX8 = new LabelX();
            txtPassword = new TextBoxX();
            labelX7 = new LabelX();
            txtUserName = new TextBoxX();
            labelX6 = new LabelX();
            txtUserId = new TextBoxX();
            labelX5 = new LabelX();
            txtUserState = new TextBoxX();
            lbUserState = new LabelX();
            txtIpAddress = new TextBoxX();
            labelX3 = new LabelX();
            dtEnd = new DateTimeInput();
            labelX2 = new LabelX();
            dtBegin = new DateTimeInput();
            labelX1 = new LabelX();
            panelEx1 = new PanelEx();
            chTb = new CheckBoxX();
            ckIsRegister = new CheckBoxX();
            buttonX2 = new ButtonX();
            btnOk = new ButtonX();
            txtTranselate = new TextBoxX();
            labelX16 = new LabelX();
            panelFir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtMkMax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTagCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMaxCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtBegin).BeginInit();
            panelEx1.SuspendLayout();
            this.SuspendLayout();
            // panelFir
            panelFir.CanvasColor = System.Drawing.SystemColors.Control;
            panelFir.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelFir.Controls.Add(txtTranselate);
            panelFir.Controls.Add(labelX16);
            panelFir.Controls.Add(txtMkMax);
            panelFir.Controls.Add(labelX15);
            panelFir.Controls.Add(ckIsTranslate);
            panelFir.Controls.Add(ckIsSplitTag);
            panelFir.Controls.Add(txtTagCount);
            panelFir.Controls.Add(labelX14);
            panelFir.Controls.Add(ckIsDownImge);
            panelFir.Controls.Add(txtWishType);
            panelFir.Controls.Add(labelX13);
            panelFir.Controls.Add(txtMaxCount);
            panelFir.Controls.Add(labelX12);
            panelFir.Controls.Add(txtCreateTime);
            panelFir.Controls.Add(labelX11);
            panelFir.Controls.Add(txtRemark);
            panelFir.Controls.Add(labelX10);
            panelFir.Controls.Add(txtCreator);
            panelFir.Controls.Add(labelX9);
            panelFir.Controls.Add(cboOrg);
            panelFir.Controls.Add(labelX8);
            panelFir.Controls.Add(txtPassword);
            panelFir.Controls.Add(labelX7);
            panelFir.Controls.Add(txtUserName);
            panelFir.Controls.Add(labelX6);
            panelFir.Controls.Add(txtUserId);
            panelFir.Controls.Add(labelX5);
            panelFir.Controls.Add(txtUserState);
            panelFir.Controls.Add(lbUserState);
            panelFir.Controls.Add(txtIpAddress);
            panelFir.Controls.Add(labelX3);
            panelFir.Controls.Add(dtEnd);
            panelFir.Controls.Add(labelX2);
            panelFir.Controls.Add(dtBegin);
            panelFir.Controls.Add(labelX1);
            panelFir.DisabledBackColor = System.Drawing.Color.Empty;
            panelFir.Location = new System.Drawing.Point(0, 12);
            panelFir.Name = "panelFir";
            panelFir.Size = new System.Drawing.Size(458, 331);
            panelFir.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelFir.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelFir.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelFir.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelFir.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelFir.Style.GradientAngle = 90;
            panelFir.TabIndex = 1;
            // txtMkMax
            txtMkMax.BackgroundStyle.Class = "DateTimeInputBackground";
            txtMkMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtMkMax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtMkMax.DisplayFormat = "F0";
            txtMkMax.Increment = 1;
            txtMkMax.Location = new System.Drawing.Point(81, 249);
            txtMkMax.MinValue = 0;
            txtMkMax.Name = "txtMkMax";
            txtMkMax.ShowUpDown = true;
            txtMkMax.Size = new System.Drawing.Size(150, 21);
            txtMkMax.TabIndex = 29;
            txtMkMax.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMkMax.WatermarkText = "支持100的倍数";
            // labelX15
            labelX15.AutoSize = true;
            labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX15.Location = new System.Drawing.Point(7, 249);
            labelX15.Name = "labelX15";
            labelX15.Size = new System.Drawing.Size(68, 18);
            labelX15.TabIndex = 28;
            labelX15.Text = "米库最大量";
            // ckIsTranslate
            ckIsTranslate.AutoSize = true;
            ckIsTranslate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ckIsTranslate.CheckValue = "0";
            ckIsTranslate.CheckValueChecked = "1";
            ckIsTranslate.CheckValueUnchecked = "0";
            ckIsTranslate.Location = new System.Drawing.Point(296, 225);
            ckIsTranslate.Name = "ckIsTranslate";
            ckIsTranslate.Size = new System.Drawing.Size(101, 18);
            ckIsTranslate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ckIsTranslate.TabIndex = 27;
            ckIsTranslate.Text = "开启实时翻译";
            // ckIsSplitTag
            ckIsSplitTag.AutoSize = true;
            ckIsSplitTag.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ckIsSplitTag.CheckValue = "0";
            ckIsSplitTag.CheckValueChecked = "1";
            ckIsSplitTag.CheckValueUnchecked = "0";
            ckIsSplitTag.Location = new System.Drawing.Point(81, 225);
            ckIsSplitTag.Name = "ckIsSplitTag";
            ckIsSplitTag.Size = new System.Drawing.Size(101, 18);
            ckIsSplitTag.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ckIsSplitTag.TabIndex = 26;
            ckIsSplitTag.Text = "开启标签分词";
            // txtTagCount
            txtTagCount.BackgroundStyle.Class = "DateTimeInputBackground";
            txtTagCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTagCount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtTagCount.DisplayFormat = "F0";
            txtTagCount.Increment = 1;
            txtTagCount.Location = new System.Drawing.Point(296, 200);
            txtTagCount.MinValue = 0;
            txtTagCount.Name = "txtTagCount";
            txtTagCount.ShowUpDown = true;
            txtTagCount.Size = new System.Drawing.Size(150, 21);
            txtTagCount.TabIndex = 25;
            txtTagCount.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtTagCount.WatermarkText = "默认10";
            // labelX14
            labelX14.AutoSize = true;
            labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX14.Location = new System.Drawing.Point(222, 201);
            labelX14.Name = "labelX14";
            labelX14.Size = new System.Drawing.Size(68, 18);
            labelX14.TabIndex = 24;
            labelX14.Text = "最大标签数";
            // ckIsDownImge
            ckIsDownImge.AutoSize = true;
            ckIsDownImge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ckIsDownImge.CheckValue = "0";
            ckIsDownImge.CheckValueChecked = "1";
            ckIsDownImge.CheckValueUnchecked = "0";
            ckIsDownImge.Location = new System.Drawing.Point(81, 201);
            ckIsDownImge.Name = "ckIsDownImge";
            ckIsDownImge.Size = new System.Drawing.Size(101, 18);
            ckIsDownImge.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ckIsDownImge.TabIndex = 23;
            ckIsDownImge.Text = "允许下载图片";
            // txtWishType
            txtWishType.Border.Class = "TextBoxBorder";
            txtWishType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtWishType.Location = new System.Drawing.Point(296, 173);
            txtWishType.Name = "txtWishType";
            txtWishType.PreventEnterBeep = true;
            txtWishType.Size = new System.Drawing.Size(150, 21);
            txtWishType.TabIndex = 22;
            txtWishType.WatermarkText = "1=单品;2=店铺;3=关键词";
            // labelX13
            labelX13.AutoSize = true;
            labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX13.Location = new System.Drawing.Point(235, 174);
            labelX13.Name = "labelX13";
            labelX13.Size = new System.Drawing.Size(56, 18);
            labelX13.TabIndex = 21;
            labelX13.Text = "采集类型";
            // txtMaxCount
            txtMaxCount.BackgroundStyle.Class = "DateTimeInputBackground";
            txtMaxCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtMaxCount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            txtMaxCount.DisplayFormat = "F0";
            txtMaxCount.Increment = 1;
            txtMaxCount.Location = new System.Drawing.Point(81, 173);
            txtMaxCount.MinValue = 0;
            txtMaxCount.Name = "txtMaxCount";
            txtMaxCount.ShowUpDown = true;
            txtMaxCount.Size = new System.Drawing.Size(150, 21);
            txtMaxCount.TabIndex = 20;
            txtMaxCount.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtMaxCount.WatermarkText = "支持100的倍数";
            // labelX12
            labelX12.AutoSize = true;
            labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX12.Location = new System.Drawing.Point(7, 174);
            labelX12.Name = "labelX12";
            labelX12.Size = new System.Drawing.Size(68, 18);
            labelX12.TabIndex = 19;
            labelX12.Text = "最大采集量";
            // txtCreateTime
            txtCreateTime.Border.Class = "TextBoxBorder";
            txtCreateTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtCreateTime.Location = new System.Drawing.Point(296, 119);
            txtCreateTime.Name = "txtCreateTime";
            txtCreateTime.PreventEnterBeep = true;
            txtCreateTime.ReadOnly = true;
            txtCreateTime.Size = new System.Drawing.Size(150, 21);
            txtCreateTime.TabIndex = 15;
            // labelX11
            labelX11.AutoSize = true;
            labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX11.Location = new System.Drawing.Point(238, 120);
            labelX11.Name = "labelX11";
            labelX11.Size = new System.Drawing.Size(56, 18);
            labelX11.TabIndex = 14;
            labelX11.Text = "创建时间";
            // txtRemark
            txtRemark.Border.Class = "TextBoxBorder";
            txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtRemark.Location = new System.Drawing.Point(81, 276);
            txtRemark.Multiline = true;
            txtRemark.Name = "txtRemark";
            txtRemark.PreventEnterBeep = true;
            txtRemark.Size = new System.Drawing.Size(365, 47);
            txtRemark.TabIndex = 33;
            // labelX10
            labelX10.AutoSize = true;
            labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX10.Location = new System.Drawing.Point(43, 276);
            labelX10.Name = "labelX10";
            labelX10.Size = new System.Drawing.Size(31, 18);
            labelX10.TabIndex = 32;
            labelX10.Text = "备注";
            // txtCreator
            txtCreator.Border.Class = "TextBoxBorder";
            txtCreator.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtCreator.Location = new System.Drawing.Point(81, 119);
            txtCreator.Name = "txtCreator";
            txtCreator.PreventEnterBeep = true;
            txtCreator.ReadOnly = true;
            txtCreator.Size = new System.Drawing.Size(150, 21);
            txtCreator.TabIndex = 13;
            // labelX9
            labelX9.AutoSize = true;
            labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX9.Location = new System.Drawing.Point(31, 120);
            labelX9.Name = "labelX9";
            labelX9.Size = new System.Drawing.Size(44, 18);
            labelX9.TabIndex = 12;
            labelX9.Text = "创建人";
            // cboOrg
            cboOrg.DisplayMember = "OrgName";
            cboOrg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            cboOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboOrg.FormattingEnabled = true;
            cboOrg.ItemHeight = 15;
            cboOrg.Location = new System.Drawing.Point(81, 37);
            cboOrg.Name = "cboOrg";
            cboOrg.Size = new System.Drawing.Size(365, 21);
            cboOrg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            cboOrg.TabIndex = 5;
            cboOrg.ValueMember = "GuidId";
            // labelX8
            labelX8.AutoSize = true;
            labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX8.Location = new System.Drawing.Point(19, 38);
            labelX8.Name = "labelX8";
            labelX8.Size = new System.Drawing.Size(56, 18);
            labelX8.TabIndex = 4;
            labelX8.Text = "所属公司";
            // txtPassword
            txtPassword.Border.Class = "TextBoxBorder";
            txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtPassword.Location = new System.Drawing.Point(81, 146);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.PreventEnterBeep = true;
            txtPassword.Size = new System.Drawing.Size(150, 21);
            txtPassword.TabIndex = 17;
            txtPassword.WatermarkText = "系统密码输入";
            // labelX7
            labelX7.AutoSize = true;
            labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX7.Location = new System.Drawing.Point(44, 147);
            labelX7.Name = "labelX7";
            labelX7.Size = new System.Drawing.Size(31, 18);
            labelX7.TabIndex = 16;
            labelX7.Text = "密码";
            // txtUserName
            txtUserName.Border.Class = "TextBoxBorder";
            txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtUserName.Location = new System.Drawing.Point(81, 11);
            txtUserName.Name = "txtUserName";
            txtUserName.PreventEnterBeep = true;
            txtUserName.Size = new System.Drawing.Size(150, 21);
            txtUserName.TabIndex = 1;
            txtUserName.WatermarkText = "用于登录系统";
            // labelX6
            labelX6.AutoSize = true;
            labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX6.Location = new System.Drawing.Point(13, 12);
            labelX6.Name = "labelX6";
            labelX6.Size = new System.Drawing.Size(62, 18);
            labelX6.TabIndex = 0;
            labelX6.Text = "用户名(*)";
            // txtUserId
            txtUserId.Border.Class = "TextBoxBorder";
            txtUserId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtUserId.Location = new System.Drawing.Point(296, 11);
            txtUserId.Name = "txtUserId";
            txtUserId.PreventEnterBeep = true;
            txtUserId.Size = new System.Drawing.Size(150, 21);
            txtUserId.TabIndex = 3;
            // labelX5
            labelX5.AutoSize = true;
            labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX5.Location = new System.Drawing.Point(238, 12);
            labelX5.Name = "labelX5";
            labelX5.Size = new System.Drawing.Size(56, 18);
            labelX5.TabIndex = 2;
            labelX5.Text = "真实姓名";
            // txtUserState
            txtUserState.Border.Class = "TextBoxBorder";
            txtUserState.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtUserState.Location = new System.Drawing.Point(296, 146);
            txtUserState.Name = "txtUserState";
            txtUserState.PreventEnterBeep = true;
            txtUserState.Size = new System.Drawing.Size(150, 21);
            txtUserState.TabIndex = 18;
            txtUserState.WatermarkText = "状态码区别用户";
            // lbUserState
            lbUserState.AutoSize = true;
            lbUserState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lbUserState.Location = new System.Drawing.Point(248, 147);
            lbUserState.Name = "lbUserState";
            lbUserState.Size = new System.Drawing.Size(44, 18);
            lbUserState.TabIndex = 18;
            lbUserState.Text = "状态码";
            // txtIpAddress
            txtIpAddress.Border.Class = "TextBoxBorder";
            txtIpAddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtIpAddress.Location = new System.Drawing.Point(81, 92);
            txtIpAddress.Name = "txtIpAddress";
            txtIpAddress.PreventEnterBeep = true;
            txtIpAddress.Size = new System.Drawing.Size(365, 21);
            txtIpAddress.TabIndex = 11;
            txtIpAddress.WatermarkText = "输入对外IP，可以不输入";
            // labelX3
            labelX3.AutoSize = true;
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new System.Drawing.Point(31, 93);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(44, 18);
            labelX3.TabIndex = 10;
            labelX3.Text = "授权IP";
            // dtEnd
            dtEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            dtEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtEnd.ButtonDropDown.Visible = true;
            dtEnd.CustomFormat = "yyyy-MM-dd";
            dtEnd.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtEnd.IsPopupCalendarOpen = false;
            dtEnd.Location = new System.Drawing.Point(230, 64);
            dtEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.HighlightText;
            dtEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtEnd.MonthCalendar.DisplayMonth = new System.DateTime(2015, 10, 1, 0, 0, 0, 0);
            dtEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtEnd.MonthCalendar.TodayButtonVisible = true;
            dtEnd.Name = "dtEnd";
            dtEnd.Size = new System.Drawing.Size(129, 21);
            dtEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            dtEnd.TabIndex = 9;
            dtEnd.Value = new System.DateTime(2015, 10, 29, 17, 15, 57, 0);
            // labelX2
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            labelX2.Location = new System.Drawing.Point(216, 64);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(11, 21);
            labelX2.TabIndex = 8;
            labelX2.Text = "~";
            // dtBegin
            dtBegin.BackgroundStyle.Class = "DateTimeInputBackground";
            dtBegin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtBegin.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            dtBegin.ButtonDropDown.Visible = true;
            dtBegin.CustomFormat = "yyyy-MM-dd";
            dtBegin.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            dtBegin.IsPopupCalendarOpen = false;
            dtBegin.Location = new System.Drawing.Point(81, 64);
            dtBegin.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtBegin.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            dtBegin.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtBegin.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtBegin.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            dtBegin.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtBegin.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.HighlightText;
            dtBegin.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtBegin.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtBegin.MonthCalendar.DisplayMonth = new System.DateTime(2015, 10, 1, 0, 0, 0, 0);
            dtBegin.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            dtBegin.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtBegin.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            dtBegin.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dtBegin.MonthCalendar.TodayButtonVisible = true;
            dtBegin.Name = "dtBegin";
            dtBegin.Size = new System.Drawing.Size(129, 21);
            dtBegin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            dtBegin.TabIndex = 7;
            dtBegin.Value = new System.DateTime(2015, 10, 29, 17, 15, 57, 0);
            // labelX1
            labelX1.AutoSize = true;
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(31, 65);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(44, 18);
            labelX1.TabIndex = 6;
            labelX1.Text = "有效期";
            // panelEx1
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(chTb);
            panelEx1.Controls.Add(ckIsRegister);
            panelEx1.Controls.Add(buttonX2);
            panelEx1.Controls.Add(btnOk);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelEx1.Location = new System.Drawing.Point(0, 349);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(458, 39);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            // chTb
            chTb.AutoSize = true;
            chTb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            chTb.CheckValue = "0";
            chTb.CheckValueChecked = "1";
            chTb.CheckValueUnchecked = "0";
            chTb.Location = new System.Drawing.Point(179, 10);
            chTb.Name = "chTb";
            chTb.Size = new System.Drawing.Size(76, 18);
            chTb.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            chTb.TabIndex = 1;
            chTb.Text = "同步对账";
            // ckIsRegister
            ckIsRegister.AutoSize = true;
            ckIsRegister.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ckIsRegister.CheckValue = "0";
            ckIsRegister.CheckValueChecked = "1";
            ckIsRegister.CheckValueUnchecked = "0";
            ckIsRegister.Location = new System.Drawing.Point(81, 10);
            ckIsRegister.Name = "ckIsRegister";
            ckIsRegister.Size = new System.Drawing.Size(101, 18);
            ckIsRegister.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            ckIsRegister.TabIndex = 0;
            ckIsRegister.Text = "启用注册机制";
            // buttonX2
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            buttonX2.Location = new System.Drawing.Point(371, 8);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(75, 23);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonX2.TabIndex = 2;
            buttonX2.Text = "取消";
            // btnOk
            btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnOk.Location = new System.Drawing.Point(290, 8);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            btnOk.TabIndex = 1;
            btnOk.Text = "确定";
            // txtTranselate
            txtTranselate.Border.Class = "TextBoxBorder";
            txtTranselate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtTranselate.Location = new System.Drawing.Point(296, 249);
            txtTranselate.Name = "txtTranselate";
            txtTranselate.PreventEnterBeep = true;
            txtTranselate.Size = new System.Drawing.Size(150, 21);
            txtTranselate.TabIndex = 31;
            txtTranselate.WatermarkText = "1=zh->en,2=en->ru";
            // labelX16
            labelX16.AutoSize = true;
            labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX16.Location = new System.Drawing.Point(235, 250);
            labelX16.Name = "labelX16";
            labelX16.Size = new System.Drawing.Size(56, 18);
            labelX16.TabIndex = 30;
            labelX16.Text = "翻译类型";
            // UserPrivilegeEditFrm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = buttonX2;
            this.ClientSize = new System.Drawing.Size(458, 388);
            this.Controls.Add(panelEx1);
            this.Controls.Add(panelFir);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserPrivilegeEditFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户编辑";
            panelFir.ResumeLayout(false);
            panelFir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtMkMax).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTagCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMaxCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtBegin).EndInit();
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
