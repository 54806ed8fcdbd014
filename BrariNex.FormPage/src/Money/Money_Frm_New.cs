/*
 * Backs a dialog that either creates a new debit order or edits an existing one, depending on
 * whether a serial number is passed in. In edit mode the constructor loads the stored order
 * through Money_Biz_Query.GetDebitOrder and copies each field into the controls. Saving checks the
 * required text boxes, builds one Money_Ent_Query_DebitOrder from all controls and sends it to
 * Money_Biz_Query.UpdateDebitOrder. The caller reads DialogResult: OK means the save succeeded,
 * Cancel covers every other way the form closes.
 */
using BrariNex.Biz.Money;
using BrariNex.Entity.Money;
using BrariNex.Utility;
using System;
using System.Windows.Forms;

namespace BrariNex.FormPage.Money
{
    public partial class Money_Frm_New : Form
    {
        /// <summary>
        /// True when no serial number was given; it selects both whether InitData loads anything
        /// and which UpdateType the save sends.
        /// </summary>
        private bool isCreate;
        protected string DebitOrderSerialNo = string.Empty;
        public Money_Frm_New(string serialno)
        {
            InitializeComponent();
            DebitOrderSerialNo = serialno;
            // Set before the form is shown, so closing by the cancel button or the window close
            // box reports Cancel; only a successful save in btnOK_Click changes it to OK.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // A null or empty serial means create mode, for example "" gives isCreate true while
            // "X1" gives false.
            isCreate = string.IsNullOrEmpty(serialno);
            // InitData needs DebitOrderSerialNo and isCreate, so it must run after both are set.
            InitData();
        }
        private void InitData()
        {
            if (!isCreate)
            {
                PageResultInfo<Money_Ent_Query_DebitOrder> res = Money_Biz_Query.GetDebitOrder(MainForm._loginUser, DebitOrderSerialNo);
                // If the lookup returns null, a result other than 1, or no data, the form stays
                // blank and no message is shown.
                if (res != null && res.result == 1 && res.data != null)
                {
                    Money_Ent_Query_DebitOrder query = res.data;
                    GroupAccount.Text = query.GroupAccount;
                    // Stored dates come back as strings and are parsed with the current culture
                    // before filling the pickers.
                    OrderDate.Value = Convert.ToDateTime(query.OrderDate);
                    TransferMoneyDate.Value = Convert.ToDateTime(query.TransferMoneyDate);
                    Payee.Text = query.Payee;
                    PayeeBank.Text = query.PayeeBank;
                    PayeeAccount.Text = query.PayeeAccount;
                    TransferMoneyAmount.Text = query.TransferMoneyAmount;
                    Purpose.Text = query.Purpose;
                    Remark.Text = query.Remark;
                    TransferMoneyType.Text = query.TransferMoneyType;
                    ERemark.Text = query.ERemark;
                    Payer.Text = query.Payer;
                    PayerBank.Text = query.PayerBank;
                    PayerAccount.Text = query.PayerAccount;
                    PayeeLargePaySeriNo.Text = query.PayeeLargePaySeriNo;
                    ToAccountDate.Value = Convert.ToDateTime(query.ToAccountDate);
                    PayerPaySystermNo.Text = query.PayerPaySystermNo;
                }
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The eight required fields are checked in screen order, and only the first empty one
            // is reported. IsNullOrEmpty lets a value of only spaces pass, and the amount is never
            // parsed as a number.
            if (string.IsNullOrEmpty(Payee.Text))
            {

                MessageBox.Show("收款人不能为空");
                return;
            }
            if (string.IsNullOrEmpty(PayeeBank.Text))
            {

                MessageBox.Show("收款行不能为空");
                return;
            }
            if (string.IsNullOrEmpty(PayeeAccount.Text))
            {

                MessageBox.Show("收款账户不能为空");
                return;
            }
            if (string.IsNullOrEmpty(TransferMoneyAmount.Text))
            {

                MessageBox.Show("划款金额不能为空");
                return;
            }
            if (string.IsNullOrEmpty(Payer.Text))
            {

                MessageBox.Show("付款人户名不能为空");
                return;
            }
            if (string.IsNullOrEmpty(PayerBank.Text))
            {

                MessageBox.Show("付款人开户行不能为空");
                return;
            }
            if (string.IsNullOrEmpty(PayerAccount.Text))
            {

                MessageBox.Show("付款账户不能为空");
                return;
            }
            if (string.IsNullOrEmpty(PayeeLargePaySeriNo.Text))
            {

                MessageBox.Show("收款人大额支付号不能为空");
                return;
            }


            //保存
            Money_Ent_Query_DebitOrder entity = new Money_Ent_Query_DebitOrder();
            if (isCreate)
            {
                // "0" asks the service to insert a new order; "1" asks it to update the order
                // named by DebitOrderSerialNo.
                entity.UpdateType = "0";
            }
            else
            {
                entity.UpdateType = "1";
                entity.DebitOrderSerialNo = DebitOrderSerialNo;

            }



            entity.GroupAccount = GroupAccount.Text;
            // DateTime.ToString() with no format uses the current culture's date and time pattern.
            entity.OrderDate = OrderDate.Value.ToString();
            entity.TransferMoneyDate = TransferMoneyDate.Value.ToString();
            entity.Payee = Payee.Text;
            entity.PayeeBank = PayeeBank.Text;
            entity.PayeeAccount = PayeeAccount.Text;
            entity.TransferMoneyAmount = TransferMoneyAmount.Text;
            entity.Purpose = Purpose.Text;
            entity.Remark = Remark.Text;
            entity.TransferMoneyType = TransferMoneyType.Text;
            entity.ERemark = ERemark.Text;
            entity.Payer = Payer.Text;
            entity.PayerBank = PayerBank.Text;
            entity.PayerAccount = PayerAccount.Text;
            entity.PayeeLargePaySeriNo = PayeeLargePaySeriNo.Text;
            entity.ToAccountDate = ToAccountDate.Value.ToString();
            entity.PayerPaySystermNo = PayerPaySystermNo.Text;


            PageResultInfo<bool> reslut = Money_Biz_Query.UpdateDebitOrder(MainForm._loginUser, entity);
            if (reslut != null && reslut.result == 1)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }
            else
            {
                // Shows the service's message when a reply exists, or a fixed text when the call
                // returned null; the form stays open so the user can retry.
                MessageBox.Show(reslut != null ? reslut.message : "保存失败");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // DialogResult is still Cancel from the constructor, so the caller sees a cancelled
            // dialog.
            this.Close();
        }
    }

}
