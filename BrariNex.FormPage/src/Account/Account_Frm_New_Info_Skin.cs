/*
 * Shows a read-only summary of an account-opening request held in an Account_Ent_New_Info and, on
 * confirmation, submits it through Account_Biz_New_Info.K01OrK02BusinAccount. The load handler
 * fills the fields, asks GetAccountNewInfo for a fuller entity and swaps it in, then binds the
 * certificate type and number from that entity. The submit handler first runs GeneratePageParams,
 * which copies the first bank account onto flat fields of the same entity. The single
 * _account_Ent_New_Info instance is the state shared by both handlers: load may replace it, and
 * submit mutates and sends it.
 */
using BrariNex.Biz.Account;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.Entity.Account;
using BrariNex.Entity.Product;
using BrariNex.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace BrariNex.FormPage.Account
{
    public partial class Account_Frm_New_Info_Skin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the parameterised constructor; the load handler reads it without a null check and
        /// may replace it with the entity returned by GetAccountNewInfo.
        /// </summary>
        private Account_Ent_New_Info _account_Ent_New_Info = null;
        /// <summary>
        /// 文件列表
        /// </summary>
        List<Product_File_Info> FileList = new List<Product_File_Info>();
        public Account_Frm_New_Info_Skin()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chaining to this() runs InitializeComponent before the request entity is stored.
        /// </summary>
        public Account_Frm_New_Info_Skin(Account_Ent_New_Info pageParams):this()
        {
            _account_Ent_New_Info = pageParams;
        }
        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="fileInfo"></param>
        private void AddFile(System.IO.FileInfo fileInfo)
        {
            // The id is taken before the duplicate check, so with two files listed the next file
            // gets Id "3". A file whose FullName is already listed only raises a warning and is
            // not added.
            var nextId = FileList.Count + 1;
            if (FileList.Exists(p => p.FullName == fileInfo.FullName))
            {
                Helper_XtraMessageBox.ShowWarning("该文件已存在列表中");
                return;
            }
            FileList.Add(new Product_File_Info()
            {
                Id = nextId.ToString(),
                FileName = fileInfo.Name,
                FullName = fileInfo.FullName,
                Length = fileInfo.Length.CountSize()
            });
        }

        private void Account_Frm_New_Info_Skin_Load(object sender, EventArgs e)
        {
            // The work runs on a background task, so every control update goes through
            // PrivateInvokeSync; the splash screen is closed in finally even if a step throws.
            Task.Factory.StartNew(() =>
            {
                this.OpenSplashing();
                try
                {
                    #region 显示界面数据
                    // These fields come from the entity passed in, before the refresh below, so
                    // they show the caller's investor name and TA list.
                    this.PrivateInvokeSync(() =>
                    {
                        txt_InvestorName.Text = _account_Ent_New_Info.InvestorName;
                        lib_TaInfo.Text = string.Join("\r\n", _account_Ent_New_Info.Acc_New_TaInfoList.Select(p => p.TAInstNameDisplay));
                        lbl_opentadesc.Text = "*将发起"+ _account_Ent_New_Info.Acc_New_TaInfoList.Count + "笔申请";
                    });
                    #endregion
                    #region 页面数据初始化
                    var pageResult = Account_Biz_New_Info.GetAccountNewInfo(TransferHelper.LoginUser, _account_Ent_New_Info);
                    // If the call fails or returns no data, the original entity is kept and the
                    // certificate fields below are read from it.
                    if (pageResult != null && pageResult.result == (int)ResultEnum.Success && pageResult.data != null)
                    {
                        _account_Ent_New_Info = pageResult.data;
                    }
                    #region 获取并初始化证件类型
                    var insTypeData = Data_InstitutionCertificate.GetData();
                    this.PrivateInvokeSync(() =>
                    {
                        // The risk rate is copied from the product template, with "1" used when
                        // the template's value is blank.
                        if (string.IsNullOrWhiteSpace(_account_Ent_New_Info.ProductTemplate.ClientRiskRate))
                        {
                            _account_Ent_New_Info.ClientRiskRate = "1";
                        }
                        else
                        {
                            _account_Ent_New_Info.ClientRiskRate = _account_Ent_New_Info.ProductTemplate.ClientRiskRate;
                        }
                        #region 绑定证件类型下拉框
                        DevHelper_ComboBoxEdit.BindingData(insTypeData, this.cmb_CertificateType, this._account_Ent_New_Info.ProductApp.CertificateType);
                        #endregion
                        //证件号码 
                        this.txt_CertificateNo.Text = _account_Ent_New_Info.ProductApp.CertificateNo;
                    });
                    #endregion
                    #endregion
                }
                finally
                {
                    this.CloseSplashing();
                }
            });
        }
        /// <summary>
        /// 发起开户申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            //生成界面参数
            bool _result = GeneratePageParams();
            // GeneratePageParams has already shown its own warning when it returns false.
            if (!_result) return;
            var pageResutl = Account_Biz_New_Info.K01OrK02BusinAccount(TransferHelper.LoginUser,_account_Ent_New_Info);
            // Only a Success result closes the form with DialogResult.OK; a null result shows the
            // failure text with an empty message.
            if (pageResutl != null && pageResutl.result == (int)ResultEnum.Success)
            {
                Helper_XtraMessageBox.ShowInformation("开户申请成功");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                Helper_XtraMessageBox.ShowWarning("开户申请失败： " + (pageResutl != null ? pageResutl.message : ""));
            }
        }
        /// <summary>
        /// 生成开户界面参数
        /// </summary>
        /// <returns></returns>
        private bool GeneratePageParams()
        {
            // ClientRiskRate keeps the value the load step took from the product template and
            // falls back to "1" only when it is blank.
            if (string.IsNullOrWhiteSpace(_account_Ent_New_Info.ClientRiskRate)) _account_Ent_New_Info.ClientRiskRate = "1";
            bool _result = false;
            // 银行账户信息，业务传输实体使用
            if (_account_Ent_New_Info.BankAccountAppList != null && _account_Ent_New_Info.BankAccountAppList.Count > 0)
            {
                // Only the first bank account is used; any further entries in the list are
                // ignored.
                var bankAccountInfo = _account_Ent_New_Info.BankAccountAppList[0];
                _account_Ent_New_Info.BankAccountNo = bankAccountInfo.AccountNo;
                _account_Ent_New_Info.AccountName = bankAccountInfo.AccountName;
                _account_Ent_New_Info.AccountAgencyRegion = bankAccountInfo.AccountAgencyRegion;
                _account_Ent_New_Info.AccountAgency = bankAccountInfo.AccountAgency;
                _account_Ent_New_Info.LargePayNum = bankAccountInfo.LargePayNum;
                _account_Ent_New_Info.BankCode= bankAccountInfo.BankCode;
                _result = true;
            }
            // A null or empty bank account list leaves _result false, so the request is not sent.
            if (!_result)
            {
                Helper_XtraMessageBox.ShowWarning("无银行账户信息，无法开户");
            }
            return _result;
        }

        /// <summary>
        /// Closes without setting DialogResult, unlike a successful submit.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
