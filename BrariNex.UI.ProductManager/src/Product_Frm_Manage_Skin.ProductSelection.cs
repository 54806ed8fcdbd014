/*
 * Loads the product picked in cbb_ProductList and fills the detail labels and grids of the
 * management form with it. A background task fetches the product, its trading-account info, its
 * upload-file list and the review mode. Code tables turn the product's codes into display text.
 * All control updates then run in one delegate passed to DevHelper.InvokeHelper.PrivateInvokeSync.
 * ClearDataBind runs first on every selection, so fields the new product lacks are left empty
 * rather than showing the previous product. ConvertInvestmentUnit reshapes the service's
 * investment units into the rows of the portfolio grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel.Composition;
using global::ObvaRia.Business.Entity;
using BrariNex.Utility;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.BusinessLogic.ProductManager.Biz;
using BrariNex.BusinessLogic.ProductManager.Entity;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.UI.ProductManager
{
    public partial class Product_Frm_Manage_Skin : BrariNex.UI.UICommon.BasicForm.BaseForm
    {
        #region 鼠标单击后承处理

        /// <summary>
        /// 当列表选择框发生变化时，更新明细数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbb_ProductList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The service calls run on a worker task so the selection event returns at once. Any
            // control access inside the task must go through the invoke helper, as the steps below
            // do.
            Task.Factory.StartNew(() =>
            {
                // The splash is opened inside the task, and the finally block below closes it on
                // success, on a failed lookup and on an exception alike.
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try
                {
                    // The product code is read from the combo's edit value, and the service result
                    // is used only if it is non-null, has Succeed set and carries a Result.
                    ResultInfo<ProductEditEnt> selectProductEditResult = Product_Biz.GetInvestProductV2(TransferHelper.LoginUser, DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(cbb_ProductList));
                    // This clear must come before _currentProduct is assigned below, because
                    // ClearDataBind sets _currentProduct to null. Swapping the two lines would
                    // wipe the newly loaded product. If the fetch fails, the form simply stays
                    // cleared and no message is shown.
                    ClearDataBind();

                    // When the service returns a failure or an empty result, nothing else happens:
                    // the labels keep the empty text ClearDataBind just wrote.
                    if (selectProductEditResult != null && selectProductEditResult.Succeed && selectProductEditResult.Result != null)
                    {
                        // _currentProduct is shared form state, and every later step in this
                        // method reads the product from it.
                        _currentProduct = selectProductEditResult.Result;

                        if (_currentProduct != null)
                        {
                            #region Get Data from Dictionary

                            String investPrdTypeStr = null;
                            // The product-type table is rebuilt on each selection from
                            // IndividualOrInstitution, so the same InvestProductType code can map
                            // to different text for individual and institutional products.
                            _productTypeDic = Data_InvestProductType.GetData_InvestProductType(_currentProduct.ProductAppInfo.IndividualOrInstitution);
                            // If the code is not in the table, TryGetValue sets investPrdTypeStr
                            // to null and the product-type label ends up empty.
                            _productTypeDic.TryGetValue(_currentProduct.ProductAppInfo.InvestProductType, out investPrdTypeStr);

                            String transactorCertTypeStr = null;
                            // On a missing code transactorCertTypeStr stays null, and the
                            // certificate label later shows only a leading space and the number.
                            _individualCertTypeDic.TryGetValue(_currentProduct.ProductAppInfo.TransactorCertType, out transactorCertTypeStr);

                            //获知账户开户家数
                            int accAssociatedCount = 0;
                            // The account info, file list and review mode are all fetched here on
                            // the worker task, before the UI delegate runs. This keeps the
                            // delegate free of service calls.
                            Product_Ent_AccInfo accInfo = Product_Biz.GetTransactionListV2(TransferHelper.LoginUser, _currentProduct.ProductAppInfo.ProductCode);

                            // fileInfo is bound to the attachment grid as returned, with no null
                            // check, so a null list just leaves the grid empty.
                            List<UploadFileInfo> fileInfo = Product_Biz.GetUploadFileInfoList(TransferHelper.LoginUser, _currentProduct.ProductAppInfo.ProductCode);
                            // The review mode feeds AuditState_Display below. reviewMode is
                            // dereferenced there without a check.
                            ReviewMode reviewMode = Data_ReviewMode.GetData(TransferHelper.LoginUser);
                            #endregion

                            // Every label, grid and list update is gathered into this single
                            // delegate. Product data gathered above reaches it through captured
                            // locals such as investPrdTypeStr, accInfo and fileInfo.
                            DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                            {
                                #region 公共部分
                                lb_PdtNameValue.Text = _currentProduct.ProductAppInfo.InvestorName;//投资产品名称
                                lb_PdtNoValue.Text = _currentProduct.ProductAppInfo.ExtProductCode;//投资产品代码
                                // The first number is the unit count, and the second sums the
                                // portfolios of every unit, counting a null PortfolioList as 0.
                                // Example: units holding 3 portfolios and a null list give 2 units
                                // and 3 portfolios. A null unit list gives 0 and 0.
                                lb_PortfolioCountValue.Text = string.Format("{0}个投资单元，{1}个投资组合", _currentProduct.InvestmentUnitList?.Count ?? 0, _currentProduct.InvestmentUnitList?.Sum(p => p.PortfolioList?.Count ?? 0) ?? 0); //投资组合数
                                // The audit-state text combines clearing status, audit state,
                                // message-send state, review mode, product status and message
                                // mode. The next check compares against this text, so both must
                                // stay in step.
                                lb_AuditStateDisplayValue.Text = Product_DisplayString_Convert.AuditState_Display(_currentProduct.ProductAppInfo.ClearStatus, _currentProduct.ProductAppInfo.AuditState,
                                                                 _currentProduct.ProductAppInfo.MsgSendState, reviewMode.ReviewModeType, _currentProduct.ProductAppInfo.ProductStatus, _currentProduct.ProductAppInfo.MessageModeType.ToString());     // 审核状态

                                // The refusal reason is shown only for these four failure texts,
                                // matched by exact string. ClearDataBind hides the key label again
                                // and empties the value on the next selection.
                                if (lb_AuditStateDisplayValue.Text == "销售机构不通过" || lb_AuditStateDisplayValue.Text == "复核失败" || lb_AuditStateDisplayValue.Text == "确认失败" || lb_AuditStateDisplayValue.Text == "审核失败")
                                {

                                    lb_RefusalReasonKey.Visible = true;
                                    // A refusal by the sales institution takes its reason from
                                    // ClearErrorDetail. The other three failure states take theirs
                                    // from ErrorDetail.
                                    if (lb_AuditStateDisplayValue.Text == "销售机构不通过")
                                    {
                                        lb_RefusalReasonValue.Text = _currentProduct.ProductAppInfo.ClearErrorDetail;
                                    }
                                    else
                                    {
                                        lb_RefusalReasonValue.Text = _currentProduct.ProductAppInfo.ErrorDetail;
                                    }

                                }

                                #endregion


                                #region 产品基本信息


                                lb_PdtNameValue2.Text = _currentProduct.ProductAppInfo.InvestorName;//产品名称

                                lb_Prd_ProductType.Text = investPrdTypeStr;//产品类别
                                lb_Prd_ProductCode.Text = _currentProduct.ProductAppInfo.ExtProductCode;//产品代码
                                lb_Prd_NickName.Text = _currentProduct.ProductAppInfo.AccountAbbr;//账户名称

                                // Only the value 1 counts as having an adviser. Every other value,
                                // 0 or anything else, shows the "no" text.
                                lb_Prd_AdviserType.Text = _currentProduct.ProductAppInfo.InvestmentAdviserType == 1 ? "有" : "无";//有无投资顾问
                                lb_Prd_AdviserName.Text = _currentProduct.ProductAppInfo.InvestmentAdviserName;//投资顾问名称

                                lb_Prd_SHSecuritiesAccountID.Text = _currentProduct.ProductAppInfo.SHSecuritiesAccountID;//上交所证券账户
                                lb_Prd_SZSecuritiesAccountID.Text = _currentProduct.ProductAppInfo.SZSecuritiesAccountID;//深交所证券账户

                                lb_Prd_TransactorName.Text = _currentProduct.ProductAppInfo.TransactorName;//经办人姓名

                                // The certificate type text and number are joined with a space. A
                                // missing type yields " " followed by the number.
                                lb_Prd_TransactorCertNo.Text = string.Format("{0} {1}", transactorCertTypeStr, _currentProduct.ProductAppInfo.TransactorCertNo);//经办人证件

                                // Unlike the product dates below, this date is formatted without a
                                // DateTime.MinValue check.
                                lb_Prd_InstTranCertValidDate.Text = _currentProduct.ProductAppInfo.InstTranCertValidDate.ToString("yyyy-MM-dd");//证件有效日期

                                lb_Prd_InstTranTelNo.Text = _currentProduct.ProductAppInfo.TransactorTelNo;//经办人联系电话

                                lb_Prd_CustodialName.Text = _currentProduct.ProductAppInfo.CustodialName;//所属管理人

                                // DateTime.MinValue marks an unset date here. With no else branch,
                                // an unset establish or expiry date keeps the empty text from
                                // ClearDataBind.
                                if (_currentProduct.ProductAppInfo.EstablishDate > DateTime.MinValue)
                                    lb_Prd_EstablishDate.Text = _currentProduct.ProductAppInfo.EstablishDate.ToString("yyyy-MM-dd");//产品设立日期

                                if (_currentProduct.ProductAppInfo.ExpiryDate > DateTime.MinValue)
                                    lb_Prd_ExpiryDate.Text = _currentProduct.ProductAppInfo.ExpiryDate.ToString("yyyy-MM-dd");//产品到期日期(如果无固定期限，此字段为空)

                                #endregion


                                #region 托管人及托管账户

                                // When the product has no bank-account info, the six bank labels
                                // stay empty from the clear step.
                                if (_currentProduct.BankAccountAppInfo != null)
                                {
                                    lb_Bk_AccountNo.Text = _currentProduct.BankAccountAppInfo.AccountNo;//账号

                                    lb_Bk_AccountName.Text = _currentProduct.BankAccountAppInfo.AccountName;//户名

                                    lb_Bk_AccountAgency.Text = _currentProduct.BankAccountAppInfo.AccountAgency;//开户行

                                    lb_Bk_AccountBranchAgency.Text = _currentProduct.BankAccountAppInfo.AccountBranchAgency;//支行名称

                                    lb_Bk_AccountAgencyRegion.Text = _currentProduct.BankAccountAppInfo.AccountAgencyRegion;//所在地区

                                    lb_Bk_LargePayNum.Text = _currentProduct.BankAccountAppInfo.LargePayNum;//联行号
                                }

                                #endregion


                                #region 管理人信息

                                // The whole manager section, including the actual-beneficiary
                                // list, is filled only when ProductManagerInfo is present.
                                // Otherwise those controls stay cleared.
                                if (_currentProduct.ProductManagerInfo != null)
                                {
                                    String managerCertTypeStr = null;
                                    // The manager's certificate type is looked up in the
                                    // institution certificate table. The legal representative's
                                    // type just below uses the individual certificate table.
                                    _instCertTypeDic.TryGetValue(_currentProduct.ProductManagerInfo.CertificateType, out managerCertTypeStr);

                                    String certTypeStr = null;
                                    _individualCertTypeDic.TryGetValue(_currentProduct.ProductManagerInfo.InstReprIDType, out certTypeStr);                                   

                                    //经营范围
                                    String rerManageRangeStr = _currentProduct.ProductManagerInfo.InstReprManageRange;

                                    //行业目录                                  
                                    string IndustryCategory = string.Empty;
                                    // The industry text is the Text of the first entry in
                                    // _rerManageRangeList whose Value equals Vocation. It stays
                                    // empty when none matches.
                                    TextValue findIndustryCategory = _rerManageRangeList.Find(p => p.Value == _currentProduct.ProductManagerInfo.Vocation);
                                    if (findIndustryCategory != null)
                                        IndustryCategory = findIndustryCategory.Text;

                                    //取国家
                                    string country = "";
                                    // Country and currency use a ContainsKey check before
                                    // indexing, so an unknown code gives an empty string instead
                                    // of a KeyNotFoundException.
                                    if (_countryDic.ContainsKey(_currentProduct.ProductManagerInfo.CountryCode))
                                    {
                                        country = _countryDic[_currentProduct.ProductManagerInfo.CountryCode];
                                    }

                                    //取注册币种
                                    string currency = "";
                                    if (_enrolledCurrencyDic.ContainsKey(_currentProduct.ProductManagerInfo.EnrolledCurrency))
                                    {
                                        currency = _enrolledCurrencyDic[_currentProduct.ProductManagerInfo.EnrolledCurrency];
                                    }

                                    //控股股东
                                    String conHolderTypeStr = null;
                                    _conHolderTypeDic.TryGetValue(_currentProduct.ProductManagerInfo.ConHolderType, out conHolderTypeStr);

                                    // The certificate-type text for the controlling holder depends
                                    // on both the holder type and its certificate type code, which
                                    // are passed together to GetConHolderCertType.
                                    string conHolderCertTypeStr = GetConHolderCertType(_currentProduct.ProductManagerInfo.ConHolderType, _currentProduct.ProductManagerInfo.ConHolderCertType);

                                    //实际控制人
                                    String actualControllerTypeStr = "";
                                    // The "" start value does not survive a miss: TryGetValue
                                    // always writes its out argument, so an unknown code leaves
                                    // null here.
                                    _conHolderTypeDic.TryGetValue(_currentProduct.ProductManagerInfo.ActualControllerType, out actualControllerTypeStr);

                                    string actualControllerCertTypeStr = GetConHolderCertType(_currentProduct.ProductManagerInfo.ActualControllerType, _currentProduct.ProductManagerInfo.ActualControllerCertType);

                                    //公司属性
                                    String corpPropertyStr = null;
                                    _corpPropertyDic.TryGetValue(_currentProduct.ProductManagerInfo.CorpoProperty, out corpPropertyStr);

                                    // As with the other certificate labels, a missing type gives
                                    // only a leading space before the number.
                                    lb_PrdM_CertificateNo.Text = string.Format("{0} {1}", managerCertTypeStr, _currentProduct.ProductManagerInfo.CertificateNo);//证照编号

                                    // Each manager date uses an explicit else to empty the label
                                    // when the date equals DateTime.MinValue. The same rule
                                    // repeats for the other validity dates below.
                                    if (_currentProduct.ProductManagerInfo.CertValidDate > DateTime.MinValue)
                                        lb_PrdM_CertValidDate.Text = _currentProduct.ProductManagerInfo.CertValidDate.ToString("yyyy-MM-dd");//证照有效截止日期
                                    else
                                        lb_PrdM_CertValidDate.Text = string.Empty;//证照有效截止日期(if any)

                                    if (_currentProduct.ProductManagerInfo.EstablishDate > DateTime.MinValue)
                                        lb_PrdM_EstablishDate.Text = _currentProduct.ProductManagerInfo.EstablishDate.ToString("yyyy-MM-dd");//机构成立日期
                                    else
                                        lb_PrdM_EstablishDate.Text = string.Empty;//机构成立日期

                                    lb_PrdM_Address.Text = _currentProduct.ProductManagerInfo.Address; //通讯地址
                                    lb_PrdM_InstReprName.Text = _currentProduct.ProductManagerInfo.InstReprName;//法定代表人姓名
                                    lb_PrdM_InstReprIDCode.Text = string.Format("{0} {1}", certTypeStr, _currentProduct.ProductManagerInfo.InstReprIDCode);//法人代表证件


                                    if (_currentProduct.ProductManagerInfo.InstReprCertValidDate > DateTime.MinValue)
                                        lb_PrdM_InstReprCertValidDate.Text = _currentProduct.ProductManagerInfo.InstReprCertValidDate.ToString("yyyy-MM-dd");//法人证件有效截止时间
                                    else
                                        lb_PrdM_InstReprCertValidDate.Text = string.Empty;//法人证件有效截止时间(if any)



                                    lb_PrdM_TelNo.Text = _currentProduct.ProductManagerInfo.TelNo; 			//电话号码
                                    lb_PrdM_ControlHolder.Text = _currentProduct.ProductManagerInfo.ControlHolder;//控股股东名称(if any)
                                    lb_PrdM_ActualController.Text = _currentProduct.ProductManagerInfo.ActualController; //实际控制人名称
                                    // The beneficiary list is cleared again before adding rows, so
                                    // it never shows beneficiaries from the previous product. A
                                    // null or empty list leaves it empty.
                                    actualBenefiterListView1.ClearActualBenefiter();

                                    if (_currentProduct.ActualBenefiterList != null && _currentProduct.ActualBenefiterList.Count > 0)
                                    {
                                        foreach (ActualBenefiter ab in _currentProduct.ActualBenefiterList)
                                            actualBenefiterListView1.AddActualBenefiterView(ab);
                                    }

                                    lb_PrdM_PostCode.Text = _currentProduct.ProductManagerInfo.PostCode;//邮政编码
                                    lb_PrdM_TaxNo.Text = _currentProduct.ProductManagerInfo.TaxNo; //税收居民国(地区)纳税人识别号
                                    lb_PrdM_EmailAddress.Text = _currentProduct.ProductManagerInfo.EmailAddress; //E-Mail
                                    lb_PrdM_FaxNo.Text = _currentProduct.ProductManagerInfo.FaxNo; //FAX
                                    lb_PrdM_InstReprManageRange.Text = rerManageRangeStr; //机构的经营范围
                                    lb_PrdM_ConHolderType.Text = conHolderTypeStr; //控股股东类型
                                    lb_PrdM_ConHolderCertNo.Text = string.Format("{0} {1}", conHolderCertTypeStr, _currentProduct.ProductManagerInfo.ConHolderCertNo); //控股股东证件号


                                    if (_currentProduct.ProductManagerInfo.ConHolderCertValidDate > DateTime.MinValue)
                                        lb_PrdM_ConHolderCertValidDate.Text = _currentProduct.ProductManagerInfo.ConHolderCertValidDate.ToString("yyyy-MM-dd");//控股股东证件有效截止日期
                                    else
                                        lb_PrdM_ConHolderCertValidDate.Text = string.Empty;					//控股股东证件有效截止日期（if any）

                                    lb_PrdM_ConHolderOrgNo.Text = _currentProduct.ProductManagerInfo.ConHolderOrgNo; //控股股东组织机构代码证件号
                                    lb_PrdM_ConHolderTaxNo.Text = _currentProduct.ProductManagerInfo.ConHolderTaxNo; //控股股东税收居民国(地区)纳税人识别号										
                                    lb_PrdM_Industry.Text = IndustryCategory;//国民经济行业分类
                                    lb_PrdM_CorpoProperty.Text = corpPropertyStr;//公司属性

                                    // The location parts are joined only when at least one is
                                    // non-empty. Example: empty country, province "P", city "C",
                                    // empty county gives " P C ". All four empty gives "".
                                    if (!string.IsNullOrEmpty(country) || !string.IsNullOrEmpty(_currentProduct.ProductManagerInfo.Province) || !string.IsNullOrEmpty(_currentProduct.ProductManagerInfo.City) || !string.IsNullOrEmpty(_currentProduct.ProductManagerInfo.County))
                                    {
                                        lb_PrdM_CompanyLocation.Text = string.Format("{0} {1} {2} {3}", country, _currentProduct.ProductManagerInfo.Province, _currentProduct.ProductManagerInfo.City, _currentProduct.ProductManagerInfo.County);//公司所在地
                                    }
                                    else
                                    {
                                        lb_PrdM_CompanyLocation.Text = "";//公司所在地
                                    }

                                    lb_PrdM_InstReprTelNo.Text = _currentProduct.ProductManagerInfo.InstReprTelNo; //法定代表人联系电话
                                    lb_PrdM_ConHolderTelNo.Text = _currentProduct.ProductManagerInfo.ControlHolderTelNo; //控股股东电话
                                    lb_PrdM_ActualControllerType.Text = actualControllerTypeStr; //实际控制人类型
                                    lb_PrdM_ActualControllerCertNo.Text = string.Format("{0} {1}", actualControllerCertTypeStr, _currentProduct.ProductManagerInfo.ActualControllerCertNo); //实际控制人证件号

                                    if (_currentProduct.ProductManagerInfo.ActualControllerCertValidDate > DateTime.MinValue)
                                        lb_PrdM_ActualControllerCertValidDate.Text = _currentProduct.ProductManagerInfo.ActualControllerCertValidDate.ToString("yyyy-MM-dd");//实际控制人证件有效截止日期
                                    else
                                        lb_PrdM_ActualControllerCertValidDate.Text = string.Empty;//实际控制人证件有效截止日期（if any）

                                    lb_PrdM_ActualControllerTelNo.Text = _currentProduct.ProductManagerInfo.ActualControllerTelNo; //实际控制人电话
                                    lb_PrdM_EnrolledCurrency.Text = currency; //注册资金币种
                                    // The registered capital is shown with the default ToString of
                                    // its value, with no number formatting.
                                    lb_PrdM_EnrolledCapitcal.Text = _currentProduct.ProductManagerInfo.EnrolledCapitcal.ToString(); //注册资金
                                    lb_PrdM_OrgNo.Text = _currentProduct.ProductManagerInfo.OrgNo; //组织机构代码
									
                                    if (_currentProduct.ProductManagerInfo.OrgNoValidDate > DateTime.MinValue)
                                        lb_PrdM_OrgNoValidDate.Text = _currentProduct.ProductManagerInfo.OrgNoValidDate.ToString("yyyy-MM-dd");//组织机构代码到期日
                                    else
                                        lb_PrdM_OrgNoValidDate.Text = string.Empty;//组织机构代码到期日

                                    lb_PrdM_AntiLaundMoneySpe.Text = _currentProduct.ProductManagerInfo.AntiLaundMoneySpe;//机构反洗钱联络人名称
                                }
                                #endregion

                                #region 产品关联表

                                //投资组合
                                grid_Portfolio.DataSource = ConvertInvestmentUnit(_currentProduct.InvestmentUnitList);

                                //交易账户信息
                                if (accInfo != null)
                                {
                                    // The raw TA account list is kept on the label's Tag beside
                                    // the count text. The trading-account grid binds
                                    // AccountDetailList.
                                    lb_AccOwnStateValue.Tag = accInfo.TAAccountDetailList;
                                    grid_TrdAccount.DataSource = accInfo.AccountDetailList;

                                    // The opened-institution count takes the entries with a
                                    // non-blank TAAccountCode and counts their distinct TAInstCode
                                    // values. Example: (A, code), (A, code), (B, blank) gives 1.
                                    if (accInfo.TAAccountDetailList != null)
                                        accAssociatedCount = accInfo.TAAccountDetailList.Where(p => string.IsNullOrWhiteSpace(p.TAAccountCode) == false).Select(p => p.TAInstCode).Distinct().Count(); //已开户的家数
                                }

                                // The attachment grid and the count label are set outside the
                                // accInfo check. Without account info the label still reads as
                                // zero institutions opened.
                                grid_UploadFileInfo.DataSource = fileInfo;
                                // accAssociatedCount is a local captured from the outer method. It
                                // is 0 unless the TA list above was present.
                                lb_AccOwnStateValue.Text = string.Format("已开户{0}家", accAssociatedCount);

                                #endregion

                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the service calls, the lookups or the UI delegate ends up
                    // here. Controls already cleared or partly filled stay as they are.
                    this.ShowError(ex);
                }
                finally
                {
                    // The splash is closed in finally, so it closes on success, failure and
                    // exception alike.
                    DevHelper.SplashScreenHelper.CloseSplashing(this);
                }
            });
        }
        #endregion

        /// <summary>
        /// 清除数据源
        /// </summary>
        private void ClearDataBind()
        {
            // The reset goes through the same invoke helper as the filling step, so it can be
            // called from the worker task in the selection handler.
            DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
            {
                lb_PdtNameValue.Text = string.Empty;//投资产品名称
                lb_PdtNoValue.Text = string.Empty;//投资产品代码
                lb_PortfolioCountValue.Text = string.Empty;//投资组合数
                lb_AccOwnStateValue.Text = string.Empty;//账户开户状态
                lb_AuditStateDisplayValue.Text = string.Empty;     // 审核状态
                lb_RefusalReasonValue.Text = string.Empty; //拒绝原因
                // Hiding the refusal key here pairs with the handler, which only ever sets it
                // visible.
                lb_RefusalReasonKey.Visible = false;  //拒绝原因Key

                lb_PdtNameValue2.Text = string.Empty;//产品名称
                lb_Prd_ProductType.Text = string.Empty;//产品类别
                lb_Prd_ProductCode.Text = string.Empty;//产品代码
                lb_Prd_NickName.Text = string.Empty;//账户名称
                lb_Prd_AdviserType.Text = string.Empty;//有无投资顾问
                lb_Prd_AdviserName.Text = string.Empty;//投资顾问名称
                lb_Prd_SHSecuritiesAccountID.Text = string.Empty;//上交所证券账户
                lb_Prd_SZSecuritiesAccountID.Text = string.Empty;//深交所证券账户
                lb_Prd_TransactorName.Text = string.Empty;//经办人姓名
                lb_Prd_TransactorCertNo.Text = string.Empty;//经办人证件
                lb_Prd_InstTranCertValidDate.Text = string.Empty;//证件有效日期
                lb_Prd_InstTranTelNo.Text = string.Empty;//经办人联系电话
                lb_Prd_CustodialName.Text = string.Empty;//所属管理人
                lb_Prd_EstablishDate.Text = string.Empty;//产品设立日期
                lb_Prd_ExpiryDate.Text = string.Empty;//产品到期日期(如果无固定期限，此字段为空)
                lb_Prd_CustodialName.Text = string.Empty;

                lb_Bk_AccountNo.Text = string.Empty;//账号
                lb_Bk_AccountName.Text = string.Empty;//户名
                lb_Bk_AccountAgency.Text = string.Empty;//开户行
                lb_Bk_AccountBranchAgency.Text = string.Empty;//支行名称
                lb_Bk_AccountAgencyRegion.Text = string.Empty;//所在地区
                lb_Bk_LargePayNum.Text = string.Empty;//联行号

                lb_PrdM_CertificateNo.Text = string.Empty;//证照编号
                lb_PrdM_CertValidDate.Text = string.Empty;//证照有效截止日期
                lb_PrdM_Address.Text = string.Empty;//通讯地址
                lb_PrdM_InstReprName.Text = string.Empty;//法定代表人姓名
                lb_PrdM_InstReprIDCode.Text = string.Empty;//法人代表证件
                lb_PrdM_InstReprCertValidDate.Text = string.Empty;//法人证件有效截止时间(if any)
                lb_PrdM_TelNo.Text = string.Empty;//电话号码
                lb_PrdM_ControlHolder.Text = string.Empty;//控股股东名称(if any)
                lb_PrdM_ActualController.Text = string.Empty;//实际控制人名称
                actualBenefiterListView1.ClearActualBenefiter();
                lb_PrdM_PostCode.Text = string.Empty;//邮政编码
                lb_PrdM_TaxNo.Text = string.Empty;//税收居民国(地区)纳税人识别号
                lb_PrdM_EmailAddress.Text = string.Empty;//E-Mail
                lb_PrdM_FaxNo.Text = string.Empty;//FAX
                lb_PrdM_InstReprManageRange.Text = string.Empty;//机构的经营范围
                lb_PrdM_ConHolderType.Text = string.Empty; //控股股东类型
                lb_PrdM_ConHolderCertNo.Text = string.Empty; //控股股东证件号
                lb_PrdM_ConHolderCertValidDate.Text = string.Empty;//控股股东证件有效截止日期（if any）
                lb_PrdM_ConHolderOrgNo.Text = string.Empty;//控股股东组织机构代码证件号
                lb_PrdM_ConHolderTaxNo.Text = string.Empty;//控股股东税收居民国(地区)纳税人识别号										
                lb_PrdM_Industry.Text = string.Empty;//国民经济行业分类
                lb_PrdM_EstablishDate.Text = string.Empty;//机构成立日期
                lb_PrdM_InstReprTelNo.Text = string.Empty;//法定代表人联系电话
                lb_PrdM_ConHolderTelNo.Text = string.Empty;//控股股东电话
                lb_PrdM_ActualControllerType.Text = string.Empty;//实际控制人类型
                lb_PrdM_ActualControllerCertNo.Text = string.Empty;//实际控制人证件号
                lb_PrdM_ActualControllerCertValidDate.Text = string.Empty;//实际控制人证件有效截止日期
                lb_PrdM_ActualControllerTelNo.Text = string.Empty;//实际控制人电话
                lb_PrdM_EnrolledCurrency.Text = string.Empty;//注册资金币种
                lb_PrdM_CorpoProperty.Text = string.Empty;//公司属性
                lb_PrdM_CompanyLocation.Text = string.Empty;//公司所在地
                lb_PrdM_EnrolledCapitcal.Text = string.Empty;//注册资金
                lb_PrdM_OrgNo.Text = string.Empty;//组织机构代码
                lb_PrdM_OrgNoValidDate.Text = string.Empty;//组织机构代码到期日
                lb_PrdM_AntiLaundMoneySpe.Text = string.Empty;//机构反洗钱联络人名称


                // grid_PortfolioUnit and grid_AccountInfo are emptied here although the selection
                // handler does not refill them, so they stay empty after a new product is chosen.
                grid_Portfolio.DataSource = null; //投资组合
                grid_PortfolioUnit.DataSource = null; //投资组合
                grid_TrdAccount.DataSource = null; //交易账户信息
                grid_AccountInfo.DataSource = null; //账户信息
                grid_UploadFileInfo.DataSource = null;//附件信息
                // The group caption goes back to its default text, so a caption showing an earlier
                // unit name does not carry over.
                groupControl2.Text = "下属基金组合";//下属基金组合的投资单元名称
                // Clearing _currentProduct is why the handler must call this method before it
                // assigns the newly loaded product.
                _currentProduct = null;//当前选中产品
            });
        }


        /// <summary>
        /// 将服务端投资单元实体转为界面上的投资单元
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        private List<Product_Ent_Unit> ConvertInvestmentUnit(List<InvestmentUnitSimple> modelList)
        {
            // The result is never null: null or empty input returns an empty list, which binds as
            // a grid with no rows.
            List<Product_Ent_Unit> entRet = new List<Product_Ent_Unit>();
            // The Count check only skips the loop. An empty list would give the same empty result
            // either way.
            if (modelList != null && modelList.Count > 0)
            {
                // Entries that are null or have no InvestmentUnitInfo are dropped, so the row
                // count can be less than the input count. Each kept row copies only Id, UnitName
                // and UnitCode.
                modelList.ForEach(p => { if (p != null && p.InvestmentUnitInfo != null) entRet.Add(new Product_Ent_Unit { ID = p.InvestmentUnitInfo.Id, UnitName = p.InvestmentUnitInfo.UnitName, UnitCode = p.InvestmentUnitInfo.UnitCode }); });
            }

            // The caller binds this list directly as the portfolio grid's data source.
            return entRet;
        }
    }
}
