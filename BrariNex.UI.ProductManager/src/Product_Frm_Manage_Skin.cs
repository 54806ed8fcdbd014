/*
 * Loads products for the logged-in user into a search lookup and, when a product code is passed in
 * through TransferHelper, selects that product so its details can be shown across the tabs for
 * overview, product info, portfolios, accounts, beneficiaries and files. OnFirstFormLoad and
 * OnFormActivated (only when the IsRefresh flag is set) both read the transfer data and call
 * BindData. BindData runs on a background task in a fixed order: it fills the lookup dictionaries,
 * shows the open-account buttons if privilege 3004 is granted, fetches the product list, then
 * hands the list to SetProductList on the UI thread. The dictionary fields are shared state, and
 * GetConHolderCertType reads them, so InitialDictionary must have run before it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.UI.ProductManager.Controls;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using Newtonsoft.Json;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;

namespace BrariNex.UI.ProductManager
{
    /// <summary>
    /// 产品管理页
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Product_Frm_Manage_Skin", typeof(BaseForm))]
    public partial class Product_Frm_Manage_Skin : BaseForm
    {
        /// <summary>
        /// The constructor reads and changes some of these control fields, such as
        /// lb_PrdM_InstReprManageRange and actualBenefiterListView1, straight after
        /// InitializeComponent. The bind and privilege methods drive cbb_ProductList,
        /// btn_OpenAccount and btn_OpenAccount2.
        /// </summary>
        private PanelControl panelControl1;
        private LabelControl lb_DropDownList_ProductName;
        private XtraTabControl tab_PdtManager;
        private XtraTabPage TabOverview;
        private XtraTabPage TabProductInfo;
        private XtraTabPage TabPortfolioInfo;
        private XtraTabPage TabAccountInfo;
        private SimpleButton btn_QueryPdt;
        private LabelControl lb_AccOwnStateValue;
        private LabelControl lb_AccOwnStateKey;
        private LabelControl lb_PortfolioCountValue;
        private LabelControl lb_PortfolioCountKey;
        private LabelControl lb_PdtNoValue;
        private LabelControl lb_PdtNoKey;
        private LabelControl lb_PdtNameValue;
        private LabelControl lb_PdtNameKey;
        /// <summary>
        /// The only visibility change in this code is SetProductBtnEnable setting this button to
        /// visible when privilege 3004 is granted. Nothing here hides it again.
        /// </summary>
        private SimpleButton btn_OpenAccount;
        private SimpleButton btn_QueryAcc;
        private SimpleButton btn_QueryPortfolio;
        private PanelControl panelControl2;
        private CustomGridControl grid_Portfolio;
        private CustomGridView customGridView1;
        private GridColumn UnitName;
        private GridColumn UnitCode;
        private GridColumn Operate1;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private CustomGridControl grid_PortfolioUnit;
        private CustomGridView customGridView2;
        private GridColumn PortfolioName;
        private GridColumn PortfolioCode;
        private GridColumn PortfolioAccPkgID;
        private GridColumn Operate2;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private CustomGridControl grid_TrdAccount;
        private CustomGridView customGridView3;
        /// <summary>
        /// Handled together with btn_OpenAccount: it is made visible under the same privilege 3004
        /// check and at the same moment.
        /// </summary>
        private SimpleButton btn_OpenAccount2;
        private GridColumn TrdAccount;
        private GridColumn TrdPortfolio;
        private GridColumn TrdPortfolioUnit;
        private CustomGridControl grid_AccountInfo;
        private CustomGridView customGridView4;
        private GridColumn FundAccount;
        private GridColumn RegisteEnterprise;
        private GridColumn Operate3;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private GroupControl groupControl4;
        private GroupControl groupControl3;
        /// <summary>
        /// SetProductList sets its DataSource to the ProductSimpleInfo list. Its EditValue is
        /// compared with and set to a ProductCode string, so the selected value is the product code
        /// rather than the item object.
        /// </summary>
        private SearchLookUpEdit cbb_ProductList;
        private GridView searchLookUpEdit1View;
        private GridColumn colProductCode;
        private GridColumn colExtProductCode;
        private SimpleButton btnFileUpload;
        private GridColumn colInvestorName;
        private TableLayoutPanel tableLayoutOverview;
        private SplitContainerControl split_InvestUnitPortfolioPanel;
        private SplitContainerControl split_FundTradeAccountPanel;
        private XtraTabPage TabActualBenefiter;
        /// <summary>
        /// The constructor subscribes ActualBenefiterListView1_MouseWheel to this view's MouseWheel
        /// event.
        /// </summary>
        private ActualBenefiterListView actualBenefiterListView1;
        private XtraTabPage TabFileInfo;
        private CustomGridControl grid_UploadFileInfo;
        private CustomGridView customGridView5;
        private GridColumn colFileId;
        private GridColumn colFileName;
        private GridColumn colDownloadAddr;
        private GridColumn colOption;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colFileType;
        private LayoutControl LayoutCtl_Product;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleLabel simpleLabelItem6;
        private SimpleLabel lb_PdtNameValue2;
        private SimpleLabel simpleLabelItem14;
        private SimpleLabel lb_Prd_NickName;
        private SimpleLabel simpleLabelItem22;
        private SimpleLabel lb_Prd_ProductCode;
        private SimpleLabel simpleLabelItem36;
        private SimpleLabel lb_Prd_TransactorName;
        private SimpleLabel simpleLabelItem44;
        private SimpleLabel lb_Prd_TransactorCertNo;
        private SimpleLabel simpleLabelItem52;
        private SimpleLabel lb_Prd_InstTranCertValidDate;
        private SimpleLabel simpleLabelItem10;
        private SimpleLabel lb_Prd_ProductType;
        private SimpleLabel simpleLabelItem12;
        private SimpleLabel lb_Prd_InstTranTelNo;
        private SimpleLabel simpleLabelItem18;
        private SimpleLabel lb_Prd_CustodialName;
        private SimpleLabel simpleLabelItem24;
        private SimpleLabel lb_Prd_AdviserType;
        private SimpleLabel simpleLabelItem28;
        private SimpleLabel lb_Prd_AdviserName;
        private SimpleLabel simpleLabelItem30;
        private SimpleLabel lb_Prd_SHSecuritiesAccountID;
        private SimpleLabel simpleLabelItem34;
        private SimpleLabel lb_Prd_SZSecuritiesAccountID;
        private SimpleLabel simpleLabelItem40;
        private SimpleLabel lb_Prd_EstablishDate;
        private SimpleLabel simpleLabelItem46;
        private SimpleLabel lb_Prd_ExpiryDate;
        private SimpleSeparator simpleSeparator4;
        private SimpleSeparator simpleSeparator5;
        private SimpleLabel simpleLabelItem8;
        private SimpleLabel lb_Bk_AccountNo;
        private SimpleLabel simpleLabelItem20;
        private SimpleLabel lb_Bk_AccountName;
        private SimpleLabel simpleLabelItem29;
        private SimpleLabel lb_Bk_AccountAgency;
        private SimpleLabel simpleLabelItem38;
        private SimpleLabel lb_Bk_AccountBranchAgency;
        private SimpleLabel simpleLabelItem48;
        private SimpleLabel lb_Bk_LargePayNum;
        private SimpleSeparator simpleSeparator6;
        private SimpleSeparator simpleSeparator7;
        private SimpleLabel simpleLabelItem16;
        private SimpleLabel lb_PrdM_CertificateNo;
        private SimpleLabel simpleLabelItem26;
        private SimpleLabel lb_PrdM_CertValidDate;
        private SimpleLabel simpleLabelItem42;
        private SimpleLabel lb_PrdM_Address;
        private SimpleLabel simpleLabelItem54;
        private SimpleLabel lb_PrdM_InstReprName;
        private SimpleLabel simpleLabelItem58;
        private SimpleLabel lb_PrdM_InstReprIDCode;
        private SimpleLabel simpleLabelItem62;
        private SimpleLabel lb_PrdM_InstReprCertValidDate;
        private SimpleLabel simpleLabelItem66;
        /// <summary>
        /// The caption colours of this label are copied onto the read-only memo
        /// lb_PrdM_InstReprManageRange in the constructor.
        /// </summary>
        private SimpleLabel lb_PrdM_TelNo;
        private SimpleLabel simpleLabelItem70;
        private SimpleLabel lb_PrdM_ConHolderType;
        private SimpleLabel simpleLabelItem74;
        private SimpleLabel lb_PrdM_ControlHolder;
        private SimpleLabel simpleLabelItem78;
        private SimpleLabel lb_PrdM_ConHolderCertNo;
        private SimpleLabel simpleLabelItem82;
        private SimpleLabel lb_PrdM_ConHolderCertValidDate;
        private SimpleLabel simpleLabelItem85;
        private SimpleLabel lb_PrdM_ConHolderTelNo;
        private SimpleLabel simpleLabelItem87;
        private SimpleLabel lb_PrdM_ActualController;
        private SimpleLabel simpleLabelItem91;
        private SimpleLabel lb_PrdM_ActualControllerCertNo;
        private SimpleLabel simpleLabelItem93;
        private SimpleLabel lb_PrdM_ActualControllerCertValidDate;
        private SimpleLabel simpleLabelItem95;
        private SimpleLabel lb_PrdM_ActualControllerTelNo;
        private SimpleLabel simpleLabelItem97;
        private SimpleLabel lb_PrdM_PostCode;
        private SimpleLabel simpleLabelItem99;
        private SimpleLabel lb_PrdM_TaxNo;
        private SimpleLabel simpleLabelItem101;
        private SimpleLabel lb_PrdM_EmailAddress;
        private SimpleLabel simpleLabelItem103;
        private SimpleLabel lb_PrdM_FaxNo;
        private SimpleLabel simpleLabelItem105;
        private SimpleLabel simpleLabelItem107;
        private SimpleLabel lb_PrdM_ConHolderOrgNo;
        private SimpleLabel simpleLabelItem109;
        private SimpleLabel lb_PrdM_ConHolderTaxNo;
        private SimpleLabel simpleLabelItem111;
        private SimpleLabel lb_PrdM_Industry;
        private SimpleLabel simpleLabelItem113;
        private SimpleLabel lb_PrdM_CorpoProperty;
        private SimpleLabel simpleLabelItem115;
        private SimpleLabel lb_PrdM_CompanyLocation;
        private SimpleLabel simpleLabelItem117;
        private SimpleLabel lb_PrdM_EnrolledCurrency;
        private SimpleLabel simpleLabelItem119;
        private SimpleLabel lb_PrdM_EnrolledCapitcal;
        private SimpleLabel simpleLabelItem121;
        private SimpleLabel lb_PrdM_OrgNo;
        private SimpleLabel simpleLabelItem123;
        private SimpleLabel lb_PrdM_OrgNoValidDate;
        private SimpleLabel simpleLabelItem125;
        private SimpleLabel lb_PrdM_AntiLaundMoneySpe;
        private SimpleLabel simpleLabelItem131;
        private SimpleLabel lb_PrdM_ActualControllerType;
        private SimpleLabel simpleLabelItem32;
        private SimpleLabel lb_PrdM_InstReprTelNo;
        /// <summary>
        /// Despite the lb_ prefix this is a MemoEdit, not a label. The constructor gives its
        /// read-only appearance the fax-number caption colours so it matches the surrounding
        /// labels.
        /// </summary>
        private MemoEdit lb_PrdM_InstReprManageRange;
        private LayoutControlItem layoutControlItem2;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabel lb_PrdM_EstablishDate;
        private SimpleLabelItem simpleLabelItem2;
        private SimpleLabel lb_Bk_AccountAgencyRegion;
        private LayoutControl LayoutCtl_Head;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LabelControl lb_AuditStateDisplayKey;
        private LabelControl lb_AuditStateDisplayValue;
        private LabelControl lb_RefusalReasonKey;
        private LabelControl lb_RefusalReasonValue;

        //产品列表
        List<ProductSimpleInfo> _productList = null;
        //当前选中产品
        ProductEditEnt _currentProduct = null;

        #region 初始化产品管理界面相关文本区

        //产品类型数据字典
        private Dictionary<string, string> _productTypeDic = null;
        //自然人证件类型
        private Dictionary<string, string> _individualCertTypeDic = null;
        //机构证件类型
        private Dictionary<string, string> _instCertTypeDic = null;
        //机构管理范围数据字典
        private List<TextValue> _rerManageRangeList = null;
        //控制持有人类型
        private Dictionary<string, string> _conHolderTypeDic = null;
        //控制持有人——机构证件类型
        private Dictionary<string, string> _productCertTypeDic = null;
        //机构性质
        private Dictionary<string, string> _corpPropertyDic = null;
        //国家或地区
        private Dictionary<string, string> _countryDic = null;
        //注册币种
        private Dictionary<string, string> _enrolledCurrencyDic = null;

        #endregion 初始化产品管理界面相关文本区

        /// <summary>
        /// Holds designer-created components, such as the repository items, that need disposing
        /// with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 产品管理页
        /// </summary>
        public Product_Frm_Manage_Skin()
        {
            // Must run first, because the next lines dereference lb_PrdM_InstReprManageRange,
            // lb_PrdM_FaxNo and actualBenefiterListView1, which are null until the controls are
            // built.
            InitializeComponent();

            //清空产品管理界面 机构管理范围控件只读时的蓝色背景
            lb_PrdM_InstReprManageRange.Properties.AppearanceReadOnly.BackColor = lb_PrdM_FaxNo.AppearanceItemCaption.BackColor;
            // Both back and fore colour are copied, so the memo's read-only state is not visually
            // marked off from the other caption text.
            lb_PrdM_InstReprManageRange.Properties.AppearanceReadOnly.ForeColor = lb_PrdM_FaxNo.AppearanceItemCaption.ForeColor;

            // The subscription happens once per instance. The export is NonShared, so each
            // composed form gets its own instance and its own handler.
            actualBenefiterListView1.MouseWheel += ActualBenefiterListView1_MouseWheel;
        }

        /// <summary>
        /// 初次加载窗体数据
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFirstFormLoad(EventArgs e)
        {
            // The base form's first-load handling runs before the product data is requested.
            base.OnFirstFormLoad(e);

            // Stays null when no product code was passed in. BindData then binds the list without
            // selecting any product.
            string prodCode = null;

            //获取外部传入产品代码
            Dictionary<string, object> param = TransferHelper.GetTransferData(this, true);
            // These checks make sure ToString is never called on a missing key or a null value.
            // Any other transfer entries are ignored here.
            if (param != null && param.Count > 0 && param.ContainsKey("ProductCode") && param["ProductCode"] != null)
            {
                prodCode = param["ProductCode"].ToString();
            }

            // Returns at once: BindData starts a background task and does not wait for it to
            // finish.
            BindData(prodCode);
        }

        /// <summary>
        /// Runs on every activation of the form, but reloads nothing unless the transfer data
        /// carries IsRefresh set to true. Plain tab switching therefore keeps the current
        /// selection.
        /// </summary>
        protected override void OnFormActivated(EventArgs e)
        {
            base.OnFormActivated(e);

            // Transfer data is fetched again on each activation. The ProductCode and IsRefresh
            // entries are read from whatever dictionary TransferHelper returns for this form.
            Dictionary<string, object> param = TransferHelper.GetTransferData(this, true);
            if (param != null && param.Count > 0)
            {
                //如果是刷新，则刷新产品信息
                if (param.ContainsKey("IsRefresh") && (bool)param["IsRefresh"])
                {
                    string prodCode = null;
                    // Without a ProductCode entry, prodCode stays null. The list is then rebound
                    // but no product is selected.
                    if (param.ContainsKey("ProductCode"))
                    {
                        prodCode = param["ProductCode"].ToString();
                    }

                    // A refresh repeats the whole bind, including the dictionaries and the
                    // privilege check, not only the product list.
                    BindData(prodCode);
                }
            }
        }

        // 绑定界面控件数据，如产品列表等
        private void BindData(string productCode)
        {
            // Runs on a thread-pool task so the dictionary, privilege and product-list fetches do
            // not block the UI thread. Anything in this body that touches controls must go through
            // DevHelper.InvokeHelper, as SetProductList and SetProductBtnEnable do. The task is
            // never awaited, so an exception thrown here is shown to the user by the catch; the
            // finally makes sure the splash screen closes.
            Task.Factory.StartNew(() =>
            {
                //打开SplashingForm界面
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try
                {
                    // Loaded before the list is bound, so the lookups behind GetConHolderCertType
                    // are filled by the time a product's details are shown.
                    InitialDictionary();//初始化产品管理界面相关文本区
                    // This call reaches the UI thread through InvokeHelper. When the privilege
                    // read fails it only warns, and execution continues to the product list fetch.
                    SetProductBtnEnable();//设置功能按钮可操作
                    //绑定产品列表
                    _productList = Data_ProductList.GetProductInfoList(TransferHelper.LoginUser);
                    // Passes false for isReadOnly, so the picker stays editable after the initial
                    // selection. The fetched list is kept in _productList, and the same reference
                    // is bound to the lookup.
                    SetProductList(_productList, productCode, false);
                }
                catch (Exception ex)
                {
                    // Any failure in the dictionary, privilege or list fetches lands here. The
                    // remaining steps in the try block are skipped; for example, a dictionary
                    // failure leaves the list unbound.
                    this.ShowError(ex);
                }
                finally
                {
                    //关闭SplashingForm界面
                    DevHelper.SplashScreenHelper.CloseSplashing(this);
                }
            });
        }

        // 设置产品列表
        private void SetProductList(List<ProductSimpleInfo> products, string selCode, bool isReadOnly)
        {
            DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
            {
                // A null list leaves the current DataSource and selection untouched rather than
                // clearing the picker.
                if (products != null)
                {
                    this.cbb_ProductList.Properties.DataSource = products;
                    // A blank or whitespace code binds the list with no selection change. This is
                    // the normal path when the form is opened without a product.
                    if (!string.IsNullOrWhiteSpace(selCode))
                    {
                        // A code absent from the list is ignored silently. For example, selCode
                        // "P9" with a list holding only "P1" and "P2" binds both but selects
                        // neither, and the previous EditValue stays.
                        if (products.Exists(p => p.ProductCode == selCode))
                        {
                            //刷新时仍是同一产品，EditValueChanged不会触发，直接重新加载明细
                            if (Equals(this.cbb_ProductList.EditValue, selCode))
                                cbb_ProductList_SelectedIndexChanged(cbb_ProductList, EventArgs.Empty);
                            // When the value differs from the current one, the lookup's change
                            // event loads the product's details. When it is the same, the explicit
                            // call above has already done that.
                            this.cbb_ProductList.EditValue = selCode;

                            // Only applied when the requested product was found and selected.
                            // BindData always passes false, so this lock is not reached from the
                            // refresh paths.
                            if (isReadOnly)
                            {
                                // Turning off focus as well as setting ReadOnly stops the user
                                // from tabbing into the picker and opening its dropdown.
                                cbb_ProductList.Properties.AllowFocused = false;
                                cbb_ProductList.ReadOnly = true;
                            }
                        }
                    }
                }
            });
        }

        //设置功能按钮可操作
        private void SetProductBtnEnable()
        {
            // Queries the privilege with code "3004" for the logged-in user. This runs on the
            // background task, and only the button changes are marshalled to the UI thread.
            PrivilageEntity privilage_PdtProcess = Data_IsHavePrivilaged.GetData(TransferHelper.LoginUser, "3004");//提交产品复审（3004）权限
            // A null result is treated as a failed privilege read, not as a denial. The buttons
            // keep their current visibility and a warning is shown.
            if (privilage_PdtProcess != null)
            {
                DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                {
                    // A granted privilege shows both open-account buttons. A denied one changes
                    // nothing, so the buttons keep whatever visibility they already had.
                    if (privilage_PdtProcess.IsHavedPrivilage)
                    {
                        this.btn_OpenAccount.Visible = true;//开户按钮可见
                        this.btn_OpenAccount2.Visible = true;//开户按钮可见
                    }
                });
            }
            else
            {
                this.ShowWarning("权限读取异常", "", true);
            }
        }

        // 初始化产品管理界面相关文本区
        private void InitialDictionary()
        {
            // All dictionaries are reloaded on every bind. Only the product type dictionary
            // depends on the logged-in user's company.
            var companyId = TransferHelper.LoginUser.CompanyId;
            // IndividualOrInstitution from this enterprise record selects which product type
            // dictionary is loaded. A null record would throw here, and the catch in BindData
            // would report it.
            var enterpriseInfo = EnterpriseBiz.GetEnterpriseInfoById(companyId, false);
            //产品类型数据字典
            _productTypeDic = Data_InvestProductType.GetData_InvestProductType(enterpriseInfo.IndividualOrInstitution);
            //自然人证件类型
            _individualCertTypeDic = Data_IndividualCertificate.GetData();
            //机构证件类型
            _instCertTypeDic = Data_InstitutionCertificate.GetData();
            //机构管理范围数据字典
            _rerManageRangeList = Data_ReprManageRange.GetData(true);
            //控制持有人类型
            _conHolderTypeDic = Data_ConHolderType.GetData();
            //控制持有人——机构证件类型
            _productCertTypeDic = Data_ProductCertificate.GetData();
            //机构性质
            _corpPropertyDic = Data_CorpoProperty.GetCorpoPropertyList(true);
            //国家或地区
            _countryDic = Data_Country.GetData();
            //注册币种
            _enrolledCurrencyDic = Data_CurrencyType.GetData();
        }

        //控制持有人证件类别
        private string GetConHolderCertType(string conHolder, string conHolderCertType)
        {
            // Returned unchanged when conHolder is not "0", "1" or "2". When a branch matches but
            // the cert type key is absent, TryGetValue sets the out value to null. For example,
            // conHolder "1" with an unknown code returns null, while conHolder "5" returns an
            // empty string.
            string conHolderCertTypeStr = string.Empty;
            //产品形式(自然人,机构,产品)：0  机构 1  自然人 2  产品
            if (conHolder == "0")
                _instCertTypeDic.TryGetValue(conHolderCertType, out conHolderCertTypeStr);
            else if (conHolder == "1")
                _individualCertTypeDic.TryGetValue(conHolderCertType, out conHolderCertTypeStr);
            else if (conHolder == "2")
                _productCertTypeDic.TryGetValue(conHolderCertType, out conHolderCertTypeStr);
            // The result is the display text for the certificate type. It comes from the
            // institution, individual or product certificate dictionary, chosen by the holder form
            // code.
            return conHolderCertTypeStr;
        }

    }
}
