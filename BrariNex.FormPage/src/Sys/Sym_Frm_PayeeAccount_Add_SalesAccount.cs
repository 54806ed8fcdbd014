/*
 * A dialog that creates or edits one bank account for a sales institution. The constructor picks
 * the mode from the sheet number: null or empty means create, anything else means edit. It binds
 * both drop-downs before loading an existing record, so that setting SelectedValue can match
 * against the bound lists. On OK, the control values are gathered into a receivable-account entity
 * and sent to UpdateSaleCompanyBankAccount. The dialog closes with OK only when that call reports
 * success.
 */
using ObvaRia.Business.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BrariNex.Biz.Sys;

namespace BrariNex.FormPage.Sys
{
    public partial class Sym_Frm_PayeeAccount_Add_SalesAccount : UControl.UC_FixedSizeForm
    {
        private System.String appSheetNo = string.Empty;

        private List<Participant> SaleCompanyList = new List<Participant>();

        bool isCreate;
        public Sym_Frm_PayeeAccount_Add_SalesAccount(System.String apno)
        {
            InitializeComponent();
            this.appSheetNo = apno;
            // Preset to Cancel so that closing by the Cancel button or the window frame reports
            // Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
            this.isCreate = string.IsNullOrEmpty(this.appSheetNo);
            this.LoadCombox();
            this.InitData();
        }

        private void InitData()
        {
            if (!this.isCreate)
            {
                // All accounts are fetched with an empty name, then filtered locally by sheet
                // number. If no record matches, the form stays blank.
                var result = Sys_Biz_ReceivableAccount.SearchSaleCompanyBankAccountByName(MainForm._loginUser, string.Empty);
                if (result != null && result.result == 1 && result.data != null)
                {
                    var data = result.data.Find(p => p.AppSheetNo == this.appSheetNo);
                    if (data == null)
                    {
                        return;
                    }

                    // This works only because LoadCombox has already bound the lists. A code that
                    // is missing from a list leaves that selection unchanged.
                    this.ParticipantType.SelectedValue = data.ParticipantCode;
                    this.BankType.SelectedValue = data.BankCode;
                    this.AccountName.Text = data.AccountName;
                    this.AccountNo.Text = data.AccountNo;

                    this.Province.Text = data.Province;
                    this.City.Text = data.City;

                    this.AccountAgencyRegion.Text = data.AccountAgency;
                    this.LargePayNum.Text = data.LargePayNum;

                    // Any value other than true selects the "No" radio button.
                    if (data.IsDefault == true)
                    {
                        this.DefaultGroupRadio1.Checked = true;
                        this.DefaultGroupRadio2.Checked = false;
                    }
                    else
                    {
                        this.DefaultGroupRadio1.Checked = false;
                        this.DefaultGroupRadio2.Checked = true;
                    }
                }
            }
        }

        private void LoadCombox()
        {
            var ParticipantList = BrariNex.BusinessLogic.LogicCommon.Biz.Data_SaleCompanyList.GetData(MainForm._loginUser, false);
            var BankList = BrariNex.BusinessLogic.LogicCommon.Biz.Data_BankInformation.GetData();

            this.ParticipantType.DataSource = ParticipantList;
            this.ParticipantType.DisplayMember = "ParticipantName";
            this.ParticipantType.ValueMember = "ParticipantCode";

            this.BankType.DataSource = BankList;
            this.BankType.DisplayMember = "BankName";
            this.BankType.ValueMember = "BankCode";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var receiverAccount = new Entity.Sys.Sys_Ent_ReceivableAccount();
            // Assumes the list bound in LoadCombox holds Participant objects and that an item is
            // selected.
            var ParticipantCode = (Participant)this.ParticipantType.SelectedItem;
            receiverAccount.ParticipantCode = ParticipantCode.ParticipantCode;
            receiverAccount.ParticipantName = ParticipantCode.ParticipantName;

            receiverAccount.BankCode = this.BankType.SelectedValue.ToString();
            receiverAccount.AccountAgency = this.AccountAgencyRegion.Text;

            // UpdateType "0" is sent in create mode and "1" in edit mode.
            if (this.isCreate)
            {
                receiverAccount.UpdateType = "0";
            }
            else
            {
                receiverAccount.UpdateType = "1";
            }
            receiverAccount.AccountName = this.AccountName.Text;
            receiverAccount.AccountNo = this.AccountNo.Text;
            receiverAccount.LargePayNum = this.LargePayNum.Text;
            receiverAccount.AppSheetNo = this.appSheetNo;
            // Both radio buttons sit in the same panel and so are mutually exclusive. "No" is
            // checked by default, which means Flag ends up "1" or "0".
            if (this.DefaultGroupRadio1.Checked)
            {
                receiverAccount.Flag = "1";
            }

            if (this.DefaultGroupRadio2.Checked)
            {
                receiverAccount.Flag = "0";
            }

            receiverAccount.Province = this.Province.Text;
            receiverAccount.City = this.City.Text;

            var result = Sys_Biz_ReceivableAccount.UpdateSaleCompanyBankAccount(MainForm._loginUser, receiverAccount);

            // Success needs result 1 and data true. Otherwise the server message is shown and the
            // dialog stays open for correction.
            if (result != null && result.result == 1 && result.data == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(result.message);
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is still Cancel from the constructor.
            this.Close();
        }
    }
}
