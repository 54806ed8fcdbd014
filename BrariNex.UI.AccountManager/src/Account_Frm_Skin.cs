/*
 * Runs a three-step wizard for opening or modifying fund accounts at registration institutions,
 * with each page shown inside panelMain. OnFirstFormLoad reads the transfer parameters and fills
 * step one with products and fund companies. BtnNext_Click validates the current page, fetches or
 * submits data, then increments StepNo. The StepNo setter clamps the step to 1..3, highlights the
 * matching header label and swaps in that page's control. Data flows forward through shared
 * fields: the TA status list from step one feeds step two's grid, and step two's chosen TAs and
 * certificate data feed the confirmation page and the final application.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using BrariNex.BusinessLogic.AccountManager.Biz;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;

namespace BrariNex.UI.AccountManager
{
    [Export("Account_Frm_Skin", typeof(BaseForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class Account_Frm_Skin : BaseForm
    {
        /// <summary>
        /// Starts at 1 to match step1, which OnFirstFormLoad adds directly; after that, change it
        /// only through StepNo so the headers and panel follow.
        /// </summary>
        private int _stepNo = 1;
        private List<ProductSimpleInfo> productList;
        /// <summary>
        /// Holds the TAs ticked in step two, captured on leaving step two; it fills the step-three
        /// grid and is the source of the TA details in the submission.
        /// </summary>
        private List<TAInfo> _step2TaList = new List<TAInfo>();
        private List<FundCompany> fundCompanies;
        private ProductSimpleInfo selProductSimpleInfo;
        /// <summary>
        /// The full product record, loaded on entering step two. It stays null when no product code
        /// is selected or the lookup finds nothing, and then the submission leaves
        /// InstTranCertValidDate unset.
        /// </summary>
        private Product selProductInfo;
        /// <summary>
        /// Investment units fetched in step one and passed unchanged to the final submission.
        /// </summary>
        private List<InvestmentUnitModel> investmentUnitList;

        /// <summary>
        /// Stays true when no transfer parameters arrive; it chooses the title, the product
        /// filtering and the confirm button caption.
        /// </summary>
        private bool isNewAdd = true;
        private string investAppSheetNo = string.Empty;
        private string productCode = string.Empty;

        /// <summary>
        /// 查询的登记机构列表
        /// </summary>
        private List<TAInfo> tAAssociatedInfos;

        /// <summary>
        /// The three page controls are created once per form and only swapped in and out of
        /// panelMain, so values typed into them survive moving back and forth.
        /// </summary>
        Account_Frm_Step1 step1 = new Account_Frm_Step1()
        {
            Dock = DockStyle.Fill,
        };

        /// <summary>
        /// Set to 0 by Next and 1 by Previous. The StepNo setter repopulates a page only when it is
        /// 0, so going back keeps the user's edits instead of reloading them.
        /// </summary>
        int stepFlag = 0;
        Account_Frm_Step2 step2 = new Account_Frm_Step2()
        {
            Dock = DockStyle.Fill
        };
        Account_Frm_Step3 step3 = new Account_Frm_Step3()
        {
            Dock = DockStyle.Fill
        };


        public Account_Frm_Skin()
        {
            InitializeComponent();
        }
        protected override void OnFirstFormLoad(EventArgs e)
        {
            base.OnFirstFormLoad(e);
            this.panelMain.Controls.Add(this.step1);
            //获取传递参数
            Dictionary<string, object> param = TransferHelper.GetTransferData(this, true);
            // When parameters are passed, all three keys must exist and IsNewAdd must hold a boxed
            // bool, or the indexer or cast throws; with no parameters the field defaults stay.
            if (param != null && param.Count > 0)
            {
                isNewAdd = (bool)param["IsNewAdd"];
                this.investAppSheetNo = param["InvestAppSheetNo"].ToString();
                this.productCode = param["ProductCode"].ToString();
            }
            //获取基金公司
            fundCompanies = Data_TaCompanyInfoList.GetFundCompanies(TransferHelper.LoginUser);
            // Both modes load the same data. Edit mode narrows the product list to entries
            // matching the passed product code and passes true as the last SetProductList
            // argument.
            if (isNewAdd)
            {
                this.lbTitle.Text = "开户/注册基金账户";
                productList = Data_ProductList.GetProductInfoList(TransferHelper.LoginUser);
                this.step1.SetProductList(productList, null, productCode, false);
                step1.SetFundCompanies(fundCompanies);
                BindFundCompany();
                Dictionary<string, string> dicData = Data_InstitutionCertificate.GetData();
                step2.CertificateTypeList = dicData;
            }
            else
            {
                this.lbTitle.Text = "修改基金账户";
                //查询基本信息
                productList = Data_ProductList.GetProductInfoList(TransferHelper.LoginUser);
                if (productList != null)
                {
                    productList = productList.Where(p => p.ProductCode == productCode).ToList();
                }
                this.step1.SetProductList(productList, null, productCode, true);
                step1.SetFundCompanies(fundCompanies);
                BindFundCompany();
                Dictionary<string, string> dicData = Data_InstitutionCertificate.GetData();
                step2.CertificateTypeList = dicData;
            }
        }

        /// <summary>
        /// Fills step one's institution list and then refreshes it; fundCompanies must already be
        /// loaded.
        /// </summary>
        private void BindFundCompany()
        {
            AutoSpConvert();
            step1.RefreshItem();
        }

        /// <summary>
        /// Adds each fund company to step one, sorted by the spell code of its name's first
        /// character. The first character of that spell code is the grouping key, so a spell code
        /// "ZS" puts the company under "Z". Each name must be non-empty for Substring(0, 1).
        /// </summary>
        private void AutoSpConvert()
        {
            foreach (FundCompany item in fundCompanies.OrderBy(p => Helper_Spell.GetSpellCode(p.Name.Substring(0, 1))))
            {
                string py = Helper_Spell.GetSpellCode(item.Name.Substring(0, 1))[0].ToString();
                step1.AddInstitutions(py, item.Id, item.Name, false, true);
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Marks forward navigation so the StepNo setter populates the next page.
            stepFlag = 0;
            if (StepNo > 3)
                return;
            // Step one requires a product and at least one TA, then loads the investment units and
            // the account status of each selected fund company. Any failure returns before StepNo
            // changes.
            if (StepNo == 1)
            {
                if (step1.SelectCbProduct.EditValue == null)
                {
                    ShowError($"请选择机构/资管产品");
                    return;
                }
                if (step1.SelectTas.Count == 0)
                {
                    ShowError($"请选择待开户登记机构");
                    return;
                }
                //查询投资单元
                selProductSimpleInfo = productList.FirstOrDefault(p => p.ProductCode == DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(step1.SelectCbProduct));
                // selProductSimpleInfo is looked up in productList by the lookup's edit value just
                // above. The units for its product code are then fetched, and a failed call or
                // null result stops here.
                var unitResult = Account_Biz.GetInvestmentUnitModels(TransferHelper.LoginUser, selProductSimpleInfo.ProductCode);
                if (!unitResult.Succeed || unitResult.Result == null)
                {
                    ShowError(unitResult.Message, unitResult.ErrorCode);
                    return;
                }
                investmentUnitList = unitResult.Result;
                //查询账户状态
                List<string> states = step1.SelectTas.Select(p => p.Key).ToList();
                // The keys of SelectTas are sent as FundCompanyIds; a failed call or an empty
                // result both keep the wizard on step one.
                var result = Account_Biz.GetFundAccountStatus(TransferHelper.LoginUser, new GetFundAccountStatusReq()
                {
                    ProductCode = selProductSimpleInfo.ProductCode,
                    InvestManagerCode = selProductSimpleInfo.InvestManagerCode,
                    DistributorCode2 = BaseBiz._qualaViaDistributorCode2,
                    FundCompanyIds = states
                });
                if (!result.Succeed)
                {
                    ShowError(result.Message, result.ErrorCode);
                    return;
                }
                if (result.Result == null || result.Result.Count <= 0)
                {
                    ShowError("没有获取到登记机构列表");
                    return;
                }
                // Sorted by TA name. This list feeds step two's grid and is later matched by
                // TAInstCode when the submission is built.
                this.tAAssociatedInfos = result.Result.OrderBy(p => p.TAInstName).ToList();
            }
            // Step two checks the investor name and the certificate fields (an unset date is
            // DateTime.MinValue), and that at least one TA was ticked. It then relabels Next as
            // the confirm button for step three.
            if (StepNo == 2)
            {
                if (string.IsNullOrWhiteSpace(step2.ProductNm))
                {
                    ShowError($"投资人户名不能为空");
                    return;
                }
                if (string.IsNullOrWhiteSpace(step2.SelCertificateType) || string.IsNullOrWhiteSpace(step2.CertificateNo) || step2.CertValidDate == DateTime.MinValue)
                {
                    ShowError($"机构证件信息不能为空");
                    return;
                }
                _step2TaList = step2.TAInfoList;
                if (_step2TaList == null || _step2TaList.Count <= 0)
                {
                    ShowError($"请选择需要开户的登记机构");
                    return;
                }
                if (isNewAdd)
                {
                    btnNext.Text = "确认开户";
                }
                else
                {
                    btnNext.Text = "确认提交修改申请";
                }

            }
            else if (StepNo == 3)
            {
                // Step three assembles the application from all three pages. Dates are sent as
                // yyyyMMdd text, and both attachment flags are fixed to "0".
                BusinAccountApp accountApp = new BusinAccountApp();
                ProductSimpleInfo productSimpleInfo = DevHelper.DevHelper_LoopUpEdit.GetContent<ProductSimpleInfo>(step1.SelectCbProduct);
                accountApp.InvestProductCode = productSimpleInfo.InvestProductCode;
                accountApp.InvestProductName = step2.ProductNm;
                accountApp.DistributorCode2 = BaseBiz._qualaViaDistributorCode2;
                accountApp.SHSecuritiesAccountID = step3.ShShareHolderAccount;
                accountApp.SZSecuritiesAccountID = step3.SzShareHolderAccount;
                accountApp.InvestorName = step3.ProductNm2;
                accountApp.CertificateType = step2.SelCertificateType;
                accountApp.CertificateNo = step2.CertificateNo;
                accountApp.CertValidDate = step2.CertValidDate.ToString("yyyyMMdd");
                accountApp.SendAttachFlag = "0";
                accountApp.SendAccAttach = "0";
                if (selProductInfo != null)
                {
                    accountApp.InstTranCertValidDate = selProductInfo.InstTranCertValidDate.ToString("yyyyMMdd");
                }

                accountApp.ProductCode = DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(step1.SelectCbProduct);
                accountApp.ReservedField1 = step3.AccountCardID;
                List<TAAccountDetail> taAccountDetail = new List<TAAccountDetail>();
                // Only ticked TAs whose TAInstCode is also found in tAAssociatedInfos are sent; a
                // ticked TA with no match is skipped without an error.
                foreach (TAInfo item in _step2TaList)
                {
                    TAInfo taInfo = tAAssociatedInfos.FirstOrDefault(o => o.TAInstCode == item.TAInstCode);
                    if (taInfo != null)
                    {
                        taAccountDetail.Add(new TAAccountDetail()
                        {
                            AssociatedStatus = taInfo.TAAssociatedStatus,
                            TAInstCode = taInfo.TAInstCode,
                            TAInstName = taInfo.TAInstName,
                            TAAccountCode=taInfo.TAAccountCode
                        });
                    }
                }
                var result = Account_Biz.K01OrK02BusinAccountNew(TransferHelper.LoginUser, accountApp, taAccountDetail, investmentUnitList);
                // Success means result == 1. A null result still reaches the warning branch, with
                // a null message and error code from the null-conditional access.
                if (result != null && result.result == 1)
                {
                    ShowInformation("开户申请成功");
                    this.Close();
                }
                else
                {
                    ShowWarning("开户申请失败： " + result?.message, result?.errorcode);
                }
            }
            // From step one or two this advances one page. From step three it yields 4, which the
            // setter clamps back to 3, so step three is filled and shown again.
            StepNo++;
        }

        /// <summary>
        /// Setting the step clamps the value to 1..3, colors the current header (66,154,255) and
        /// the others white, clears panelMain and adds that page. For example, StepNo = 0 shows
        /// step one and StepNo = 5 shows step three.
        /// </summary>
        public int StepNo
        {
            get { return _stepNo; }
            set
            {
                _stepNo = value;
                if (_stepNo < 1)
                    _stepNo = 1;
                else if (_stepNo > 3)
                    _stepNo = 3;
                if (_stepNo == 1)
                {
                    this.lbHead1.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
                    this.lbHead2.Appearance.ForeColor = System.Drawing.Color.White;
                    this.lbHead3.Appearance.ForeColor = System.Drawing.Color.White;
                    this.panelMain.Controls.Clear();
                    this.panelMain.Controls.Add(step1);
                }
                else if (_stepNo == 2)
                {
                    this.lbHead1.Appearance.ForeColor = System.Drawing.Color.White;
                    this.lbHead2.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
                    this.lbHead3.Appearance.ForeColor = System.Drawing.Color.White;
                    this.panelMain.Controls.Clear();
                    if (stepFlag == 0)
                    {
                        // Loads the full product by the selected product code. Without one, step
                        // two binds only the TA grid and returns early, skipping the
                        // shareholder-account fields below.
                        selProductInfo = string.IsNullOrEmpty(step1.SelectProduct?.ProductCode) ? null : Data_ProductList.GetInvestProductByProductCode(TransferHelper.LoginUser, step1.SelectProduct.ProductCode);
                        if (selProductInfo == null)
                        {
                            step2.BindDataGrid(tAAssociatedInfos, isNewAdd);
                            this.panelMain.Controls.Add(step2);
                            return;
                        }
                        step2.ProductNm = selProductInfo.InvestorName;
                        step2.AccountCardID = selProductInfo.AccountCardId;
                        step2.SelCertificateType = selProductInfo.CertificateType;
                        step2.CertificateNo = selProductInfo.CertificateNo;
                        step2.CertValidDate = selProductInfo.CertValidDate;
                        step2.BindDataGrid(tAAssociatedInfos,isNewAdd);

                        //判断是否显示沪、深证券账号
                        int hiddenAccountCount = 0;
                        // The Sz account field is shown only when the status list contains TA code
                        // "98", and the Sh field only for "99". Each missing code adds one to
                        // hiddenAccountCount, and two missing codes hide the whole row.
                        if (tAAssociatedInfos != null && tAAssociatedInfos.Exists(p => p.TAInstCode == "98"))
                        {
                            step2.SzShareHolderAccount = selProductInfo.SZSecuritiesAccountID;
                            step2.SetSzShareHolderAccount(LayoutVisibility.Always);
                        } else
                        {
                             step2.SetSzShareHolderAccount(LayoutVisibility.Never);
                            hiddenAccountCount += 1;
                        }
                        if (tAAssociatedInfos != null && tAAssociatedInfos.Exists(p => p.TAInstCode == "99"))
                        {
                            step2.ShShareHolderAccount = selProductInfo.SHSecuritiesAccountID;
                            step2.SetShShareHolderAccount(LayoutVisibility.Always);
                        } else
                        {
                            step2.SetShShareHolderAccount(LayoutVisibility.Never);

                            hiddenAccountCount += 1;
                        }
                        //得判断沪、深有几个不显示 两个都不显示，则整行都不显示
                        if (hiddenAccountCount == 2)
                        {
                            step2.SetConHolderInfoVisible(LayoutVisibility.Never);
                        } else
                        {
                            step2.SetConHolderInfoVisible(LayoutVisibility.Always);
                        }
                    }
                    this.panelMain.Controls.Add(step2);
                }
                else if (_stepNo == 3)
                {
                    this.lbHead1.Appearance.ForeColor = System.Drawing.Color.White;
                    this.lbHead2.Appearance.ForeColor = System.Drawing.Color.White;
                    this.lbHead3.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
                    this.panelMain.Controls.Clear();
                    // Fills the confirmation page from the earlier pages only on forward
                    // navigation. Here the Sz and Sh fields follow the TAs ticked in step one
                    // (SelectTas keys "98" and "99"), not the status list that step two uses.
                    if (stepFlag == 0)
                    {
                        step3.ProductNm = DevHelper.DevHelper_LoopUpEdit.GetText(step1.SelectCbProduct);
                        step3.ProductNm2 = step2.ProductNm;
                        step3.AccountCardID = step2.AccountCardID;
                        step3.CertificateType = step2.SelCertificateTypeDisplay;
                        step3.CertificateNo = step2.CertificateNo;
                        step3.CertValidDate = step2.CertValidDate.ToString("yyyy-MM-dd");
                        step3.BindDataGrid(_step2TaList);
                        //判断是否显示沪、深证券账号
                        int hiddenAccountCount = 0;
                        if (step1.SelectTas.ContainsKey("98"))
                        {
                            step3.SzShareHolderAccount = step2.SzShareHolderAccount;
                        }
                        else
                        {
                            step3.SetSzShareHolderAccount(LayoutVisibility.Never);
                            hiddenAccountCount += 1;
                        }
                        if (step1.SelectTas.ContainsKey("99"))
                        {
                            step3.ShShareHolderAccount = step2.ShShareHolderAccount;
                        }
                        else
                        {
                            step3.SetShShareHolderAccount(LayoutVisibility.Never);
                            hiddenAccountCount += 1;
                        }
                        //得判断沪、深有几个不显示 两个都不显示，则整行都不显示
                        if (hiddenAccountCount == 2)
                        {
                            step3.SetConHolderInfoVisible(LayoutVisibility.Never);
                        }
                    }
                    this.panelMain.Controls.Add(step3);
                }


            }
        }

        /// <summary>
        /// Going back sets stepFlag to 1 so the previous page keeps its edits, and restores the
        /// Next caption that was changed on leaving step two. The caption literal must match the
        /// designer text. Nothing happens on step one.
        /// </summary>
        private void BtnPre_Click(object sender, EventArgs e)
        {
            stepFlag = 1;
            if (btnNext.Text!="下一步")
            {
                btnNext.Text = "下一步";
            }
            if (StepNo <= 1)
                return;
            StepNo--;
        }

        /// <summary>
        /// Centres both buttons with a 10-pixel gap. With the designer's 551x71 panel and 145x40
        /// buttons, tw is 300, btnPre lands at (125, 15) and btnNext at (280, 15).
        /// </summary>
        private void BottomPanelControl_SizeChanged(object sender, EventArgs e)
        {
            int w = this.bottomPanelControl.Size.Width;
            int h = this.bottomPanelControl.Size.Height;
            int tw = btnNext.Width + btnPre.Width + 10;
            int th = btnNext.Height;

            btnPre.Location = new System.Drawing.Point((w - tw) / 2, (h - th) / 2);
            btnNext.Location = new System.Drawing.Point(btnPre.Location.X + btnPre.Width + 10, (h - th) / 2);

        }
    }
}
