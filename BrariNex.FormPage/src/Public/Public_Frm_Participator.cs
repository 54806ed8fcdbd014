/*
 * On load, the screen fetches the sale-company list once for the static logged-in user and runs a
 * query at once. Each later query filters that cached list without fetching again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;

namespace BrariNex.FormPage.Public
{
    /// <summary>
    /// 参与者（销售机构）一览：列出代码和名称，可按代码或名称中的文字查询
    /// </summary>
    public class Public_Frm_Participator : UserControl
    {
        private List<Participant> _participants = new List<Participant>();
        private TextBox txtKey;
        private Button btnQuery;
        private DataGridView dataGridView1;

        public Public_Frm_Participator()
        {
            InitializeComponent();
        }

        private void Public_Frm_Participator_Load(object sender, EventArgs e)
        {
            // This reads the static user that the main window's constructor sets.
            _participants = Data_SaleCompanyList.GetData(MainForm._loginUser, false);
            this.btnQuery_Click(sender, e);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            // The filter matches a substring of code, space and name, so an empty key shows every
            // row. A key such as "01 Ab" also matches code "001" with name "Abc".
            dataGridView1.DataSource = _participants.FindAll(p => (p.ParticipantCode + " " + p.ParticipantName).Contains(key));
        }

        private void InitializeComponent()
        {
            this.txtKey = new TextBox();
            this.btnQuery = new Button();
            this.dataGridView1 = new DataGridView();
            this.SuspendLayout();
            this.txtKey.Location = new System.Drawing.Point(12, 12);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(200, 21);
            this.btnQuery.Location = new System.Drawing.Point(224, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ParticipantCode", HeaderText = "销售机构代码", Name = "ParticipantCode" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ParticipantName", HeaderText = "销售机构名称", Name = "ParticipantName" });
            this.dataGridView1.Location = new System.Drawing.Point(12, 44);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(856, 498);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Public_Frm_Participator";
            this.Size = new System.Drawing.Size(880, 554);
            this.Load += new EventHandler(this.Public_Frm_Participator_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
