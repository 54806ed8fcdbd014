/*
 * A user control for maintaining per-fund, per-distributor priority and fee-discount rows. It
 * filters by fund code and distributor, shows the matches in a grid, and lets the user add, edit,
 * delete or bulk-upload rows. On Load it fills the distributor list, loads every row and then
 * applies the customised fee column titles. Each successful change ends in LoadDataGridView, which
 * reads the login user and the filter values and rebinds the grid. Handlers find cells by fixed
 * column index, so the column order set in InitializeComponent must be kept.
 */
using BrariNex.Biz.Sys;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ObvaRia.Business.Entity;

namespace BrariNex.FormPage.Sys
{
    /// <summary>
    /// Lists each fund's priority and fee-discount settings per sales distributor. The grid is
    /// bound to a List&lt;Sys_Ent_FirstTransactionChannel&gt;, and the delete and edit code depends
    /// on that binding.
    /// </summary>
    public class Sys_Frm_TradeChannel_Priority_Maintenance : System.Windows.Forms.UserControl
    {
        private Label label1;
        private Label label2;
        private TextBox FundCode;
        private Button btnQuery;
        private Button btnAdd;
        private Button btnBatchUpload;
        private Button btnBatchDelete;
        private Button btnChargeCustom;
        private ComboBox DistributorType;
        private DataGridView dataGridView1;
        /// <summary>
        /// Column 0. Batch delete reads its tick state row by row.
        /// </summary>
        private DataGridViewCheckBoxColumn CK;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn FundCodeText;
        private DataGridViewTextBoxColumn DistributorCode2Text;
        /// <summary>
        /// Discount1 to Discount3 sit at indices 4 to 6, the positions whose titles
        /// RefreshHeaderText replaces.
        /// </summary>
        private DataGridViewTextBoxColumn Discount1;
        private DataGridViewTextBoxColumn Discount2;
        private DataGridViewTextBoxColumn Discount3;
        /// <summary>
        /// Link column at index 7. A click on it opens the dialog with that row's ID.
        /// </summary>
        private DataGridViewLinkColumn 操作;
        /// <summary>
        /// Link column at index 8. A click on it deletes that row at once, with no confirmation
        /// prompt.
        /// </summary>
        private DataGridViewLinkColumn 操作2;

        public Sys_Frm_TradeChannel_Priority_Maintenance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the grid unfiltered, then replaces the fee column titles with the customised ones.
        /// </summary>
        private void InitData(object sender, EventArgs e)
        {
            // 初始化combbox
            LoadCombox();
            // Empty strings mean no fund filter and no distributor filter, which is the same
            // request the "-1" entry produces after mapping.
            this.LoadDataGridView(string.Empty, string.Empty);
            this.RefreshHeaderText();
        }

