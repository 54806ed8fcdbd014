/*
 * Lets the user choose one of the fund pools returned by FundPool_Biz_Basic.GetAllFundPoolList.
 * Load fills the combo box with each pool's id, name and whole FundPool object. On OK, the
 * selected object is read back and its id and name are copied into SelectedFundPool.
 * SelectedFundPool is assigned only in the OK handler, just before the dialog closes with OK. If
 * the dialog closes any other way, it stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BraleVo.LogManager;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// 切换基金池: lists the company's fund pools; on OK the chosen pool is in SelectedFundPool
    /// (Value is the pool id, Text its name).
    /// </summary>
    public class Trade_Frm_Split_Position_ChangeFundPool_Skin : BaseDialogForm
    {
        public TextValue SelectedFundPool { get; private set; }
        private LabelControl lblFundPool;
        private ComboBoxEdit cmb_FundPool;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public Trade_Frm_Split_Position_ChangeFundPool_Skin()
        {
            InitializeComponent();
        }

        private void Trade_Frm_Split_Position_ChangeFundPool_Skin_Load(object sender, EventArgs e)
        {
            try
            {
                var result = FundPool_Biz_Basic.GetAllFundPoolList(TransferHelper.LoginUser);
                // When the call fails, the warning is shown and the combo box stays empty.
                if (!result.Succeed)
                {
                    ShowWarning(result.Message, result.ErrorCode);
                    return;
                }
                // A null Result becomes an empty list, so a successful call with no pools binds an
                // empty source instead of throwing.
                List<DevCbSource<FundPool>> source = (result.Result ?? new List<FundPool>())
                    .Select(p => new DevCbSource<FundPool>(p.FundPoolId, p.FundPoolName, p)).ToList();
                cmb_FundPool.BindingDataSource(source);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【ChangeFundPool_Load】");
                ShowError("网络通信异常");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If no pool object comes back, the warning is shown and the dialog stays open.
            FundPool pool = cmb_FundPool.GetSelectedValue<FundPool>();
            if (pool == null)
            {
                ShowWarning("请选择基金池");
                return;
            }
            SelectedFundPool = new TextValue { Value = pool.FundPoolId, Text = pool.FundPoolName };
            // btnOK has no DialogResult of its own, so the dialog closes with OK only after a pool
            // passes the check above.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblFundPool = new LabelControl();
            this.cmb_FundPool = new ComboBoxEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.lblFundPool.Location = new System.Drawing.Point(30, 33);
            this.lblFundPool.Name = "lblFundPool";
            this.lblFundPool.Text = "基金池：";
            this.cmb_FundPool.Location = new System.Drawing.Point(100, 30);
            this.cmb_FundPool.Name = "cmb_FundPool";
            this.cmb_FundPool.Size = new System.Drawing.Size(210, 22);
            this.btnOK.Location = new System.Drawing.Point(80, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 130);
            this.Controls.Add(this.lblFundPool);
            this.Controls.Add(this.cmb_FundPool);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_Split_Position_ChangeFundPool_Skin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "切换基金池";
            this.Load += new EventHandler(this.Trade_Frm_Split_Position_ChangeFundPool_Skin_Load);
        }
    }
}
