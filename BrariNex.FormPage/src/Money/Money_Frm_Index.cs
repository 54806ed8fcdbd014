/*
 * Lists transfer instructions for a date range in a grid and lets the user add, modify, delete,
 * generate and export them. Each change path ends by calling LoadDataGridView, which re-reads the
 * list from Money_Biz_Query using the two date pickers and MainForm._loginUser, so the grid shows
 * the range currently in the pickers. Row actions come through one CellContentClick handler that
 * tells modify from delete by column index and identifies the record by the hidden
 * DebitOrderSerialNo column. Export reads the checkbox in column 0 and passes the bound entities
 * of the ticked rows to ExportHelper.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BrariNex.Entity.Money;
using BrariNex.Utility;

namespace BrariNex.FormPage.Money
{
    /// <summary>
    /// 资金管理
    /// </summary>
    public partial class Money_Frm_Index : Form
    {
     

        #region 构造函数，事件初始化


        /// <summary>
        /// 构造函数
        /// </summary>
        public Money_Frm_Index()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 初始化事件
        /// </summary>
        /// <param name="sender">无</param>
        /// <param name="e">无</param>
        private void InitData(object sender, EventArgs e)
        {
            // Runs on form Load, so the first query covers the seven days up to the moment the
            // form opens.
            this.StartDatePicker.Value = DateTime.Now.AddDays(-7);
            this.EndDatePicker.Value = DateTime.Now;
            //加载DataGridView
            LoadDataGridView();
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 新增划款指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNewTransfer_Click(object sender, EventArgs e)
        {
            // An empty serial number is passed here for a new instruction; the modify path passes
            // the row's serial instead.
            Money_Frm_New frmNewTransfer = new Money_Frm_New(string.Empty);

            // The list is re-queried only when the dialog closes with OK; cancelling leaves the
            // grid as it was.
            if (DialogResult.OK == frmNewTransfer.ShowDialog())
            {
                //加载DataGridView
                LoadDataGridView();
            }
        }

        /// <summary>
        /// 加载划款指令列表
        /// </summary>
        /// <seealso cref="Biz.Money.Money_Biz_Query.GetDebitOrderList"/>
        private void LoadDataGridView()
        {
            //开始时间
            DateTime StartDateTime = StartDatePicker.Value;
            //结束时间
            DateTime EndDateTime = EndDatePicker.Value.AddDays(1);

            // The end bound is the picker value plus one day, so with the picker on day D at time
            // T the query runs up to day D+1 at T and still covers records later on day D.
            var _result = Biz.Money.Money_Biz_Query.GetDebitOrderList(MainForm._loginUser, StartDateTime, EndDateTime);
            if (_result != null && _result.result == ResultType.Succeed && _result.data != null)
            {
                // With column generation off, only the designer columns appear, each taking its
                // value from the entity property named in its DataPropertyName.
                this.dataGridView1.AutoGenerateColumns = false;
                this.dataGridView1.DataSource = _result.data;
                // Mono's DataGridViewLinkCell.Clone drops UseColumnTextForLinkValue, which left the new rows'
                // 修改/删除 cells empty: setting it anew reaches the rows' cells.
                this.Modify.UseColumnTextForLinkValue = this.Delete.UseColumnTextForLinkValue = false;
                this.Modify.UseColumnTextForLinkValue = this.Delete.UseColumnTextForLinkValue = true;

            }
            else
            {
                // A failed or empty result clears the grid instead of leaving rows from an earlier
                // range.
                this.dataGridView1.DataSource = null;
            }
        }

        /// <summary>
        /// 生成指令
        /// </summary>
        /// <seealso cref="Biz.Money.Money_Biz_Query.GenerateDebitOrder"/>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerateOrder_Click(object sender, EventArgs e)
        {
            DateTime StartDateTime = StartDatePicker.Value;
            DateTime EndDateTime = EndDatePicker.Value;

            // Unlike LoadDataGridView, the end value is passed as picked, without the extra day.
            var _result = Biz.Money.Money_Biz_Query.GenerateDebitOrder(MainForm._loginUser, StartDateTime, EndDateTime);

            // A count of zero is handled like a failure, so the service's message is shown instead
            // of a success count.
            if (_result != null && _result.result == ResultType.Succeed && _result.data != 0)
            {
                MessageBox.Show("指令生成成功" + _result.data + "条");
            }
            else
            {
                MessageBox.Show(_result.message);
            }
        }

        /// <summary>
        /// 修改或删除
        /// </summary>
        /// <seealso cref="Biz.Money.Money_Biz_Query.GetDebitOrderDetail"/>
        /// <param name="sender"></param>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //修改按钮列序号为19
            if (e.ColumnIndex == 19 && e.RowIndex != -1)
            {
                // The 19 and 20 tested in this handler follow the AddRange order in the designer,
                // where CK is 0, Modify 19 and Delete 20; adding or moving a column before them
                // changes which click triggers which action. RowIndex -1 is the header row.
                if (this.dataGridView1.Rows[e.RowIndex].Cells["DebitOrderSerialNo"].Value != null)
                {
                    //划款指令流水号
                    string DebitOrderSerialNo = string.Empty;

                    if (this.dataGridView1.Rows[e.RowIndex].Cells["DebitOrderSerialNo"].Value != null)
                    {
                        DebitOrderSerialNo = this.dataGridView1.Rows[e.RowIndex].Cells["DebitOrderSerialNo"].Value.ToString();
                    }

                    // The serial read from the hidden column tells Money_Frm_New which instruction
                    // to edit.
                    var frmModifyTransfer = new Money_Frm_New(DebitOrderSerialNo);

                    if (DialogResult.OK == frmModifyTransfer.ShowDialog())
                    {
                        //加载DataGridView
                        LoadDataGridView();
                    }
                }
            }

            //删除按钮列序号为20
            else if (e.ColumnIndex == 20 && e.RowIndex != -1)
            {
                if (this.dataGridView1.Rows[e.RowIndex].Cells["DebitOrderSerialNo"].Value != null)
                {
                    string DebitOrderSerialNo = string.Empty;

                    if (this.dataGridView1.Rows[e.RowIndex].Cells["DebitOrderSerialNo"].Value != null)
                    {
                        DebitOrderSerialNo = this.dataGridView1.Rows[e.RowIndex].Cells["DebitOrderSerialNo"].Value.ToString();
                    }
                    // The delete is sent as soon as the link is clicked; the grid reloads only
                    // when the service reports success with data true.
                    var result = Biz.Money.Money_Biz_Query.DeleteDebitOrder(MainForm._loginUser, DebitOrderSerialNo);
                    if (result != null && result.result == ResultType.Succeed && result.data == true)
                    {
                        //加载DataGridView
                        LoadDataGridView();
                    }
                    else
                    {
                        MessageBox.Show("删除失败");
                    }
                }
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            //加载DataGridView
            LoadDataGridView();
        }

        /// <summary>
        /// 导出选择数据到Excel
        /// </summary>
        /// <seealso cref="BusinessLogic.ViewLogicHelper.DevHelper.ExportHelper"/>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportToExcel_Click(object sender, EventArgs e)
        {
            List<Money_Ent_Query_DebitOrder> lastData = GetSelectedMoney();

            if (lastData.Count > 0)
            {
                // Both arrays hold 17 entries in the same order, so the nth property name lines up
                // with the nth Excel heading; the hidden DebitOrderSerialNo is not among them.
                BusinessLogic.ViewLogicHelper.DevHelper.ExportHelper.ExportExcelFile(lastData,
                    new string[] {"GroupAccount","OrderDate","TransferMoneyDate","Payee","PayeeBank","PayeeAccount",
                        "TransferMoneyAmount","Purpose","Remark","TransferMoneyType","ERemark","Payer","PayerBank","PayerAccount",
                        "PayeeLargePaySeriNo","ToAccountDate","PayerPaySystermNo"}, 
                    new string[] {"组合账套号","指令日期","划款日期","收款人","收款行","收款账户","划款金额","用途","备注",
                        "划款类型","电子划款备注信息","付款人户名","付款人开户行","付款人账号","收款人大额支付号","到账日期",
                        "付款方支付系统号"}, "MoneyManager");
            }
            else
            {
                MessageBox.Show("请至少选择一条记录");
            }
        }

        private List<Money_Ent_Query_DebitOrder> GetSelectedMoney()
        {
            var lastData = new List<Money_Ent_Query_DebitOrder>();

            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                // EditedFormattedValue also sees a tick made in the current cell that has not yet
                // been committed, which Value would not yet hold.
                if ((bool)dataGridView1.Rows[i].Cells[0].EditedFormattedValue)
                {
                    // DataBoundItem is the entity from the list bound in LoadDataGridView, so the
                    // export receives whole objects rather than cell text.
                    Money_Ent_Query_DebitOrder row = dataGridView1.Rows[i].DataBoundItem as Money_Ent_Query_DebitOrder;

                    lastData.Add(row);
                }
            }

            return lastData;
        }
        #endregion

    }
}