        /// <summary>
        /// The fund code text is used exactly as typed, with no trimming.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            string fundCode = FundCode.Text;
            // Convert.ToString turns a null SelectedValue into an empty string, so
            // LoadDataGridView never receives null from here.
            string distributorCode2 = Convert.ToString(DistributorType.SelectedValue);
            this.LoadDataGridView(fundCode, distributorCode2);
        }

        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
            List<string> ids = new List<string>();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // EditedFormattedValue is read instead of Value so that a box ticked in the
                // current cell still counts before the edit is committed.
                if ((bool)dataGridView1.Rows[i].Cells[0].EditedFormattedValue)
                {
                    // This cast only works while the DataSource is the list set in
                    // LoadDataGridView.
                    Sys_Ent_FirstTransactionChannel entity = dataGridView1.Rows[i].DataBoundItem as Sys_Ent_FirstTransactionChannel;
                    ids.Add(entity.ID);
                }
            }
            // When no rows are ticked, no service call is made and the user is asked to select at
            // least one.
            if(ids.Count > 0)
            {
                // All ticked IDs go in one call. For example, ticking rows 2 and 5 gives a
                // two-item list and one request.
                PageResultInfo<bool> result = Sys_Biz_FirstTransactionChannel.DeleteSalesChannelConfig(MainForm._loginUser, ids);
                if (result != null)
                {
                    // Success needs both a result code of 1 and data true. A null result or any
                    // other outcome shows the same failure message and leaves the grid unchanged.
                    if (result.result == 1 && result.data)
                    {
                        // Reloads with whatever the filter fields show now, which may differ from
                        // the last query.
                        this.LoadDataGridView(FundCode.Text, Convert.ToString(DistributorType.SelectedValue));
                    }
                    else
                    {
                        MessageBox.Show("删除失败");
                    }
                }
                else
                {
                    MessageBox.Show("删除失败");
                }
            }
            else
            {
                MessageBox.Show("请至少选择一条记录");
            }
        }

        private void btnChargeCustom_Click(object sender, EventArgs e)
        {
            Sys_Frm_TradeChannel_Custom_Charge custom = new Sys_Frm_TradeChannel_Custom_Charge();
            DialogResult dialog = custom.ShowDialog();
            if(dialog == DialogResult.OK)
            {
                // Only the column titles can change in that dialog, so the data is not reloaded.
                this.RefreshHeaderText();
            }
        }

        /// <summary>
        /// Reloads with the current filters only when the dialog returns OK, so a new row shows
        /// only if it matches them.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Sys_Frm_TradeChannel_Add add = new Sys_Frm_TradeChannel_Add(string.Empty);
            DialogResult dialog = add.ShowDialog();
            if(dialog == DialogResult.OK)
            {
                this.LoadDataGridView(FundCode.Text, Convert.ToString(DistributorType.SelectedValue));
            }
        }

        private void btnBatchUpload_Click(object sender, EventArgs e)
        {
            Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload batchUpload = new Sys_Frm_TradeChannel_Priority_Maintenance_BatchUpload();
            DialogResult dialog = batchUpload.ShowDialog();
            // The upload form sets OK only after a successful import, so a cancel or a failed
            // import leaves the grid untouched.
            if(dialog == DialogResult.OK)
            {
                // Reloads the full list, ignoring the filter fields.
                this.LoadDataGridView(string.Empty, string.Empty);
            }
        }

        private void LoadCombox()
        {
           
            List<Participant> distributorList = Data_SaleCompanyList.GetData(MainForm._loginUser, false);
            // "-1" is the sentinel for all distributors. LoadDataGridView maps it back to an empty
            // filter.
            Participant all = new ObvaRia.Business.Entity.Participant { ParticipantCode = "-1", ParticipantName = "全部" };
            List<Participant> source = new List<Participant> { all };
            // The service's list is appended after the sentinel entry, so "全部" is always first.
            source.AddRange(distributorList);
            DistributorType.DataSource = source;
            // These member names must match Participant's property names. ValueMember makes
            // SelectedValue the participant code that the handlers pass on as the distributor
            // filter.
            DistributorType.DisplayMember = "ParticipantName";
            DistributorType.ValueMember = "ParticipantCode";
            // Preselecting "-1" gives SelectedValue a value before any handler calls ToString on
            // it.
            DistributorType.SelectedValue = "-1";
        }

        /// <summary>
        /// Indices 7 and 8 follow the AddRange order in InitializeComponent. RowIndex -1 is the
        /// header row, and clicks on it are ignored.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 编辑
            if (e.ColumnIndex == 7 && e.RowIndex != -1)
            {
                // The hidden ID column still holds the bound ID through its DataPropertyName, so
                // it can be read while not shown. Rows whose ID is null are skipped.
                if (dataGridView1.Rows[e.RowIndex].Cells["ID"].Value != null)
                {
                    // The same dialog takes the row's ID here, while the add button passes an
                    // empty string.
                    Sys_Frm_TradeChannel_Add add = new Sys_Frm_TradeChannel_Add(dataGridView1.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                    DialogResult dialog = add.ShowDialog();
                    if (dialog == DialogResult.OK)
                    {
                        this.LoadDataGridView(FundCode.Text, Convert.ToString(DistributorType.SelectedValue));
                    }
                }
            }
            // 删除
            if(e.ColumnIndex == 8 && e.RowIndex != -1)
            {
                if (dataGridView1.Rows[e.RowIndex].Cells["ID"].Value != null)
                {
                    string id = dataGridView1.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                    List<string> ids = new List<string>();
                    ids.Add(id);
                    // Single delete uses the batch call with a one-item list, so it keeps the same
                    // success rule: result 1 and data true.
                    PageResultInfo<bool> result = Sys_Biz_FirstTransactionChannel.DeleteSalesChannelConfig(MainForm._loginUser, ids);
                    if (result != null)
                    {
                        if (result.result == 1 && result.data)
                        {
                            this.LoadDataGridView(FundCode.Text, Convert.ToString(DistributorType.SelectedValue));
                        }
                        else
                        {
                            MessageBox.Show("删除失败");
                        }
                    }
                    else
                    {
                        MessageBox.Show("删除失败");
                    }
                }
            }
        }

        #region 加载DataGridView
        /// <summary>
        /// The "-1" sentinel for all distributors becomes an empty string before the call. On any
        /// failure the grid is emptied, not left with old rows.
        /// </summary>
        private void LoadDataGridView(string fundCode, string distributorCode2)
        {
            // distributorCode2 must not be null, since Equals is called on it. Every caller here
            // passes Convert.ToString output or string.Empty. For example, a selected "-1" is sent
            // as string.Empty, while "A01" is sent unchanged.
            PageResultInfo<List<Sys_Ent_FirstTransactionChannel>> result = Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(MainForm._loginUser, fundCode, (distributorCode2.Equals("-1") ? string.Empty : distributorCode2));
            // A null result, a result code other than 1, or null data all count as failure.
            if (result != null && result.result == 1 && result.data != null)
            {
                // With AutoGenerateColumns off, only the designer columns show. They bind through
                // DataPropertyName, so Value1 to Value3 fill the discount columns.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = result.data;
                // Mono's DataGridViewLinkCell.Clone drops UseColumnTextForLinkValue, which left the new rows'
                // 编辑/删除 cells empty: setting it anew reaches the rows' cells.
                this.操作.UseColumnTextForLinkValue = this.操作2.UseColumnTextForLinkValue = false;
                this.操作.UseColumnTextForLinkValue = this.操作2.UseColumnTextForLinkValue = true;
            }
            else
            {
                dataGridView1.DataSource = null;
            }
        }


        /// <summary>
        /// 更新
        /// </summary>
        private void RefreshHeaderText()
        {
            // A failed or null result leaves whatever titles the columns already have.
            PageResultInfo<List<string>> result = Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigFieldDisplayName(MainForm._loginUser);
            if (result != null && result.result == 1 && result.data != null)
            {
                List<string> lts = result.data;
                // The titles are applied only when exactly three come back. Columns 4 to 6 are
                // Discount1 to Discount3. In any other case the designer titles stay.
                if (lts.Count == 3)
                { 
                    // For example, a reply of [x, y, z] titles columns 4, 5 and 6 as x, y and z.
                    // Inserting a column before index 4 would move these titles onto the wrong
                    // columns.
                    this.dataGridView1.Columns[4].HeaderText = lts[0];
                    this.dataGridView1.Columns[5].HeaderText = lts[1];
                    this.dataGridView1.Columns[6].HeaderText = lts[2];
                }
            }
        }
        #endregion

        #region 组件设计 Code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and adds the nine grid columns in the order whose indices 0 to 8 the
        /// handlers rely on. It also hooks InitData to Load, so data is fetched when the control
        /// loads, not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FundCode = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnBatchUpload = new System.Windows.Forms.Button();
            this.btnBatchDelete = new System.Windows.Forms.Button();
            this.btnChargeCustom = new System.Windows.Forms.Button();
            this.DistributorType = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.CK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FundCodeText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DistributorCode2Text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.操作2 = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "按代码查询";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(287, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "按销售机构查询 ";
            // 
            // FundCode
            // 
            this.FundCode.Location = new System.Drawing.Point(101, 13);
            this.FundCode.Name = "FundCode";
            this.FundCode.Size = new System.Drawing.Size(165, 21);
            this.FundCode.TabIndex = 2;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(647, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 28);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(689, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(55, 27);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnBatchUpload
            // 
            this.btnBatchUpload.Location = new System.Drawing.Point(775, 56);
            this.btnBatchUpload.Name = "btnBatchUpload";
            this.btnBatchUpload.Size = new System.Drawing.Size(75, 23);
            this.btnBatchUpload.TabIndex = 8;
            this.btnBatchUpload.Text = "批量上传";
            this.btnBatchUpload.UseVisualStyleBackColor = true;
            this.btnBatchUpload.Click += new System.EventHandler(this.btnBatchUpload_Click);
            // 
            // btnBatchDelete
            // 
            this.btnBatchDelete.Location = new System.Drawing.Point(32, 50);
            this.btnBatchDelete.Name = "btnBatchDelete";
            this.btnBatchDelete.Size = new System.Drawing.Size(79, 23);
            this.btnBatchDelete.TabIndex = 6;
            this.btnBatchDelete.Text = "批量删除";
            this.btnBatchDelete.UseVisualStyleBackColor = true;
            this.btnBatchDelete.Click += new System.EventHandler(this.btnBatchDelete_Click);
            // 
            // btnChargeCustom
            // 
            this.btnChargeCustom.Location = new System.Drawing.Point(558, 54);
            this.btnChargeCustom.Name = "btnChargeCustom";
            this.btnChargeCustom.Size = new System.Drawing.Size(107, 27);
            this.btnChargeCustom.TabIndex = 8;
            this.btnChargeCustom.Text = "费率自定义维护";
            this.btnChargeCustom.UseVisualStyleBackColor = true;
            this.btnChargeCustom.Click += new System.EventHandler(this.btnChargeCustom_Click);
            // 
            // DistributorType
            // 
            this.DistributorType.FormattingEnabled = true;
            this.DistributorType.Location = new System.Drawing.Point(389, 13);
            this.DistributorType.Name = "DistributorType";
            this.DistributorType.Size = new System.Drawing.Size(225, 20);
            this.DistributorType.TabIndex = 9;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CK,
            this.ID,
            this.FundCodeText,
            this.DistributorCode2Text,
            this.Discount1,
            this.Discount2,
            this.Discount3,
            this.操作,
            this.操作2});
            this.dataGridView1.Location = new System.Drawing.Point(32, 87);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(901, 414);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // CK
            // 
            this.CK.FillWeight = 66.39933F;
            this.CK.HeaderText = "";
            this.CK.Name = "CK";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // FundCodeText
            // 
            this.FundCodeText.DataPropertyName = "FundCodeText";
            this.FundCodeText.FillWeight = 257.7955F;
            this.FundCodeText.HeaderText = "基金产品";
            this.FundCodeText.Name = "FundCodeText";
            this.FundCodeText.ReadOnly = true;
            // 
            // DistributorCode2Text
            // 
            this.DistributorCode2Text.DataPropertyName = "DistributorCode2Text";
            this.DistributorCode2Text.FillWeight = 179.6639F;
            this.DistributorCode2Text.HeaderText = "销售机构";
            this.DistributorCode2Text.Name = "DistributorCode2Text";
            this.DistributorCode2Text.ReadOnly = true;
            // 
            // Discount1
            // 
            this.Discount1.DataPropertyName = "Value1";
            this.Discount1.FillWeight = 44.88608F;
            this.Discount1.HeaderText = "Discount1";
            this.Discount1.Name = "Discount1";
            this.Discount1.ReadOnly = true;
            // 
            // Discount2
            // 
            this.Discount2.DataPropertyName = "Value2";
            this.Discount2.FillWeight = 49.52987F;
            this.Discount2.HeaderText = "Discount2";
            this.Discount2.Name = "Discount2";
            this.Discount2.ReadOnly = true;
            // 
            // Discount3
            // 
            this.Discount3.DataPropertyName = "Value3";
            this.Discount3.FillWeight = 47.07726F;
            this.Discount3.HeaderText = "Discount3";
            this.Discount3.Name = "Discount3";
            this.Discount3.ReadOnly = true;
            // 
            // 操作
            // 
            this.操作.FillWeight = 73.42966F;
            this.操作.HeaderText = "";
            this.操作.Name = "操作";
            this.操作.Text = "编辑";
            this.操作.UseColumnTextForLinkValue = true;
            // 
            // 操作2
            // 
            this.操作2.FillWeight = 81.21825F;
            this.操作2.HeaderText = "";
            this.操作2.Name = "操作2";
            this.操作2.Text = "删除";
            this.操作2.UseColumnTextForLinkValue = true;
            // 
            // Sys_Frm_TradeChannel_Priority_Maintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.DistributorType);
            this.Controls.Add(this.btnChargeCustom);
            this.Controls.Add(this.btnBatchUpload);
            this.Controls.Add(this.btnBatchDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.FundCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Sys_Frm_TradeChannel_Priority_Maintenance";
            this.Size = new System.Drawing.Size(953, 600);
            this.Load += new System.EventHandler(this.InitData);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
