/*
 * Edits a scraping task's settings in a modal dialog, saves them, and fetches login cookies
 * through an embedded browser. BindFormControl ties each control two-way to the SpiderConfig
 * properties, so edits reach the object as they are typed, and btnSave_Click then persists the
 * plan that holds it. The cookie flow needs a fixed order: btnGetCheckCode_Click loads the captcha page,
 * the DocumentCompleted handler keeps its cookie and shows only the captcha image, and
 * btnLogin_Click sends that cookie with the typed code and credentials.
 */
using System;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using RobotBLL;
using RobotCommon;

namespace RobotSpider.Plugin.UI
{
    public partial class TaskConfigFrm : Office2007Form
    {
        /// <summary>
        /// Every binding has formatting on and writes back on each property change, so obj is
        /// updated while the user types. Paths such as "ParamSetting.SkuBefore" bind to members of
        /// nested objects, so those sub-objects must already exist when this runs.
        /// </summary>
        void BindFormControl(SpiderConfig obj)
        {
            txtConfigName.DataBindings.Add("Text", obj, "ConfigName", true, DataSourceUpdateMode.OnPropertyChanged);
            dtTakeOffTime.DataBindings.Add("Value", obj, "BeginTime", true, DataSourceUpdateMode.OnPropertyChanged);//开始时间
            dtTimeBegin.DataBindings.Add("Text", obj, "TimeBegin", true, DataSourceUpdateMode.OnPropertyChanged);//限时开始
            dtTimeEnd.DataBindings.Add("Text", obj, "TimeEnd", true, DataSourceUpdateMode.OnPropertyChanged);//限时结束
            txtInterval.DataBindings.Add("Value", obj, "Interval", true, DataSourceUpdateMode.OnPropertyChanged);//间隔时间
            txtDateOffset.DataBindings.Add("Value", obj, "DateOffset", true, DataSourceUpdateMode.OnPropertyChanged);//运送时间
            txtThb.DataBindings.Add("Value", obj, "Thb", true, DataSourceUpdateMode.OnPropertyChanged);//THB费用
            txtkrw.DataBindings.Add("Value", obj, "Krw", true, DataSourceUpdateMode.OnPropertyChanged);//KRW费用
            txtTaxFuelAd.DataBindings.Add("Value", obj, "TaxFuelAd", true, DataSourceUpdateMode.OnPropertyChanged);//Tax/燃料费用
            txtFtpServerIp.DataBindings.Add("Text", obj, "FtpServerIp", true, DataSourceUpdateMode.OnPropertyChanged);//FTP服务器IP和端口
            txtFtpUserId.DataBindings.Add("Text", obj, "FtpUserId", true, DataSourceUpdateMode.OnPropertyChanged);//FTPID
            txtFtpPassword.DataBindings.Add("Text", obj, "FtpPassword", true, DataSourceUpdateMode.OnPropertyChanged);//FTP密码
            txtFtpRemotePath.DataBindings.Add("Text", obj, "FtpRemotePath", true, DataSourceUpdateMode.OnPropertyChanged);//FTP远程文件夹
            txtParseClass.DataBindings.Add("Text", obj, "ParseClass", true, DataSourceUpdateMode.OnPropertyChanged); //解析字段
            txtPageS.DataBindings.Add("Value", obj, "PageBegin", true, DataSourceUpdateMode.OnPropertyChanged);//解析起始页数
            txtPageE.DataBindings.Add("Value", obj, "PageEnd", true, DataSourceUpdateMode.OnPropertyChanged);//解析结束页数
            txtCookies.DataBindings.Add("Text", obj, "Cookies", true, DataSourceUpdateMode.OnPropertyChanged);//Cookies
            chIsClear.DataBindings.Add("Checked", obj, "IsClearData", true, DataSourceUpdateMode.OnPropertyChanged);//是否清空
            sbSaveFile.DataBindings.Add("Value", obj, "IsExportToExcel", true, DataSourceUpdateMode.OnPropertyChanged);//是否导出到文件
            txtSavePath.DataBindings.Add("Text", obj, "SavePath", true, DataSourceUpdateMode.OnPropertyChanged);//路径
            sbtnDown.DataBindings.Add("Value", obj, "IsDownImage", true, DataSourceUpdateMode.OnPropertyChanged);//是否下载图片
            txtImagePath.DataBindings.Add("Text", obj, "ImagePath", true, DataSourceUpdateMode.OnPropertyChanged);//图片路径
            sbtnUrlDeal.DataBindings.Add("Value", obj, "IsDealImageUrl", true, DataSourceUpdateMode.OnPropertyChanged);//是否处理图片地址
            txtImageUrl.DataBindings.Add("Text", obj, "ImageUrlForamt", true, DataSourceUpdateMode.OnPropertyChanged);//图片地址格式
            sbtnSplitTag.DataBindings.Add("Value", obj, "IsSplitTag", true, DataSourceUpdateMode.OnPropertyChanged);//是否拆分sku
            txtFileName.DataBindings.Add("Text", obj, "FileName", true, DataSourceUpdateMode.OnPropertyChanged);//文件名
            chIsSkuFile.DataBindings.Add("Checked", obj, "IsSkuFile", true, DataSourceUpdateMode.OnPropertyChanged);
            sbtnTranslate.DataBindings.Add("Value", obj, "IsTranslate", true, DataSourceUpdateMode.OnPropertyChanged);//是否翻译
            txtAnotherName.DataBindings.Add("Text", obj, "AnotherName", true, DataSourceUpdateMode.OnPropertyChanged);//备注
            ckIsRandomSort.DataBindings.Add("Checked", obj, "IsRandomSort", true, DataSourceUpdateMode.OnPropertyChanged);//随机排序
            txtPSkuBefore.DataBindings.Add("Text", obj, "ParamSetting.ParentSkuBefore", true, DataSourceUpdateMode.OnPropertyChanged);//P_SKU前缀
            txtSkuBefore.DataBindings.Add("Text", obj, "ParamSetting.SkuBefore", true, DataSourceUpdateMode.OnPropertyChanged); //Sku前缀
            txtSkuBehind.DataBindings.Add("Text", obj, "ParamSetting.SkuBehind", true, DataSourceUpdateMode.OnPropertyChanged);//Sku后缀
            txtBrand.DataBindings.Add("Text", obj, "ParamSetting.Brand", true, DataSourceUpdateMode.OnPropertyChanged);//商城后台 - Brand
            txtQuantity.DataBindings.Add("Text", obj, "ParamSetting.Quantity", true, DataSourceUpdateMode.OnPropertyChanged);//商城后台 - Quantity
            txtShipping.DataBindings.Add("Text", obj, "ParamSetting.Shipping", true, DataSourceUpdateMode.OnPropertyChanged);//商城后台 - Shipping
            txtMinTime.DataBindings.Add("Text", obj, "ParamSetting.MinTime", true, DataSourceUpdateMode.OnPropertyChanged);//商城后台 - Shipping Time(Min)
            txtMaxTime.DataBindings.Add("Text", obj, "ParamSetting.MaxTime", true, DataSourceUpdateMode.OnPropertyChanged);//商城后台 - Shipping Time(Max)
            txtMsrp.DataBindings.Add("Value", obj, "ParamSetting.Msrp", true, DataSourceUpdateMode.OnPropertyChanged);//商城后台 - Msrp(MAX Retail Price)
            txtDisPrice.DataBindings.Add("Value", obj, "ParamSetting.DisPrice", true, DataSourceUpdateMode.OnPropertyChanged);//商城后台 - Discounted Price

            ckBrushSave.DataBindings.Add("Checked", obj, "BrushSetting.IsSave", true, DataSourceUpdateMode.OnPropertyChanged);
            ckBrushBuy.DataBindings.Add("Checked", obj, "BrushSetting.IsBuy", true, DataSourceUpdateMode.OnPropertyChanged);
            chIsSaveProduct.DataBindings.Add("Checked", obj, "BrushSetting.IsProduct", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsRating.DataBindings.Add("Checked", obj, "BrushSetting.IsCommentor", true, DataSourceUpdateMode.OnPropertyChanged);
            numTopRating.DataBindings.Add("Value", obj, "BrushSetting.TopBuyer", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsOwnThing.DataBindings.Add("Checked", obj, "BrushSetting.IsBuyer", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsFollow.DataBindings.Add("Checked", obj, "BrushSetting.IsFollow", true, DataSourceUpdateMode.OnPropertyChanged);
            txtBuyAccount.DataBindings.Add("Text", obj, "BrushSetting.BuyerAccount", true, DataSourceUpdateMode.OnPropertyChanged);
            txtMkAccunt.DataBindings.Add("Text", obj, "MkAccount", true, DataSourceUpdateMode.OnPropertyChanged);
            txtMkPassword.DataBindings.Add("Text", obj, "MkPasswd", true, DataSourceUpdateMode.OnPropertyChanged);
            txtStartPrice.DataBindings.Add("Value", obj, "StartPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            txtEndPrice.DataBindings.Add("Value", obj, "EndPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            txtStartTime.DataBindings.Add("Value", obj, "StartTime", true, DataSourceUpdateMode.OnPropertyChanged);
            txtEndTime.DataBindings.Add("Value", obj, "EndTime", true, DataSourceUpdateMode.OnPropertyChanged);

            // SelectedValue binding only matches when the combo box's items and value member are
            // set up before this call.
            cboTranselate.DataBindings.Add("SelectedValue", obj, "TranslateType", true, DataSourceUpdateMode.OnPropertyChanged);
            // The radio buttons below are set once from obj rather than bound, so this method
            // never writes their later changes back to obj.
            rbBrush1.Checked = obj.BrushSetting.WishType == EnumWishType.Factory;
            rbBrush2.Checked = !rbBrush1.Checked;


            // WishType 2 selects rbWish2 and 3 selects rbWish3; any other value, such as 0 or 1,
            // falls to rbWish1, so exactly one option always ends up checked.
            switch (obj.WishType)
            {
                case (int)EnumWishType.EnormousWishList:
                    rbWish2.Checked = true;
                    break;
                case (int)EnumWishType.BrushWishList:
                    rbWish3.Checked = true;
                    break;
                default:
                    rbWish1.Checked = true;
                    break;
            }
            // A FileType that matches none of the three cases checks ckDefault.
            switch (obj.FileType)
            {
                case EnumFileType.Csv:
                    ckCsv.Checked = true;
                    break;
                case EnumFileType.Excel:
                    ckExcel.Checked = true;
                    break;
                case EnumFileType.OneLine:
                    ckLz.Checked = true;
                    break;
                default:
                    ckDefault.Checked = true;
                    break;
            }

            // When there is no start-URL list the method returns here, so the tree stays empty and
            // SetUrlCount is not called.
            if (obj.UrlBeginsList == null) return;
            obj.UrlBeginsList.ForEach(u =>
            {
                // Nodes.Add returns the new node's index, which is then used to store the original
                // URL entry in Tag so each node maps back to its object.
                var num = listBeginUrl.Nodes.Add(new Node(u.Url));
                listBeginUrl.Nodes[num].Tag = u;
            });
            SetUrlCount();
        }

        /// <summary>
        /// Bound controls have already written into _plan's task, so saving needs no copy from the
        /// form.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The plan goes into Tag so the code that opened the dialog can read the edited
                // plan once it closes.
                Tag = _plan;

                // The plan is saved before the buyer account, so if the account save throws, the
                // plan edit has already been stored.
                BTaskUtil.Instance.Edit(_plan);
                //保存浏览账号
                var par = _plan.Task.BrushSetting;
                if (par != null) BFbAccount.Instanse.EditObject(par.BuyerAccount);
                // OK is set only after both saves succeed, which closes the modal dialog; on an
                // exception the dialog stays open with the message shown.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "TaskConfigFrm,btnSave_Click");
                MessageBoxEx.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The picker starts in the last chosen folder when one is stored.
        /// </summary>
        void txtSavePath_ButtonCustomClick(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (_defaultFilePath.Length > 0)
                dlg.SelectedPath = _defaultFilePath;
            if (dlg.ShowDialog() == DialogResult.OK) _defaultFilePath = dlg.SelectedPath;
            dlg.Dispose();
            // This runs even when the picker is cancelled and then writes back the previous
            // folder. Setting Text also pushes the value into SavePath through the binding.
            txtSavePath.Text = _defaultFilePath;
        }

        /// <summary>
        /// Works like the save-path picker, but for the image folder bound to ImagePath.
        /// </summary>
        void txtImagePath_ButtonCustomClick(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (_defaultImgPath.Length > 0)
                dlg.SelectedPath = _defaultImgPath;
            if (dlg.ShowDialog() == DialogResult.OK) _defaultImgPath = dlg.SelectedPath;
            dlg.Dispose();
            txtImagePath.Text = _defaultImgPath;
        }

        /// <summary>
        /// Adds a ";" separator to the buyer account text, which is bound to
        /// BrushSetting.BuyerAccount.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtBuyAccount.AppendText(";");
        }

        /// <summary>
        /// Adds a line break as the other separator choice for buyer accounts.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtBuyAccount.AppendText(Environment.NewLine);
        }

        #region Cookies

        /// <summary>
        /// The flag must be set before navigating so the next completed document is treated as the
        /// captcha page. The handler is attached here, after Navigate, rather than at construction,
        /// and detached first so a repeated click leaves it attached once.
        /// </summary>
        private void btnGetCheckCode_Click(object sender, EventArgs e)
        {
            _iSFirst = true;
            webBrowser1.Navigate("http://wish.shoptools.example/wish/codeimage");
            webBrowser1.DocumentCompleted -= webBrowser1_DocumentCompleted;
            webBrowser1.DocumentCompleted += webBrowser1_DocumentCompleted;
        }

        /// <summary>
        /// Only the first completed document is processed. Replacing DocumentText below raises this
        /// event again, and the cleared flag makes that second call return at once.
        /// </summary>
        void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!_iSFirst) return;
            while (_iSFirst)
            {
                // A frame that completes first leaves the page loading; the page's own completion
                // comes as a later event.
                if (webBrowser1.ReadyState != WebBrowserReadyState.Complete) return;
                _iSFirst = false;
                break;
            }
            // The cookie string for the captcha page's URL is kept before the page is replaced,
            // because the login call needs the same session that produced the image.
            _cookier = WebBrowserHelper.GetUriCookieString(e.Url);

            if (webBrowser1.Document == null) return;
            // The captcha is taken to be the page's first img element; with no images the page is
            // left as loaded.
            var listImg = webBrowser1.Document.GetElementsByTagName("img");

            if (listImg.Count == 0) return;
            string imgHtml = listImg[0].OuterHtml;
            // The browser's content is replaced with just that image, and the negative top margin
            // shifts it up inside the small browser area.
            webBrowser1.DocumentText = string.Format("<div style=\"margin-top:-12px;\">{0}</div>", imgHtml);
        }

        /// <summary>
        /// Needs the captcha page to have been loaded first. Without it Document is null and
        /// nothing happens; _cookier is set only by the DocumentCompleted handler.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document == null) return;
            string cks;
            var checkCode = txtCheckCode.Text.Trim();
            var account = txtMkAccunt.Text.Trim();
            var password = txtMkPassword.Text.Trim();
            // Sends the stored page cookie, the typed captcha code, the account and the password,
            // and gets the resulting cookie string back through cks.
            Publish.Instance.Cookie(_cookier, checkCode, account, password, out cks);
            // A null, empty or whitespace-only result counts as a failed login.
            lbInfo.Text = string.IsNullOrWhiteSpace(cks) ? "登录失败" : "登录成功";
            // The box is overwritten even on failure, and through its binding the Cookies property
            // receives the same value, which may be empty.
            txtCookies.Text = cks;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
