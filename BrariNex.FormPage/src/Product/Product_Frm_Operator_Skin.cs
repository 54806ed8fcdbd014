/*
 * Runs a wizard that either creates or modifies an asset-management product application, or, in a
 * second mode, edits only a product's investment units and portfolios. Initialize reads the
 * transfer parameters and chooses the mode: create (business code C01), modify (B01) or
 * OnlyPortfolio. Load then does one of two things. In OnlyPortfolio mode it builds one tab per
 * unit from the V2 product service. Otherwise it fills the combos from reference data and the
 * manager tab from the company template, and, when an application number is set, fills every tab
 * from the stored application. The button walks the tabs. On the last tab Submit gathers every
 * control into one Product_Ent_Operator, validates it, attaches the listed files and sends it.
 * FileList is shared by upload, delete and attachment reading, and _productEdit is shared by
 * BindUnits and SubmitUnits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using MainFormService = BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.Entity;
using BrariNex.Utility;
using DevExpress.XtraEditors.Repository;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraLayout.Helpers;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using BrariNex.FormPage.Properties;
using BrariNex.Biz;
using BrariNex.Entity.Product;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Biz.Product;
using System.ComponentModel.Composition;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.ProductManager;
using BrariNex.UI.ProductManager.Controls;
using ProductV2_Biz = BrariNex.BusinessLogic.ProductManager.Biz.Product_Biz;

namespace BrariNex.FormPage.Product
{
    /// <summary>
    /// 标准产品信息明细表. Opened by key Product_Frm_Edit_Skin: with no parameters it creates a product; 产品管理
    /// passes IsNewAdd false, InvestAppSheetNo and ProductCode to modify one, and ChangePart "OnlyPortfolio" to edit
    /// only its investment units and portfolios, opened on the unit and portfolio of UnitId and PortfolioId.
    /// </summary>
    [Export("Product_Frm_Edit_Skin", typeof(BaseForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class Product_Frm_Operator_Skin : BaseForm
    {
        /// <summary>
        /// Create mode: the business code stays C01 and the description 创建 from the field
        /// initializers, and this title replaces the designer's 新增产品. Initialize can still switch
        /// to modify mode from the transfer parameters.
        /// </summary>
        public Product_Frm_Operator_Skin()
        {
            InitializeComponent();
            this.Text = "新增资管产品";
        }

        /// <summary>
        /// 修改时进入的构造函数
        /// </summary>
        /// <param name="investAppSheetNo">申请编号（投资者申请，管理人审核，风控专员审核，归口部门主管审核，合规专员审核）</param>
        /// <param name="investProductCode">产品编号</param>
        public Product_Frm_Operator_Skin(string investAppSheetNo, string investProductCode)
        {
            InitializeComponent();
            // SetModifyMode must follow InitializeComponent, because the designer assigns Text and
            // would otherwise overwrite 修改资管产品.
            SetModifyMode(investAppSheetNo, investProductCode);
        }

        /// <summary>
        /// Switches every later step to modify. A non-empty _investAppSheetNo makes Load call
        /// BindPageData, SetPageParams sends B01 as BusinessCode, and 修改 prefixes Submit's result
        /// messages.
        /// </summary>
        private void SetModifyMode(string investAppSheetNo, string investProductCode)
        {
            this._investAppSheetNo = investAppSheetNo;
            _businessCode = "B01";
            _businessCodeDesc = "修改";
            this.Text = "修改资管产品";
            _investProductCode = investProductCode;
        }

        /// <summary>
        /// Reads the parameters of the view that opened this one, before Load binds the page: none is create.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            Dictionary<string, object> param = MainFormService.TransferHelper.GetTransferData(this, true);
            // IsNewAdd is cast straight to bool, so it must be passed as a boolean. Only an
            // explicit false enters modify mode; an absent or true value leaves create mode.
            // Convert.ToString turns a null value into an empty string.
            if (param.ContainsKey("IsNewAdd") && !(bool)param["IsNewAdd"])
            {
                SetModifyMode(Convert.ToString(param["InvestAppSheetNo"]), Convert.ToString(param["ProductCode"]));
            }
            if (param.ContainsKey("ChangePart"))
            {
                _changePart = Convert.ToString(param["ChangePart"]);
            }
            // UnitId and PortfolioId travel together: the indexer throws KeyNotFoundException if
            // UnitId is passed without PortfolioId. When neither is passed, both stay empty and
            // BindUnits preselects no tab.
            if (param.ContainsKey("UnitId"))
            {
                _unitId = Convert.ToString(param["UnitId"]);
                _portfolioId = Convert.ToString(param["PortfolioId"]);
            }
        }

        /// <summary>
        /// 上传文件列表
        /// </summary>
        List<Product_File_Info> FileList = new List<Product_File_Info>();
        /// <summary>
        /// Empty means create. Load uses it to choose between clearing FileList and calling
        /// BindPageData, and SetPageParams sends it back unchanged.
        /// </summary>
        private string _investAppSheetNo = "";
        /// <summary>
        /// C01 for create, replaced by B01 in SetModifyMode; SetPageParams copies it into
        /// BusinessCode.
        /// </summary>
        private string _businessCode = "C01";
        /// <summary>
        /// Prefixed to Submit's messages, e.g. 创建 + 产品申请成功！ gives 创建产品申请成功！.
        /// </summary>
        private string _businessCodeDesc = "创建";
        /// <summary>
        /// Empty in create mode. In modify mode it is sent with the application and is the key
        /// BindUnits fetches units by.
        /// </summary>
        private string _investProductCode = "";
        /// <summary>
        /// "OnlyPortfolio": only the investment units and portfolios are shown and saved.
        /// </summary>
        private string _changePart = "";
        /// <summary>
        /// The unit and portfolio whose 修改 link in 产品管理 opened the view; BindUnits selects their tabs.
        /// </summary>
        private string _unitId = "";
        private string _portfolioId = "";
        /// <summary>
        /// The product as the units tab edits it, saved back whole.
        /// </summary>
        private ProductEditEnt _productEdit;
        /// <summary>
        /// Runs behind a splash screen. The finally block closes it on every path, including the
        /// early return of OnlyPortfolio mode and any exception.
        /// </summary>
        private void Product_Frm_Operate_Skin_Load(object sender, EventArgs e)
        {

            DevHelper.SplashScreenHelper.OpenSplashing(this);
            try
            {
                // The product types depend on the 机构/产品 flag, so each change clears
                // cmb_ProductType and refills it from Data_InvestProductType for the selected
                // code. The handler is attached before BindingData, so any selection made while
                // that combo is bound also fills the product types.
                this.cmbIndividualOrInstitution.SelectedIndexChanged += (a, b) =>
                                                                        {
                                                                            cmb_ProductType.Properties.Items.Clear();
                                                                            DevHelper.DevHelper_ComboBoxEdit.BindingData(Data_InvestProductType.GetData_InvestProductType(DevHelper.DevHelper_ComboBoxEdit.GetValue(cmbIndividualOrInstitution)), cmb_ProductType, "");
                                                                        };


                // OnlyPortfolio skips reference data, the template and the stored application
                // entirely; only the units page is built.
                if (_changePart == "OnlyPortfolio")
                {
                    this.BindUnits();
                    return;
                }
                this.BindingData();
                // In create mode there is no stored application to load. Otherwise BindPageData
                // runs after BindingData and overwrites the template values with the stored ones.
                if (String.IsNullOrEmpty(_investAppSheetNo))
                {
                    FileList.Clear();
                }
                else
                {
                    this.BindPageData();
                }
            }
            finally
            {
                DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
                
        }

        /// <summary>
        /// Fills a combo from a code-to-text map. The text editor is disabled so only listed items
        /// can be picked. Each entry becomes DataSource_Ent_Cbo(text, code), appended to whatever
        /// the combo already holds. SelectedIndex 0 is set even when the map is null or empty and
        /// nothing was added, and choosedText is not read.
        /// </summary>
        private void BindingComboEdit(Dictionary<string, string> dict, ComboBoxEdit comboBoxEdit, string choosedText = "")
        {
            ((RepositoryItemButtonEdit)comboBoxEdit.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;           
            if (dict != null && dict.Count > 0)
            {

                comboBoxEdit.Properties.Items.AddRange(dict.ToList().ConvertAll(o => new DataSource_Ent_Cbo(o.Value, o.Key)));
            }
            comboBoxEdit.SelectedIndex = 0;
        }

        /// <summary>
        /// 绑定页面数据
        /// </summary>
        private void BindingData()
        {
            //产品机构标识
            Dictionary<string, string> data_individualOrInstitution = new Dictionary<string, string>
                                                                      {
                                                                          { "2","产品"},
                                                                          { "0","机构"},                                                                         
                                                                      };
            // Keys 2 and 0 are the codes sent as IndividualOrInstitution and passed to
            // Data_InvestProductType by the handler attached in Load.
            DevHelper.DevHelper_ComboBoxEdit.BindingData(data_individualOrInstitution, cmbIndividualOrInstitution);

            DevHelper.DevHelper_ComboBoxEdit.BindingData(Data_InstitutionCertificate.GetData(), cmb_OrgCertType);
            DevHelper.DevHelper_ComboBoxEdit.BindingData(Data_IndividualCertificate.GetData(), cmb_OrgLaunchCertType);
            DevHelper.DevHelper_ComboBoxEdit.BindingData(Data_IndividualCertificate.GetData(), cmb_OrgLegalCertType);
            // ToDictionary throws ArgumentException if two banks share a BankCode. The code, not
            // the name, is what SetPageParams reads back as BankCode.
            DevHelper.DevHelper_ComboBoxEdit.BindingData(Data_BankInformation.GetData().ToDictionary(p => p.BankCode, p => p.BankName), this.cmb_BankInfo);

            //获取机构信息
            ProductTemplate pTemplate = Data_ProductTemplate.GetData(MainFormService.TransferHelper.LoginUser.CompanyId);
            // Without a template the manager tab keeps the designer defaults, including "-" in the
            // 机构/管理人代码 label, which SetPageParams later sends as OrgCode.
            if (pTemplate == null)
            {
                Helper_XtraMessageBox.ShowWarning(this, "机构模板信息未能正确加载");
                return;
            }
            // The manager fields come from the company template and the 经办人 fields from the
            // logged-in user. Each 长期有效 checkbox is derived from its validity date by
            // Help_CertValidDate.IsLongEffective.
            DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
            {
                lbl_InvestManagerCode.Text = pTemplate.InvestManagerCode;
                DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_OrgCertType, pTemplate.CertificateType);
                txt_OrgCertNo.Text = pTemplate.CertificateNo;
                dtp_OrgCertDate.DateTime = pTemplate.CertValidDate;
                ckb_OrgCertDateCheck.Checked = Help_CertValidDate.IsLongEffective(pTemplate.CertValidDate);

                txt_OrgLegalName.Text = pTemplate.InstReprName;
                DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_OrgLegalCertType, pTemplate.InstReprIDType);
                txt_OrgLegalCertNo.Text = pTemplate.InstReprIDCode;
                dtp_OrgLegalCertDate.DateTime = pTemplate.InstReprCertValidDate;
                ckb_OrgLegalCertDateCheck.Checked = Help_CertValidDate.IsLongEffective(pTemplate.InstReprCertValidDate);

                txt_OrgTel.Text = pTemplate.TelNo;
                txt_OrgMobile.Text = pTemplate.MobileTelNo;
                txt_OrgFax.Text = pTemplate.FaxNo;
                txt_OrgEmail.Text = pTemplate.EmailAddress;
                txt_OrgPostCode.Text = pTemplate.PostCode;
                txt_OrgAddress.Text = pTemplate.Address;
                txt_OrgLaunchName.Text = MainFormService.TransferHelper.LoginUser.LoginName;
                DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_OrgLaunchCertType, MainFormService.TransferHelper.LoginUser.CertificateType);
                txt_OrgLaunchCertNo.Text = MainFormService.TransferHelper.LoginUser.CertificateNo;
            });
        }
        /// <summary>
        /// Loads the stored application by _investAppSheetNo, where result 1 means success. Any
        /// other result shows the returned message and leaves the page as BindingData filled it.
        /// </summary>
        private void BindPageData()
        {
            var backResult = Product_Biz_Operator.QueryProductStatusFromLocal(MainFormService.TransferHelper.LoginUser, _investAppSheetNo);
            if (backResult != null && backResult.result == 1)
            {
                List<BankAccountApp> bankAccountAppList = backResult.data.BankAccountAppList;
                ProductApp productApp = backResult.data.ProductApp;

                DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                {
                //账户信息
                if (bankAccountAppList != null && bankAccountAppList.Count > 0)
                {
                    // Only the first bank account is shown, matching SetPageParams, which always
                    // sends a list of exactly one.
                    DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_BankInfo, bankAccountAppList[0].BankCode);
                    txt_AccountName.Text = bankAccountAppList[0].AccountName;
                    txt_AccountNo.Text = bankAccountAppList[0].AccountNo;
                    // AccountAgencyRegion is the string SetPageParams builds as
                    // BankCode|Province|City, so part 1 is the province and part 2 the city. For
                    // example, "X|P|C" splits into three parts and fills P and C. With fewer than
                    // three parts both boxes keep their current text.
                    string[] arr = bankAccountAppList[0].AccountAgencyRegion.Split('|');
                    if (arr != null && arr.Length > 2)
                    {
                        txt_Province.Text = arr[1];
                        txt_City.Text = arr[2];
                    }
                    txt_BankBranch.Text = bankAccountAppList[0].AccountAgency;
                    txt_LargePayNum.Text = bankAccountAppList[0].LargePayNum;
                }
                //基本信息                
                if (productApp != null)
                {
                    //基本信息
                    txt_ProductName.Text = productApp.InvestorName;                    
                    txt_ProductSimpName.Text = productApp.AccountAbbr;
                    DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_ProductType, productApp.InvestProductType);
                    txt_FundCode.Text = productApp.ExtProductCode;
                    // The fund code of an existing product cannot be changed on this form.
                    txt_FundCode.ReadOnly = true;
                    txt_ShShareHolderAccount.Text = productApp.SHSecuritiesAccountID;
                    txt_SzShareHolderAccount.Text = productApp.SZSecuritiesAccountID;
                    // 有无托管人 is derived: 有 when a custodian code is stored, 无 when it is blank or
                    // whitespace.
                    DevHelper.DevHelper_RadioGroup.SetValue(rd_HasUser, !string.IsNullOrWhiteSpace(productApp.CustodialCode) ? "true" : "false");
                    txt_UserCode.Text = productApp.CustodialCode;
                    txt_Remark.Text = productApp.Specification;

                    //管理人代码
                    lbl_InvestManagerCode.Text = productApp.InvestManagerCode;
                    //管理人/机构信息
                    DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_OrgCertType, productApp.CertificateType);
                    txt_OrgCertNo.Text = productApp.CertificateNo;
                    // Dates are set through EditValue here but through DateTime in BindingData.
                    // SetPageParams casts EditValue back to DateTime either way.
                    dtp_OrgCertDate.EditValue = productApp.CertValidDate;
                    ckb_OrgCertDateCheck.Checked = Help_CertValidDate.IsLongEffective(productApp.CertValidDate);

                    txt_OrgLegalName.Text = productApp.InstReprName;
                    DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_OrgLegalCertType, productApp.InstReprIDType);
                    txt_OrgLegalCertNo.Text = productApp.InstReprIDCode;
                    dtp_OrgLegalCertDate.EditValue = productApp.InstReprCertValidDate;
                    ckb_OrgLegalCertDateCheck.Checked = Help_CertValidDate.IsLongEffective(productApp.InstReprCertValidDate);

                    txt_OrgTel.Text = productApp.TelNo;
                    txt_OrgMobile.Text = productApp.MobileTelNo;
                    txt_OrgFax.Text = productApp.FaxNo;
                    txt_OrgEmail.Text = productApp.EmailAddress;
                    txt_OrgPostCode.Text = productApp.PostCode;
                    txt_OrgAddress.Text = productApp.Address;
                    txt_OrgLaunchName.Text = productApp.TransactorName;
                    DevHelper.DevHelper_ComboBoxEdit.SetValue(cmb_OrgLaunchCertType, productApp.TransactorCertType);
                    txt_OrgLaunchCertNo.Text = productApp.TransactorCertNo;
                    dtp_OrgLaunchCertDate.EditValue = productApp.InstTranCertValidDate;
                    ckb_OrgLaunchCertDateCheck.Checked = Help_CertValidDate.IsLongEffective(productApp.InstTranCertValidDate);
                }
                });
                               
            }
            else
            {
                // Reached when the query returns anything other than result 1.
                Helper_XtraMessageBox.ShowWarning(this, backResult.message);
            }
        }
        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // EditValue holds the strings true/false from the radio items, and with 否 selected
                // the button does nothing. The designer starts the page holding this button
                // hidden.
                if (rdbSendFile.EditValue.ToString() == "false")
                {
                    return;
                }

                // A fresh dialog is created on each click and returns a single file.
                XtraOpenFileDialog openFile = new XtraOpenFileDialog();

                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(openFile.FileName);
                    AddFile(fileInfo);
                    //默认选择是
                    rdbSendFile.EditValue = "true";
                }
                // The rebind also runs when the dialog is cancelled, which only renumbers the
                // unchanged list.
                this.ReBindUpdateFiles();
            }
            catch (Exception ex)
            {
                // Any failure here, including a file-system error, is logged and shown to the user
                // as 网络通信异常.
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "【Product_Frm_Details.simpleButton2_Click】");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        /// <summary>
        /// 重绑文件数据（用于删除操作）
        /// </summary>
        private void ReBindUpdateFiles()
        {
            // Copies every entry into a new list with Ids renumbered from 1, so the 序号 column has
            // no gaps after a delete. For example, removing Id 2 from 1, 2, 3 turns the old 3 into
            // 2.
            if (FileList != null)
            {
                List<Product_File_Info> temFileList = new List<Product_File_Info>();
                for (int i = 0; i < FileList.Count; i++)
                {
                    temFileList.Add(new Product_File_Info()
                    {
                        FileName = FileList[i].FileName,
                        FullName = FileList[i].FullName,
                        Length = FileList[i].Length,
                        Id = (i + 1).ToString()
                    });
                }
                FileList = temFileList;
            }
            // FileList now refers to the new list, so it is handed to the grid again.
            // GetAttachedFileList later reads this same list through baseGridView1.DataSource.
            customBandedGridControl1.DataSource = FileList;
            customBandedGridControl1.RefreshDataSource();
        }
        /// <summary>
        /// 页面类中文件操作
        /// </summary>
        /// <param name="fileInfo"></param>
        private void AddFile(FileInfo fileInfo)
        {
            // The new Id is Count + 1, one past the last after ReBindUpdateFiles has renumbered.
            // Duplicates are detected by full path, so two files with the same name from different
            // folders can both be listed.
            int Id = FileList.Count + 1;
            if (!FileList.Exists(p => p.FullName == fileInfo.FullName))
            {
                // Length is stored as a display string from CountSize, not as the byte count.
                FileList.Add(new Product_File_Info()
                {
                    Id = Id.ToString(),
                    FileName = fileInfo.Name,
                    FullName = fileInfo.FullName,
                    Length = Helper_String_Number.CountSize(fileInfo.Length)
                });
            }
            else
            {
                // A duplicate is rejected with a warning and FileList is left unchanged.
                Helper_XtraMessageBox.ShowWarning("该文件已存在列表中");
                return;
            }

        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fullName"></param>
        private void RemoveFile(string fullName)
        {


        }

        /// <summary>
        /// Acts as 下一步 on every page but the last and as 完成 on the last, where it submits.
        /// TabPages.Count() and the indexes count hidden pages too.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var count = xtraTabControl1.TabPages.Count();
            if (xtraTabControl1.SelectedTabPageIndex < count - 1)
            {
                // Page 2 is the file page, which the designer hides, so from page 1 the jump of 2
                // lands on page 3 (管理人信息). Create or modify therefore goes through pages 0, 1 and
                // 3 and submits from 3. In OnlyPortfolio mode BindUnits appended and selected a
                // fifth page, so index 4 equals count - 1 and the first click submits.
                if (xtraTabControl1.SelectedTabPageIndex == 1 && !xtraTabControl1.TabPages[2].PageVisible)
                {
                    xtraTabControl1.SelectedTabPageIndex += 2;
                }
                else
                {
                    xtraTabControl1.SelectedTabPageIndex++;
                }
            }
            else
            {
                Submit();
            }

        }
        /// <summary>
        /// 提交
        /// </summary>
        private void Submit()
        {
            // OnlyPortfolio saves through the V2 product service instead of sending a product
            // application.
            if (_changePart == "OnlyPortfolio")
            {
                SubmitUnits();
                return;
            }
            try
            {
                // SetPageParams runs inside the try block. A combo with no selected item or an
                // empty date editor throws there, and the catch reports it as 网络通信异常.
                Product_Ent_Operator pEnt_Operator = this.SetPageParams();
                // Attachments are read before validation, so every listed file is loaded into
                // memory even when a later check rejects the form.
                List<AttachedFile> attachedFileList = this.GetAttachedFileList();
                if (attachedFileList != null && attachedFileList.Count > 0)
                {
                    pEnt_Operator.HasFile = true;
                }
                else
                {
                    pEnt_Operator.HasFile = false;
                }
                //必填项不能为空
                if (!Helper_String_Number.ValidateEmpty(pEnt_Operator.ProductName, pEnt_Operator.ProductType, pEnt_Operator.FundCode, pEnt_Operator.BankAccountList[0].BankCode, pEnt_Operator.BankAccountList[0].AccountName, pEnt_Operator.BankAccountList[0].AccountNo, pEnt_Operator.BankAccountList[0].Province, pEnt_Operator.BankAccountList[0].City, pEnt_Operator.BankAccountList[0].BankBranch, pEnt_Operator.OrgCode, pEnt_Operator.OrgCertType, pEnt_Operator.OrgCertTypeName, pEnt_Operator.OrgCertNo, pEnt_Operator.OrgLegalName, pEnt_Operator.OrgLegalCertType, pEnt_Operator.OrgLegalCertTypeName, pEnt_Operator.OrgLegalCertNo, pEnt_Operator.OrgTel, pEnt_Operator.OrgMobile, pEnt_Operator.OrgFax, pEnt_Operator.OrgEmail, pEnt_Operator.OrgPostCode, pEnt_Operator.OrgAddress, pEnt_Operator.OrgLaunchName, pEnt_Operator.OrgLaunchCertType, pEnt_Operator.OrgLaunchCertTypeName, pEnt_Operator.OrgLaunchCertNo ))
                {
                    // A single blank required value stops the submit. BankAccountList[0] always
                    // exists because SetPageParams adds exactly one account. 大额支付号, the
                    // shareholder accounts and the remark are not among the checked values.
                    Helper_XtraMessageBox.ShowWarning("必填参数为空");
                    return;
                }
                //电话
                if (!Helper_InputVerify.IsTelePhone(pEnt_Operator.OrgTel))
                {
                    // The checks run in order and the first failure returns, so the user sees one
                    // message at a time. The fax number uses the same IsTelePhone rule as the
                    // telephone.
                    Helper_XtraMessageBox.ShowWarning("机构/管理人电话号码格式不正确");
                    return;
                }
                //手机号码
                if (!Helper_InputVerify.IsMobilePhone(pEnt_Operator.OrgMobile))
                {
                    Helper_XtraMessageBox.ShowWarning("机构/管理人手机号码格式不正确");
                    return;
                }
                //传真
                if (!Helper_InputVerify.IsTelePhone(pEnt_Operator.OrgFax))
                {
                    Helper_XtraMessageBox.ShowWarning("机构/管理人传真号码格式不正确");
                    return;
                }
                //邮件地址
                if (!Helper_InputVerify.IsEmail(pEnt_Operator.OrgEmail))
                {
                    Helper_XtraMessageBox.ShowWarning("机构/管理人Emai地址格式不正确");
                    return;
                }
                //邮编
                if (!Helper_InputVerify.IsPostcode(pEnt_Operator.OrgPostCode))
                {
                    Helper_XtraMessageBox.ShowWarning("机构/管理人邮编格式不正确");
                    return;
                }
                // The ID card format is checked only for certificate type code 0; other types
                // accept any non-blank number.
                if (pEnt_Operator.OrgLaunchCertType == "0" && !Helper_InputVerify.IsIDCard(pEnt_Operator.OrgLaunchCertNo))
                {
                    Helper_XtraMessageBox.ShowWarning("经办人证件号码格式不正确");
                    return;
                }
                //证件有效期不能早于当前日期
                DateTime dateTime = DateTime.Now.Date;
                // All three validity dates must be today or later. Comparing with
                // DateTime.Now.Date lets a date equal to today pass, while yesterday's date fails.
                if (pEnt_Operator.OrgCertDate < dateTime || pEnt_Operator.OrgLegalCertDate < dateTime || pEnt_Operator.OrgLaunchCertDate < dateTime)
                {
                    Helper_XtraMessageBox.ShowWarning("证件有效期不正确");
                    return;
                }
                // One call sends the whole application together with its attachments. Result 1
                // means success, and the form then closes.
                var backResult = Product_Biz_Operator.Operator_Product(MainFormService.TransferHelper.LoginUser, pEnt_Operator, attachedFileList);
                if (backResult != null && backResult.result == 1)
                {
                    Helper_XtraMessageBox.ShowInformation(_businessCodeDesc + "产品申请成功！");
                    this.Close();
                }
                else
                {
                    // A server message is shown when present; otherwise the user sees a generic
                    // failure prefixed by 创建 or 修改.
                    if (backResult != null && !string.IsNullOrWhiteSpace(backResult.message))
                    {
                        Helper_XtraMessageBox.ShowWarning(backResult.message);
                    }
                    else
                    {
                        Helper_XtraMessageBox.ShowWarning(_businessCodeDesc + "产品申请失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, _businessCodeDesc + "产品异常");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }
        /// <summary>
        /// 设置页面参数
        /// </summary>
        /// <returns></returns>
        private Product_Ent_Operator SetPageParams()
        {
            // Builds the application only from the current controls, not from BindPageData's
            // result, so every tab must hold the values to send. Text fields are trimmed.
            Product_Ent_Operator ent_Operator = new Product_Ent_Operator();
            ent_Operator.InvestAppSheetNo = _investAppSheetNo;
            ent_Operator.InvestProductCode = _investProductCode;
            ent_Operator.ProductName = txt_ProductName.Text.Trim();
            ent_Operator.ProductSimpName = txt_ProductSimpName.Text.Trim();
            ent_Operator.IndividualOrInstitution = DevHelper.DevHelper_ComboBoxEdit.GetValue(cmbIndividualOrInstitution);
            ent_Operator.ProductType = DevHelper.DevHelper_ComboBoxEdit.GetValue(cmb_ProductType);
            // The type names come from SelectedItem.ToString() for product and organisation types
            // but from Text for the legal and 经办人 types.
            ent_Operator.ProductTypeName = cmb_ProductType.SelectedItem.ToString();
            ent_Operator.FundCode = txt_FundCode.Text.Trim();
            ent_Operator.ShShareHolderAccount = txt_ShShareHolderAccount.Text.Trim();
            ent_Operator.SzShareHolderAccount = txt_SzShareHolderAccount.Text.Trim();
            // UserCode is set only when 有 is chosen. With 无 it keeps its default, even if the box
            // still holds text.
            ent_Operator.HasUser = rd_HasUser.EditValue.ToString() == "true" ? true : false;
            if (ent_Operator.HasUser == true)
            {
                ent_Operator.UserCode = txt_UserCode.Text.Trim();
            }
            ent_Operator.Remark = txt_Remark.Text.Trim();
            // Reset here; Submit sets HasFile afterwards from the attachment list.
            ent_Operator.HasFile = false;
            // The manager code is read from the label that BindingData or BindPageData filled.
            ent_Operator.OrgCode = lbl_InvestManagerCode.Text.Trim();

            ent_Operator.OrgCertType = DevHelper.DevHelper_ComboBoxEdit.GetValue(cmb_OrgCertType);
            ent_Operator.OrgCertTypeName = cmb_OrgCertType.SelectedItem.ToString(); 
            ent_Operator.OrgCertNo = txt_OrgCertNo.Text.Trim();
            // Each DateEdit value is cast to DateTime, and the 长期有效 checkbox is sent alongside it
            // as a separate flag.
            ent_Operator.OrgCertDate = (DateTime)dtp_OrgCertDate.EditValue;
            ent_Operator.OrgCertDateCheck = ckb_OrgCertDateCheck.Checked;

            ent_Operator.OrgLegalName = txt_OrgLegalName.Text.Trim();
            ent_Operator.OrgLegalCertType = DevHelper.DevHelper_ComboBoxEdit.GetValue(cmb_OrgLegalCertType);
            ent_Operator.OrgLegalCertTypeName = cmb_OrgLegalCertType.Text;
            ent_Operator.OrgLegalCertNo = txt_OrgLegalCertNo.Text.Trim();
            ent_Operator.OrgLegalCertDate = (DateTime)dtp_OrgLegalCertDate.EditValue;
            ent_Operator.OrgLegalCertDateCheck = ckb_OrgLegalCertDateCheck.Checked;

            ent_Operator.OrgTel = txt_OrgTel.Text.Trim();
            ent_Operator.OrgMobile = txt_OrgMobile.Text.Trim();
            ent_Operator.OrgFax = txt_OrgFax.Text.Trim();
            ent_Operator.OrgEmail = txt_OrgEmail.Text.Trim();
            ent_Operator.OrgPostCode = txt_OrgPostCode.Text.Trim();
            ent_Operator.OrgAddress = txt_OrgAddress.Text.Trim();
            ent_Operator.OrgLaunchName = txt_OrgLaunchName.Text.Trim();
            ent_Operator.OrgLaunchCertType = DevHelper.DevHelper_ComboBoxEdit.GetValue(cmb_OrgLaunchCertType);           
            ent_Operator.OrgLaunchCertTypeName = cmb_OrgLaunchCertType.Text;
            ent_Operator.OrgLaunchCertNo = txt_OrgLaunchCertNo.Text.Trim();
            ent_Operator.OrgLaunchCertDate = (DateTime)dtp_OrgLaunchCertDate.EditValue;
            ent_Operator.OrgLaunchCertDateCheck = ckb_OrgLaunchCertDateCheck.Checked;
            //账户信息
            List<BankAccountInfo> bankAccounts = new List<BankAccountInfo>();
            BankAccountInfo bankAccount = new BankAccountInfo();
            bankAccount.BankCode = DevHelper.DevHelper_ComboBoxEdit.GetValue(cmb_BankInfo);
            // The branch text is sent both as AccountAgency and as BankBranch; BindPageData reads
            // it back from AccountAgency.
            bankAccount.AccountAgency = txt_BankBranch.Text.Trim();
            bankAccount.AccountName = txt_AccountName.Text.Trim();
            bankAccount.AccountNo = txt_AccountNo.Text.Trim();
            bankAccount.Province = txt_Province.Text.Trim();
            bankAccount.City = txt_City.Text.Trim();
            bankAccount.BankBranch = txt_BankBranch.Text.Trim();
            bankAccount.LargePayNum = txt_LargePayNum.Text.Trim();
            // Joined as BankCode|Province|City, the format BindPageData splits to refill the
            // province and city boxes.
            bankAccount.AccountAgencyRegion = bankAccount.BankCode + "|" + bankAccount.Province + "|" + bankAccount.City;
            bankAccounts.Add(bankAccount);
            ent_Operator.BankAccountList = bankAccounts;
            // C01 or B01, depending on whether SetModifyMode ran.
            ent_Operator.BusinessCode = _businessCode;
            return ent_Operator;
        }

        /// <summary>
        /// 得到附件
        /// </summary>
        /// <returns></returns>
        private List<AttachedFile> GetAttachedFileList()
        {
            // Returns null rather than an empty list when 否 is chosen or no files are listed;
            // Submit treats both as HasFile false.
            List<AttachedFile> attachedFileList = null;
            bool needFile = false;
            if (rdbSendFile.EditValue != null)
            {
                // TryParse leaves needFile false for any text other than true or false, so an
                // unexpected EditValue means no attachments.
                bool.TryParse(rdbSendFile.EditValue.ToString(), out needFile);
            }

            if (needFile)
            {
                // Reads the list that ReBindUpdateFiles bound to the grid. The as cast gives null
                // for any other kind of source, which also means no attachments.
                var list = baseGridView1.DataSource as List<Product_File_Info>;

                if (list != null && list.Count > 0)
                {
                    attachedFileList = new List<AttachedFile>();
                    foreach (Product_File_Info file_Info in list)
                    {
                        AttachedFile attachedFile = new AttachedFile();
                        attachedFile.Name = file_Info.FileName;
                        // The bytes are read from disk by full path when 完成 is pressed, not when
                        // the file was chosen.
                        attachedFile.Content = FileOperator.GetFileBytes(file_Info.FullName);
                        attachedFileList.Add(attachedFile);
                    }
                }

            }

            return attachedFileList;
        }

        private void xtraTabPage2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPage4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Cancel closes the form without saving anything.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The 删除 button in the 操作 column removes the focused row's file. Matching is by full path
        /// because the Ids change on every rebind.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {                
                var model = this.baseGridView1.GetFocusedRow() as Product_File_Info;
                if (model != null)
                {
                    // ReBindUpdateFiles then renumbers the remaining rows.
                    this.FileList.Remove(this.FileList.Find(f => f.FullName == model.FullName));
                    this.ReBindUpdateFiles();
                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, ex.Message);
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Both page-change events relabel the button through ChangeButtonUI.
            this.ChangeButtonUI();
        }

        private void xtraTabPage1_TabIndexChanged(object sender, EventArgs e)
        {
            this.ChangeButtonUI();
        }

        /// <summary>
        /// Uses the same test as simpleButton1_Click, so the label reads 完成 exactly on the page
        /// where a click submits.
        /// </summary>
        private void ChangeButtonUI()
        {
            var count = xtraTabControl1.TabPages.Count();
            if (xtraTabControl1.SelectedTabPageIndex == (count - 1))
            {
                simpleButton1.Text = "完成";
            }
            else
            {
                simpleButton1.Text = "下一步";
            }
        }
    

        /// <summary>
        /// 投资单元/组合：只显示该页，每个投资单元一个页签
        /// </summary>
        private void BindUnits()
        {
            // xtraTabPage5 is not in the designer's page list, so it is added here and becomes the
            // last page. Every other page is hidden, leaving only the units page.
            xtraTabControl1.TabPages.Add(xtraTabPage5);
            foreach (DevExpress.XtraTab.XtraTabPage page in xtraTabControl1.TabPages)
            {
                page.PageVisible = page == xtraTabPage5;
            }
            xtraTabControl1.SelectedTabPage = xtraTabPage5;
            // Units are loaded by product code through the V2 service. On failure a warning is
            // shown and _productEdit stays null, so SubmitUnits later saves nothing.
            var result = ProductV2_Biz.GetInvestProductV2(MainFormService.TransferHelper.LoginUser, _investProductCode);
            if (result == null || !result.Succeed || result.Result == null)
            {
                Helper_XtraMessageBox.ShowWarning(this, result == null || string.IsNullOrWhiteSpace(result.Message) ? "获取投资单元信息失败" : result.Message);
                return;
            }
            _productEdit = result.Result;
            // Each unit gets its own inner tab holding one InvestmentUnitView as its only control;
            // CheckUnits and SubmitUnits rely on this by reading page.Controls[0]. A null unit or
            // portfolio list is treated as empty.
            foreach (InvestmentUnitSimple unit in _productEdit.InvestmentUnitList ?? new List<InvestmentUnitSimple>())
            {
                DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage { Text = unit.InvestmentUnitInfo.UnitName };
                // The view keeps the unit's Id, which SubmitUnits uses to find the unit again in
                // _productEdit.
                var view = new InvestmentUnitView { Dock = DockStyle.Fill, ParentTabPage = page, Id = unit.InvestmentUnitInfo.Id, ProductCode = _investProductCode };
                view.UnitId = unit.InvestmentUnitInfo.UnitId;
                view.UnitCode = unit.InvestmentUnitInfo.UnitCode;
                view.UnitName = unit.InvestmentUnitInfo.UnitName;
                view.DealStatus = unit.InvestmentUnitInfo.DealStatus;
                view.ExtUnitId = unit.InvestmentUnitInfo.ExtUnitId;
                view.AllowAddPortfolio = true;
                view.AllowDelPortfolio = true;
                foreach (PortfolioSimpleInfo p in unit.PortfolioList ?? new List<PortfolioSimpleInfo>())
                {
                    PortfolioView portfolio = view.AddPortfolio(new PortfolioInfo { Id = p.Id, PortfolioId = p.PortfolioId, PortfolioCode = p.PortfolioCode, PortfolioName = p.PortfolioName, CustomerNo = p.CustomerNo, AccountNo = p.AccountNo, AccountName = p.AccountName, DealStatus = p.DealStatus, ExtPortfolioId = p.ExtPortfolioId, ProductCode = _investProductCode });
                    // The portfolio whose Id matches _portfolioId, and below the unit whose Id
                    // matches _unitId, become selected. With empty ids nothing is preselected.
                    if (p.Id == _portfolioId)
                        view.SelectPortfolioView = portfolio;
                }
                page.Controls.Add(view);
                tab_Units.TabPages.Add(page);
                if (view.Id == _unitId)
                    tab_Units.SelectedTabPage = page;
            }
        }

        /// <summary>
        /// 投资单元/组合的输入检查：单元代码、名称，至少一个组合，组合代码、名称不能为空
        /// </summary>
        internal ProductInputCheckInfo CheckUnits()
        {
            // Checks the units in tab order and returns the first failure. Within a unit the
            // checks run in this order: code, name, at least one portfolio, then the first
            // portfolio with a blank code or name. With no unit tabs the check passes.
            foreach (DevExpress.XtraTab.XtraTabPage page in tab_Units.TabPages)
            {
                var unit = (InvestmentUnitView)page.Controls[0];
                var check = new ProductInputCheckInfo(true);
                if (string.IsNullOrWhiteSpace(unit.UnitCode))
                    check.SetErr("投资单元代码不能为空", unit);
                else if (string.IsNullOrWhiteSpace(unit.UnitName))
                    check.SetErr("投资单元名称不能为空", unit);
                else if (unit.PortfolioItems.Count == 0)
                    check.SetErr(string.Format("投资单元【{0}】至少需要一个投资组合", unit.UnitName), unit);
                else
                {
                    PortfolioView bad = unit.PortfolioItems.FirstOrDefault(p => string.IsNullOrWhiteSpace(p.PortfolioCode) || string.IsNullOrWhiteSpace(p.PortfolioName));
                    if (bad != null)
                        check.SetErr(string.Format("投资单元【{0}】的投资组合代码和名称不能为空", unit.UnitName), bad);
                }
                if (!check.Result)
                {
                    // On failure the offending unit's tab is brought forward, and for a portfolio
                    // error that portfolio is also selected, so the warning points at the field to
                    // fix.
                    tab_Units.SelectedTabPage = page;
                    if (check.Control is PortfolioView)
                        unit.SelectPortfolioView = (PortfolioView)check.Control;
                    return check;
                }
            }
            return new ProductInputCheckInfo(true);
        }

        /// <summary>
        /// 保存投资单元/组合，成功后回到产品管理并刷新该产品
        /// </summary>
        private void SubmitUnits()
        {
            // _productEdit is null when BindUnits failed to load, and then nothing is saved.
            if (_productEdit == null)
            {
                return;
            }
            ProductInputCheckInfo check = CheckUnits();
            if (!check.Result)
            {
                Helper_XtraMessageBox.ShowWarning(this, check.ErrorMsg);
                return;
            }
            // The edits are written into _productEdit in place before the save, so after a failed
            // save it still holds the edited values and another 完成 sends them again.
            foreach (DevExpress.XtraTab.XtraTabPage page in tab_Units.TabPages)
            {
                var view = (InvestmentUnitView)page.Controls[0];
                // view.Id was taken from this list in BindUnits, so the lookup finds a unit for
                // every tab BindUnits built.
                InvestmentUnitSimple unit = _productEdit.InvestmentUnitList.Find(u => u.InvestmentUnitInfo.Id == view.Id);
                unit.InvestmentUnitInfo.UnitCode = view.UnitCode.Trim();
                unit.InvestmentUnitInfo.UnitName = view.UnitName.Trim();
                var portfolios = new List<PortfolioSimpleInfo>();
                foreach (PortfolioView pv in view.PortfolioItems)
                {
                    // A view with an Id reuses the loaded portfolio, keeping fields the view does
                    // not edit, such as CustomerNo, DealStatus and ExtPortfolioId. A null Id, or
                    // an Id not found, gets a new object. Only the code, name, account number and
                    // account name are copied from the view.
                    PortfolioSimpleInfo p = (pv.Id == null ? null : unit.PortfolioList.Find(o => o.Id == pv.Id)) ?? new PortfolioSimpleInfo();
                    p.PortfolioCode = pv.PortfolioCode.Trim();
                    p.PortfolioName = pv.PortfolioName.Trim();
                    p.AccountNo = pv.AccountNo.Trim();
                    p.AccountName = pv.AccountName.Trim();
                    portfolios.Add(p);
                }
                // The list is rebuilt from the view, so a portfolio removed there is dropped and
                // the order follows the view.
                unit.PortfolioList = portfolios;
            }
            try
            {
                var result = ProductV2_Biz.UpdateInvestProductV2(MainFormService.TransferHelper.LoginUser, _productEdit);
                if (!result.Succeed)
                {
                    Helper_XtraMessageBox.ShowWarning(this, string.IsNullOrWhiteSpace(result.Message) ? "修改投资单元/组合失败！" : result.Message);
                    return;
                }
                Helper_XtraMessageBox.ShowInformation("修改投资单元/组合成功！");
                // After a successful save, IsRefresh true and the product code are passed to the
                // view keyed Product_Frm_Manage_Skin, and then this form closes.
                MainFormService.TransferHelper.TransferView(MainFormService.TransferHelper.GetFromViewCaption(this), "Product_Frm_Manage_Skin", new Dictionary<string, object> { { "IsRefresh", true }, { "ProductCode", _investProductCode } });
                this.Close();
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "修改投资单元/组合异常");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }
    }
}
