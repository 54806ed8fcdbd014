/*
 * Shows the instructions of one O32 file in a read-only grid. The constructor keeps the display
 * name and link, and the Load handler passes both to Trade_Biz_O32.GetO32Content and binds the
 * O32DetailList it returns. The columns are built in code from a field-name and caption table, so
 * each FieldName must match a property of the list items.
 */
using System;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.Utility;
using BraleVo.LogManager;
using DevExpress.XtraGrid.Columns;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// 历史O32文件明细: the instructions of one uploaded O32 file, loaded through its link.
    /// </summary>
    public class Trade_Frm_O32_Detail_Skin : BaseDialogForm
    {
        private readonly string _showFileName;
        private readonly string _link;
        private CustomGridControl gridDetail;
        private CustomGridView gridViewDetail;

        public Trade_Frm_O32_Detail_Skin(string showFileName, string link)
        {
            _showFileName = showFileName;
            _link = link;
            InitializeComponent();
            this.Text = showFileName;
        }

        private void Trade_Frm_O32_Detail_Skin_Load(object sender, EventArgs e)
        {
            try
            {
                // The content is fetched by name and link only, and no file bytes are passed.
                PageResultInfo<Trade_Ent_O32Detail> ret = Trade_Biz_O32.GetO32Content(TransferHelper.LoginUser, _showFileName, _link, (byte[])null);
                // The grid is filled only when the result code is 1 and the list has rows. An
                // empty list is treated as no data.
                if (ret.result == 1 && ret.data != null && ret.data.O32DetailList != null && ret.data.O32DetailList.Count > 0)
                {
                    gridDetail.DataSource = ret.data.O32DetailList;
                }
                else
                {
                    gridDetail.DataSource = null;
                    // A blank server message is replaced by 没有查询到数据, so the warning is never
                    // empty.
                    ShowWarning(string.IsNullOrEmpty(ret.message) ? "没有查询到数据" : ret.message, ret.errorcode);
                }
                gridDetail.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // Every exception is logged and shown to the user as a network error, whatever its
                // cause.
                LogTrigger.WriteWinformErorrLog(ex, "O32历史文件明细查询异常");
                ShowError("网络通信异常");
            }
        }

        /// <summary>
        /// columns.GetLength(0) is the row count, 9. Using i as VisibleIndex keeps the columns in
        /// table order.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridDetail = new CustomGridControl();
            this.gridViewDetail = new CustomGridView();
            this.gridDetail.Dock = DockStyle.Fill;
            this.gridDetail.MainView = this.gridViewDetail;
            this.gridDetail.Name = "gridDetail";
            this.gridViewDetail.GridControl = this.gridDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            string[,] columns =
            {
                { "WorkDay", "申请日期" }, { "OrderCode", "指令序号" }, { "ProductName", "资管产品" },
                { "FundCode", "基金代码" }, { "FundName", "基金名称" }, { "BusinessType", "申请业务" },
                { "ApplicationAmount", "申请金额" }, { "ApplicationVol", "申请份额" }, { "DistributorName", "销售机构" }
            };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                this.gridViewDetail.Columns.Add(new GridColumn { FieldName = columns[i, 0], Caption = columns[i, 1], Visible = true, VisibleIndex = i });
            }
            this.ClientSize = new System.Drawing.Size(1000, 420);
            this.Controls.Add(this.gridDetail);
            this.Name = "Trade_Frm_O32_Detail_Skin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Trade_Frm_O32_Detail_Skin_Load);
        }
    }
}
