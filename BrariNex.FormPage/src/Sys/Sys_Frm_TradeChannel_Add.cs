/*
 * Creates or edits one trade channel record made of a fund code, a sales organisation chosen from
 * a combo box, and three decimal discounts. The constructor picks create mode when the id is null
 * or empty. It fills the combo box, then in edit mode finds the record by ID in the fetched config
 * list and copies its fields into the controls. The OK handler checks the inputs, calls add or
 * update depending on the mode, and sets DialogResult to OK only when the save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrariNex.FormPage.UControl;
using BrariNex.BusinessLogic;
using ObvaRia.Business.Entity;

namespace BrariNex.FormPage.Sys
{
    /// <summary>
    /// 交易渠道设置
    /// Sys_Frm_TradeChannel_Add
    /// </summary>
    public partial class Sys_Frm_TradeChannel_Add : UC_FixedSizeForm
    {
        string ID = string.Empty;
        bool isCreate = true;
        public Sys_Frm_TradeChannel_Add(string id)
        {
            InitializeComponent();
            ID = id;
            isCreate = string.IsNullOrEmpty(id);
            // DialogResult starts as Cancel so that closing the dialog any other way reports no
            // save; only a successful save in btnOK_Click changes it.
            this.DialogResult = DialogResult.Cancel;
            InitData();
        }

        private void InitData()
        {
            // The combo box must be bound before LoadPageData sets SelectedValue, or the stored
            // distributor code has no item to match.
            LoadCombox();
            if (!isCreate)
            {
                LoadPageData();
            }
        }

        private void LoadCombox()
        {
            List<Participant> listSaleCompany = BrariNex.BusinessLogic.LogicCommon.Biz.Data_SaleCompanyList.GetData(MainForm._loginUser, false);
            DistributorType.DataSource = listSaleCompany;
            DistributorType.DisplayMember = "ParticipantName";
            DistributorType.ValueMember = "ParticipantCode";     
        }

        private void LoadPageData()
        {
            // Both filter arguments are empty strings, and the record for this dialog is then
            // picked out of the returned list by matching ID.
            var result = BrariNex.Biz.Sys.Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(MainForm._loginUser, string.Empty, string.Empty);

            if (result != null && result.result == 1&&result.data!=null)
            {
                var p = result.data.Where(c => c.ID == ID).FirstOrDefault();
                FundCode.Text = p.FundCodeText;
                // SelectedValue is matched against ParticipantCode, the ValueMember set in
                // LoadCombox.
                DistributorType.SelectedValue = p.DistributorCode2;
                Discount1.Text = p.Value1.ToString();
                Discount2.Text = p.Value2.ToString();
                Discount3.Text = p.Value3.ToString();              
            }
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FundCode.Text))
            {
                MessageBox.Show("基金产品输入不能为空");
                return;
            }
            if (DistributorType.SelectedValue == null)
            {
                MessageBox.Show("销售机构不能为空");
                return ;
            }
            if (string.IsNullOrEmpty(Discount1.Text)||string.IsNullOrEmpty(Discount2.Text)||string.IsNullOrEmpty(Discount3.Text))
            {
                MessageBox.Show("折扣输入不能为空");
                return;
            }
            string FundCodeText = FundCode.Text;
            string distributorCode2 = DistributorType.SelectedValue.ToString();
            string value1 = Discount1.Text;
            string value2 = Discount2.Text;
            string value3 = Discount3.Text;
            decimal d1, d2, d3;
            // All three discounts must parse as decimals in the current culture; for example
            // "0.8", "abc", "1" stops at the second value and shows the format message.
            if (!decimal.TryParse(value1, out d1) || !decimal.TryParse(value2, out d2) || !decimal.TryParse(value3, out d3))
            {
                MessageBox.Show("折扣输入格式不正确");
                return;
            }
            BrariNex.Utility.PageResultInfo<bool> result = null;
            if (isCreate)
            {
                result = BrariNex.Biz.Sys.Sys_Biz_FirstTransactionChannel.AddSalesChannelConfig(MainForm._loginUser, FundCodeText, distributorCode2, d1, d2, d3);
            }
            else
            {
                result = BrariNex.Biz.Sys.Sys_Biz_FirstTransactionChannel.UpdateSalesChannelConfig(MainForm._loginUser, ID, FundCodeText, distributorCode2, d1, d2, d3);    
            }
            // A save counts as successful only when result is 1 and data is true; setting
            // DialogResult to OK then closes a modally shown dialog.
            if (result != null && result.result == 1&&result.data)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the dialog stays open and shows the returned message, or a generic
                // one when no result came back.
                MessageBox.Show(result != null ? result.message : "保存失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here keeps the Cancel result set in the constructor.
            Close();
        }
    }
}
