/*
 * Loads one fund account application when the form opens and shows it in read-only fields and a
 * bank account grid. The lookup key comes from the transfer data: a non-empty TaSerialNo selects
 * the lookup by TA serial number, otherwise InvestAppSheetNo selects the lookup by application
 * sheet number. A failed lookup shows the error and closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using BrariNex.BusinessLogic.AccountManager.Biz;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace BrariNex.UI.AccountManager
{
    /// <summary>
    /// 账户详细：基金账户申请（按申请单号）或确认（按TA申请单号）的账户信息，只读
    /// </summary>
    [Export("Account_Frm_New_Preview_Skin", typeof(BaseDialogForm))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class Account_Frm_New_Preview_Skin : BaseDialogForm
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutRoot;
        private TextEdit txtInvestAppSheetNo;
        private TextEdit txtRegistrarCode2;
        private TextEdit txtInvestProductName;
        private TextEdit txtInvestorName;
        private TextEdit txtCertificateType;
        private TextEdit txtCertificateNo;
        private TextEdit txtCertValidDate;
        private TextEdit txtAccountCardID;
        private TextEdit txtSzShareHolderAccount;
        private TextEdit txtShShareHolderAccount;
        private GridControl gridBank;
        private GridView gridViewBank;
        private SimpleButton btnClose;

        public Account_Frm_New_Preview_Skin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // 确认查询传 TaSerialNo，申请查询只传 InvestAppSheetNo
                Dictionary<string, object> pars = TransferHelper.GetTransferData(this, true);
                // A null dictionary, a missing key or a null value all yield an empty string.
                string investAppSheetNo = pars != null && pars.ContainsKey("InvestAppSheetNo") ? Convert.ToString(pars["InvestAppSheetNo"]) : string.Empty;
                string taSerialNo = pars != null && pars.ContainsKey("TaSerialNo") ? Convert.ToString(pars["TaSerialNo"]) : string.Empty;
                // Example: TaSerialNo "" with InvestAppSheetNo "A1" looks up by A1. When both are
                // given, TaSerialNo wins.
                PageResultInfo<Account_Ent_New_Preview> result = string.IsNullOrEmpty(taSerialNo)
                    ? Account_Biz_New_Preview.GetPageInfoByInvestAppSheetNo(TransferHelper.LoginUser, investAppSheetNo)
                    : Account_Biz_New_Preview.GetAccountAppByTaSerialNo(TransferHelper.LoginUser, taSerialNo);
                if (result == null || result.result != 1 || result.data == null)
                {
                    // A null result shows a generic text with an empty error code; otherwise the
                    // service's message and error code are shown.
                    this.ShowError(result == null ? "获取账户信息异常" : result.message, result == null ? "" : result.errorcode, true);
                    this.Close();
                    return;
                }
                // A missing application object is replaced by an empty one, so the fields become
                // blank instead of throwing.
                BusinAccountApp app = result.data.BusinAccountApp ?? new BusinAccountApp();
                txtInvestAppSheetNo.Text = app.InvestAppSheetNo;
                txtRegistrarCode2.Text = app.RegistrarCode2;
                txtInvestProductName.Text = app.InvestProductName;
                txtInvestorName.Text = app.InvestorName;
                // The stored certificate type code is shown as its text; a null code is turned
                // into an empty string before the lookup.
                txtCertificateType.Text = Data_InstitutionCertificate.GetTextByValue(app.CertificateType ?? string.Empty);
                txtCertificateNo.Text = app.CertificateNo;
                txtCertValidDate.Text = app.CertValidDate;
                // The account card number is read from ReservedField1.
                txtAccountCardID.Text = app.ReservedField1;
                txtSzShareHolderAccount.Text = app.SZSecuritiesAccountID;
                txtShShareHolderAccount.Text = app.SHSecuritiesAccountID;
                gridBank.DataSource = result.data.AccountBankInfoList;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and reported, and the form stays open with whatever fields
                // were already filled.
                LogTrigger.WriteWinformErorrLog(ex, "【Account_Frm_New_Preview_Skin.OnLoad()】");
                this.ShowError("网络通信异常", "", true);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Makes the editor read-only and places it in a 300x24 cell at x, y. Callers put two cells
        /// per row at x 0 and 300, with rows 24 apart; the bank grid starts below them at y 120.
        /// </summary>
        private static LayoutControlItem NewItem(string text, TextEdit edit, int x, int y)
        {
            edit.ReadOnly = true;
            return new LayoutControlItem() { Text = text, Control = edit, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(300, 24) };
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtInvestAppSheetNo = new DevExpress.XtraEditors.TextEdit();
            this.txtRegistrarCode2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInvestProductName = new DevExpress.XtraEditors.TextEdit();
            this.txtInvestorName = new DevExpress.XtraEditors.TextEdit();
            this.txtCertificateType = new DevExpress.XtraEditors.TextEdit();
            this.txtCertificateNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCertValidDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountCardID = new DevExpress.XtraEditors.TextEdit();
            this.txtSzShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtShShareHolderAccount = new DevExpress.XtraEditors.TextEdit();
            this.gridBank = new DevExpress.XtraGrid.GridControl();
            this.gridViewBank = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1.BeginUpdate();
            this.SuspendLayout();
            // 
            // gridBank
            // 
            this.gridBank.MainView = this.gridViewBank;
            this.gridBank.Name = "gridBank";
            // 
            // gridViewBank
            // 
            this.gridViewBank.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "银行户名", FieldName = "AccountName", Visible = true, VisibleIndex = 0 },
                new GridColumn() { Caption = "银行账号", FieldName = "AccountNo", Visible = true, VisibleIndex = 1 },
                new GridColumn() { Caption = "开户行", FieldName = "AccountAgency", Visible = true, VisibleIndex = 2 },
                new GridColumn() { Caption = "开户行地区", FieldName = "AccountAgencyRegion", Visible = true, VisibleIndex = 3 } });
            this.gridViewBank.Name = "gridViewBank";
            this.gridViewBank.OptionsBehavior.Editable = false;
            this.gridViewBank.OptionsView.ShowGroupPanel = false;
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.TextVisible = false;
            this.layoutRoot.Items.AddRange(new BaseLayoutItem[] {
                NewItem("申请单号", this.txtInvestAppSheetNo, 0, 0),
                NewItem("登记机构", this.txtRegistrarCode2, 300, 0),
                NewItem("资管产品", this.txtInvestProductName, 0, 24),
                NewItem("投资人户名", this.txtInvestorName, 300, 24),
                NewItem("证件类型", this.txtCertificateType, 0, 48),
                NewItem("证件号码", this.txtCertificateNo, 300, 48),
                NewItem("证件有效期", this.txtCertValidDate, 0, 72),
                NewItem("账户卡号", this.txtAccountCardID, 300, 72),
                NewItem("深市股东账号", this.txtSzShareHolderAccount, 0, 96),
                NewItem("沪市股东账号", this.txtShShareHolderAccount, 300, 96),
                new LayoutControlItem() { Text = "银行账户", Control = this.gridBank, Location = new System.Drawing.Point(0, 120), Size = new System.Drawing.Size(600, 170) },
                new EmptySpaceItem() { Location = new System.Drawing.Point(0, 290), Size = new System.Drawing.Size(510, 32) },
                new LayoutControlItem() { TextVisible = false, Control = this.btnClose, Location = new System.Drawing.Point(510, 290), Size = new System.Drawing.Size(90, 32) } });
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.AddRange(new Control[] { this.txtInvestAppSheetNo, this.txtRegistrarCode2, this.txtInvestProductName, this.txtInvestorName,
                this.txtCertificateType, this.txtCertificateNo, this.txtCertValidDate, this.txtAccountCardID, this.txtSzShareHolderAccount,
                this.txtShShareHolderAccount, this.gridBank, this.btnClose });
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutRoot;
            // 
            // Account_Frm_New_Preview_Skin
            // 
            this.ClientSize = new System.Drawing.Size(624, 342);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Account_Frm_New_Preview_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "账户详细";
            this.layoutControl1.EndUpdate();
            this.ResumeLayout(false);
        }
    }
}
