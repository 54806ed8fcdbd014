/*
 * A two-page wizard control for registering fund accounts. The first page, step1, is where the
 * user picks a product and adds registration institutions. The second page, step3, previews the
 * product's investor and certificate data. BtnNext_Click checks page one and loads the TA
 * association list before moving on; on page two it builds the application and calls
 * Account_Biz.RegAccount. Setting StepNo is what swaps the page shown in contentPanelControl and
 * recolours the header labels, so every page change must go through that property. On success the
 * control closes itself.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using BrariNex.BusinessLogic.AccountManager.Biz;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.WCF;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;

namespace BrariNex.UI.AccountManager
{
    /// <summary>
    /// MEF exports this control under the contract name shown, and NonShared means each import gets
    /// a fresh instance, so no wizard state carries over between openings.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared), Export("Account_Frm_Register_Index", typeof(BaseForm))]
    public class Account_Frm_Register_Index : BaseForm
    {
        /// <summary>
        /// Backing value for StepNo. Write through the property so the clamping and page swap run.
        /// </summary>
        private int _stepNo = 1;

        /// <summary>
        /// Created once and re-added whenever page one is shown, so the user's product choice and
        /// TA list survive going back and forth.
        /// </summary>
        private Account_Frm_Register_Step1 step1 = new Account_Frm_Register_Step1() { Dock = DockStyle.Fill };

        /// <summary>
        /// Repopulated from the selected product every time page two is entered.
        /// </summary>
        private Account_Frm_Step3 step3 = new Account_Frm_Step3() { Dock = DockStyle.Fill };

        private int stepFlag = 0;

        /// <summary>
        /// Captured when leaving page one. Page two uses its ProductCode to fetch the investment
        /// units again.
        /// </summary>
        private ProductSimpleInfo _selectProduct;

        /// <summary>
        /// The server's TA association list, sorted by TAInstName. Its order sets the order of the
        /// TAAccountDetail rows that are submitted.
        /// </summary>
        private List<TAInfo> tAAssociatedInfos;

        private IContainer components;

        private PanelControl headPanelControl;

        private LabelControl lbTitle;

        private LabelControl lbHead3;

        private LabelControl lbHead1;

        private PanelControl bottomPanelControl;

        private SimpleButton btnPre;

        private SimpleButton btnNext;

        private PanelControl mainPanelControl;

        private PanelControl contentPanelControl;

        /// <summary>
        /// The setter first clamps the value to 1..3; for example 0 becomes 1 and 5 becomes 3. It
        /// then clears the content panel and rebuilds it, even when the value has not changed.
        /// </summary>
        public int StepNo
        {
            get
            {
                return this._stepNo;
            }
            set
            {
                this._stepNo = value;
                if (this._stepNo < 1)
                {
                    this._stepNo = 1;
                }
                else
                {
                    if (this._stepNo > 3)
                    {
                        this._stepNo = 3;
                    }
                }
                if (this._stepNo == 1)
                {
                    // The active step's header label is drawn in the highlight colour and the
                    // other label in white.
                    this.lbHead1.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
                    this.lbHead3.Appearance.ForeColor = System.Drawing.Color.White;
                    this.contentPanelControl.Controls.Clear();
                    this.contentPanelControl.Controls.Add(this.step1);
                }
                else
                {
                    if (this._stepNo == 2)
                    {
                        this.lbHead1.Appearance.ForeColor = System.Drawing.Color.White;
                        this.lbHead3.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
                        this.contentPanelControl.Controls.Clear();
                        // If the product lookup returns null, the panel stays cleared with nothing
                        // added.
                        ProductSimpleInfo selectProduct = this.step1.SelectProduct;
                        Product investProductByProductCode = Data_ProductList.GetInvestProductByProductCode(TransferHelper.LoginUser, selectProduct.ProductCode);
                        if (investProductByProductCode != null)
                        {
                            this.step3.ProductNm = investProductByProductCode.InvestorName;
                            this.step3.ProductNm2 = this.step3.ProductNm;
                            this.step3.AccountCardID = investProductByProductCode.AccountCardId;
                            // Maps the certificate type code to display text, falling back to the
                            // raw code when the dictionary has no entry.
                            Dictionary<string, string> data = Data_InstitutionCertificate.GetData();
                            if (data.ContainsKey(investProductByProductCode.CertificateType))
                            {
                                this.step3.CertificateType = data[investProductByProductCode.CertificateType];
                            }
                            else
                            {
                                this.step3.CertificateType = investProductByProductCode.CertificateType;
                            }
                            this.step3.CertificateNo = investProductByProductCode.CertificateNo;
                            this.step3.CertValidDate = investProductByProductCode.CertValidDate.ToString("yyyy-MM-dd");
                            this.step3.BindDataGrid(this.step1.TAInfoList);
                            // Counts the shareholder-account fields that get hidden. When
                            // SelectTas contains neither "98" nor "99", both are hidden and the
                            // whole holder group is hidden with them.
                            int hiddenAccountCount = 0;
                            // List<string>.IndexOf looks for an exact element match, not a
                            // substring.
                            if (this.step1.SelectTas.IndexOf("98") != -1)
                            {
                                this.step3.SzShareHolderAccount = investProductByProductCode.SZSecuritiesAccountID;
                            }
                            else
                            {
                                this.step3.SetSzShareHolderAccount(LayoutVisibility.Never);
                                hiddenAccountCount++;
                            }
                            if (this.step1.SelectTas.IndexOf("99") != -1)
                            {
                                this.step3.ShShareHolderAccount = investProductByProductCode.SHSecuritiesAccountID;
                            }
                            else
                            {
                                this.step3.SetShShareHolderAccount(LayoutVisibility.Never);
                                hiddenAccountCount++;
                            }
                            if (hiddenAccountCount == 2)
                            {
                                this.step3.SetConHolderInfoVisible(LayoutVisibility.Never);
                            }
                            this.contentPanelControl.Controls.Add(this.step3);
                        }
                    }
                }
            }
        }

        public Account_Frm_Register_Index()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// step1 is added directly rather than through StepNo, so the header keeps the designer's
        /// colours, where lbHead1 is already highlighted.
        /// </summary>
        protected override void OnFirstFormLoad(EventArgs e)
        {
            base.OnFirstFormLoad(e);
            this.contentPanelControl.Controls.Add(this.step1);
        }

        /// <summary>
        /// On page one the checks run in order: a product is chosen, at least one TA is added,
        /// investment units load, and the association list loads. Any failure shows an error and
        /// stays on the page. Only full success changes the caption and advances StepNo.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            this.stepFlag = 0;
            if(this.StepNo <= 3)
            {
                if(this.StepNo == 1)
                {
                    if(this.step1.SelectCbProduct.EditValue == null)
                    {
                        this.ShowError("请选择机构/资管产品", "", true);
                    }
                    else
                    {
                        if (this.step1.TAInfoList == null || this.step1.TAInfoList.Count <= 0)
                        {
                            this.ShowError("请添加待注册登记机构", "", true);
                        }
                        else
                        {
                            this._selectProduct = this.step1.SelectProduct;
                            // This result is only checked, not kept. Page two fetches the
                            // investment units again before submitting.
                            ResultInfo<List<InvestmentUnitModel>> investmentUnitModels = Account_Biz.GetInvestmentUnitModels(TransferHelper.LoginUser, this._selectProduct.ProductCode);
                            if(!investmentUnitModels.Succeed || investmentUnitModels.Result == null)
                            {
                                this.ShowError(investmentUnitModels.Message, investmentUnitModels.ErrorCode, true);
                            }
                            else
                            {
                                List<string> selectTas = this.step1.SelectTas;
                                string productCode = this._selectProduct.ProductCode;
                                string investManagerCode = this._selectProduct.InvestManagerCode;
                                string qualaViaDistributorCode = BaseBiz._qualaViaDistributorCode2;
                                ResultInfo<List<TAInfo>> tAAssociatedList = Account_Biz.GetTAAssociatedList(TransferHelper.LoginUser,productCode,investManagerCode,qualaViaDistributorCode,selectTas);
                                if (!tAAssociatedList.Succeed)
                                {
                                    this.ShowError(tAAssociatedList.Message, tAAssociatedList.ErrorCode, true);
                                }
                                else
                                {
                                    // Sorting here fixes the order in which TA rows are later
                                    // submitted.
                                    this.tAAssociatedInfos = tAAssociatedList.Result.OrderBy((TAInfo p) => p.TAInstName).ToList<TAInfo>();
                                    // The Next button becomes the submit button on page two.
                                    // BtnPre_Click restores the original caption.
                                    this.btnNext.Text = "确认提交修改申请";
                                    this.StepNo++;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (this.StepNo == 2)
                    {
                        // Builds the application from the product lookup's selected row and the
                        // fields step3 displays.
                        BusinAccountApp businAccountApp = new BusinAccountApp();
                        ProductSimpleInfo content = DevHelper_LoopUpEdit.GetContent<ProductSimpleInfo>(this.step1.SelectCbProduct);
                        businAccountApp.InvestProductCode = content.InvestProductCode;
                        businAccountApp.InvestProductName = content.InvestorName;
                        businAccountApp.DistributorCode2 = BaseBiz._qualaViaDistributorCode2;
                        businAccountApp.InvestManagerCode = content.InvestManagerCode;
                        businAccountApp.ProductCode = content.ProductCode;
                        businAccountApp.SHSecuritiesAccountID = this.step3.ShShareHolderAccount;
                        businAccountApp.SZSecuritiesAccountID = this.step3.SzShareHolderAccount;
                        businAccountApp.InvestorName = this.step3.ProductNm2;
                        businAccountApp.SendAttachFlag = "0";
                        businAccountApp.SendAccAttach = "0";
                        // Overwrites the ProductCode set a few lines above with the lookup's edit
                        // value.
                        businAccountApp.ProductCode = DevHelper_LoopUpEdit.GetEditValue<string>(this.step1.SelectCbProduct);
                        businAccountApp.ReservedField1 = this.step3.AccountCardID;
                        // This fresh list of investment units is sent along with the registration.
                        ResultInfo<List<InvestmentUnitModel>> investmentUnitModels2 = Account_Biz.GetInvestmentUnitModels(TransferHelper.LoginUser, this._selectProduct.ProductCode);
                        if (!investmentUnitModels2.Succeed || investmentUnitModels2.Result == null)
                        {
                            Helper_XtraMessageBox.ShowError(this, investmentUnitModels2.Message);
                        }
                        else
                        {
                            List<InvestmentUnitModel> result = investmentUnitModels2.Result;
                            List<TAAccountDetail> taAccountDetails = new List<TAAccountDetail>();
                            // Keeps only the associated TAs that also appear in step1.TAInfoList,
                            // matched by TAInstCode. The association status comes from the server
                            // list and the account code from the user's entry. For example,
                            // associated [A, B] and entered [B, C] give a single row, for B.
                            foreach (TAInfo current in this.tAAssociatedInfos)
                            {
                                TAInfo tAInfo = this.step1.TAInfoList.FirstOrDefault((TAInfo o) => o.TAInstCode == current.TAInstCode);
                                if (tAInfo != null)
                                {
                                    taAccountDetails.Add(new TAAccountDetail
                                    {
                                        AssociatedStatus = current.TAAssociatedStatus,
                                        TAInstCode = current.TAInstCode,
                                        TAInstName = current.TAInstName,
                                        TAAccountCode = tAInfo.TAAccountCode
                                    });
                                }
                            }
                            // With no matching rows nothing is submitted and a warning is shown.
                            if (taAccountDetails.Count <= 0)
                            {
                                this.ShowWarning("需要登记机构为空，请检查", "", true);
                            }
                            else
                            {
                                PageResultInfo<bool> pageResultInfo = Account_Biz.RegAccount(TransferHelper.LoginUser, businAccountApp, taAccountDetails, result);
                                // Only result == 1 counts as success, which shows a notice and
                                // closes the control. Otherwise the warning uses the response's
                                // message and error code, or empty strings when the response is
                                // null.
                                if (pageResultInfo != null && pageResultInfo.result == 1)
                                {
                                    this.ShowInformation("提交修改申请成功", "", true);
                                    this.Close();
                                }
                                else
                                {
                                    this.ShowWarning("提交修改申请失败： " + (pageResultInfo != null ? pageResultInfo.message : ""), pageResultInfo != null ? pageResultInfo.errorcode : "", true);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the Next caption to its initial text and moves back one page. On page one the
        /// page is left as it is.
        /// </summary>
        private void BtnPre_Click(object sender, EventArgs e)
        {
            this.stepFlag = 1;
            if(this.btnNext.Text != "下一步")
            {
                this.btnNext.Text = "下一步";
            }
            if(this.StepNo > 1)
            {
                this.StepNo--;
            }
        }

        /// <summary>
        /// Centres the two buttons with a 10-pixel gap between them. For a 661×71 panel with 145×40
        /// buttons, the total width is 300, so btnPre goes to x = (661 − 300) / 2 = 180 and btnNext
        /// to 180 + 145 + 10 = 335, both at y = (71 − 40) / 2 = 15.
        /// </summary>
        private void BottomPanelControl_SizeChanged(object sender, EventArgs e)
        {
            int width = this.bottomPanelControl.Size.Width;
            int height = this.bottomPanelControl.Size.Height;
            int buttonsWidth = this.btnNext.Width + this.btnPre.Width + 10;
            int buttonHeight = this.btnNext.Height;
            this.btnPre.Location = new System.Drawing.Point((width - buttonsWidth) / 2, (height - buttonHeight) / 2);
            var location = this.btnPre.Location;
            this.btnNext.Location = new System.Drawing.Point(location.X + this.btnPre.Width + 10, (height - buttonHeight) / 2);
        }

        /// <summary>
        /// Releases the designer's component container before the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The header docks top, the buttons dock bottom, and the content fills
        /// the rest. contentPanelControl is added to mainPanelControl first, so WinForms docks it
        /// last and it takes only the space left between the header and the bottom bar. The bottom
        /// panel's SizeChanged handler is wired here, which keeps the buttons centred on resize.
        /// </summary>
        private void InitializeComponent()
        {
            this.headPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbHead3 = new DevExpress.XtraEditors.LabelControl();
            this.lbHead1 = new DevExpress.XtraEditors.LabelControl();
            this.bottomPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.btnPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.mainPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.contentPanelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.headPanelControl)).BeginInit();
            this.headPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanelControl)).BeginInit();
            this.bottomPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).BeginInit();
            this.mainPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // headPanelControl
            // 
            this.headPanelControl.Controls.Add(this.lbTitle);
            this.headPanelControl.Controls.Add(this.lbHead3);
            this.headPanelControl.Controls.Add(this.lbHead1);
            this.headPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headPanelControl.Location = new System.Drawing.Point(2, 2);
            this.headPanelControl.Name = "headPanelControl";
            this.headPanelControl.Size = new System.Drawing.Size(661, 68);
            this.headPanelControl.TabIndex = 6;
            // 
            // lbTitle
            // 
            this.lbTitle.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.Appearance.Options.UseFont = true;
            this.lbTitle.Location = new System.Drawing.Point(12, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(84, 19);
            this.lbTitle.TabIndex = 9;
            this.lbTitle.Text = "登记基金账户";
            // 
            // lbHead3
            // 
            this.lbHead3.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHead3.Appearance.Options.UseFont = true;
            this.lbHead3.Location = new System.Drawing.Point(110, 35);
            this.lbHead3.Name = "lbHead3";
            this.lbHead3.Size = new System.Drawing.Size(76, 21);
            this.lbHead3.TabIndex = 8;
            this.lbHead3.Text = ">预览确认";
            // 
            // lbHead1
            // 
            this.lbHead1.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHead1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.lbHead1.Appearance.Options.UseFont = true;
            this.lbHead1.Appearance.Options.UseForeColor = true;
            this.lbHead1.Location = new System.Drawing.Point(12, 35);
            this.lbHead1.Name = "lbHead1";
            this.lbHead1.Size = new System.Drawing.Size(96, 21);
            this.lbHead1.TabIndex = 6;
            this.lbHead1.Text = "录入基金账号";
            // 
            // bottomPanelControl
            // 
            this.bottomPanelControl.Controls.Add(this.btnPre);
            this.bottomPanelControl.Controls.Add(this.btnNext);
            this.bottomPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanelControl.Location = new System.Drawing.Point(2, 377);
            this.bottomPanelControl.Name = "bottomPanelControl";
            this.bottomPanelControl.Size = new System.Drawing.Size(661, 71);
            this.bottomPanelControl.TabIndex = 12;
            this.bottomPanelControl.SizeChanged += new System.EventHandler(this.BottomPanelControl_SizeChanged);
            // 
            // btnPre
            // 
            this.btnPre.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnPre.Appearance.Options.UseFont = true;
            this.btnPre.Location = new System.Drawing.Point(196, 17);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(145, 40);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一步";
            this.btnPre.Click += new System.EventHandler(this.BtnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(363, 17);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(145, 40);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // mainPanelControl
            // 
            this.mainPanelControl.Controls.Add(this.contentPanelControl);
            this.mainPanelControl.Controls.Add(this.headPanelControl);
            this.mainPanelControl.Controls.Add(this.bottomPanelControl);
            this.mainPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanelControl.Location = new System.Drawing.Point(0, 0);
            this.mainPanelControl.Name = "mainPanelControl";
            this.mainPanelControl.Size = new System.Drawing.Size(665, 450);
            this.mainPanelControl.TabIndex = 13;
            // 
            // contentPanelControl
            // 
            this.contentPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanelControl.Location = new System.Drawing.Point(2, 70);
            this.contentPanelControl.Name = "contentPanelControl";
            this.contentPanelControl.Size = new System.Drawing.Size(661, 307);
            this.contentPanelControl.TabIndex = 13;
            // 
            // Account_Frm_Register_Index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanelControl);
            this.Name = "Account_Frm_Register_Index";
            this.Size = new System.Drawing.Size(665, 450);
            ((System.ComponentModel.ISupportInitialize)(this.headPanelControl)).EndInit();
            this.headPanelControl.ResumeLayout(false);
            this.headPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanelControl)).EndInit();
            this.bottomPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).EndInit();
            this.mainPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentPanelControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
