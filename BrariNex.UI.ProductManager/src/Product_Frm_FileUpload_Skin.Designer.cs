namespace BrariNex.UI.ProductManager
{
    partial class Product_Frm_FileUpload_Skin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Product = new DevExpress.XtraEditors.LabelControl();
            this.lbl_FileType = new DevExpress.XtraEditors.LabelControl();
            this.cmb_FileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_File = new DevExpress.XtraEditors.LabelControl();
            this.txt_FilePath = new DevExpress.XtraEditors.TextEdit();
            this.btn_Choose = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Upload = new DevExpress.XtraEditors.SimpleButton();
            this.grid_Files = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Files)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Product
            // 
            this.lbl_Product.Location = new System.Drawing.Point(20, 15);
            this.lbl_Product.Name = "lbl_Product";
            this.lbl_Product.Size = new System.Drawing.Size(560, 20);
            // 
            // lbl_FileType
            // 
            this.lbl_FileType.Location = new System.Drawing.Point(20, 50);
            this.lbl_FileType.Name = "lbl_FileType";
            this.lbl_FileType.Text = "文件类型：";
            // 
            // cmb_FileType
            // 
            this.cmb_FileType.Location = new System.Drawing.Point(100, 46);
            this.cmb_FileType.Name = "cmb_FileType";
            this.cmb_FileType.Size = new System.Drawing.Size(360, 24);
            this.cmb_FileType.TabIndex = 0;
            // 
            // lbl_File
            // 
            this.lbl_File.Location = new System.Drawing.Point(20, 85);
            this.lbl_File.Name = "lbl_File";
            this.lbl_File.Text = "上传文件：";
            // 
            // txt_FilePath
            // 
            this.txt_FilePath.Location = new System.Drawing.Point(100, 81);
            this.txt_FilePath.Name = "txt_FilePath";
            this.txt_FilePath.Properties.ReadOnly = true;
            this.txt_FilePath.Size = new System.Drawing.Size(360, 24);
            this.txt_FilePath.TabIndex = 1;
            // 
            // btn_Choose
            // 
            this.btn_Choose.Location = new System.Drawing.Point(470, 79);
            this.btn_Choose.Name = "btn_Choose";
            this.btn_Choose.Size = new System.Drawing.Size(110, 28);
            this.btn_Choose.TabIndex = 2;
            this.btn_Choose.Text = "选择文件";
            this.btn_Choose.Click += new System.EventHandler(this.btn_Choose_Click);
            // 
            // btn_Upload
            // 
            this.btn_Upload.Location = new System.Drawing.Point(470, 44);
            this.btn_Upload.Name = "btn_Upload";
            this.btn_Upload.Size = new System.Drawing.Size(110, 28);
            this.btn_Upload.TabIndex = 3;
            this.btn_Upload.Text = "上传";
            this.btn_Upload.Click += new System.EventHandler(this.btn_Upload_Click);
            // 
            // grid_Files
            // 
            this.grid_Files.Location = new System.Drawing.Point(20, 120);
            this.grid_Files.MainView = this.gridView1;
            this.grid_Files.Name = "grid_Files";
            this.grid_Files.Size = new System.Drawing.Size(560, 230);
            this.grid_Files.TabIndex = 4;
            this.grid_Files.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFileCode,
            this.colFileName,
            this.colCreateTime});
            this.gridView1.GridControl = this.grid_Files;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colFileCode
            // 
            this.colFileCode.Caption = "文件类型";
            this.colFileCode.FieldName = "FileCode";
            this.colFileCode.Name = "colFileCode";
            this.colFileCode.Visible = true;
            this.colFileCode.VisibleIndex = 0;
            this.colFileCode.Width = 200;
            // 
            // colFileName
            // 
            this.colFileName.Caption = "文件名称";
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 1;
            this.colFileName.Width = 220;
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "上传时间";
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 2;
            this.colCreateTime.Width = 140;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Close.Location = new System.Drawing.Point(250, 365);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 28);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭";
            // 
            // Product_Frm_FileUpload_Skin
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(600, 410);
            this.Controls.Add(this.lbl_Product);
            this.Controls.Add(this.lbl_FileType);
            this.Controls.Add(this.cmb_FileType);
            this.Controls.Add(this.lbl_File);
            this.Controls.Add(this.txt_FilePath);
            this.Controls.Add(this.btn_Choose);
            this.Controls.Add(this.btn_Upload);
            this.Controls.Add(this.grid_Files);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Product_Frm_FileUpload_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "上传补充文件";
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Product;
        private DevExpress.XtraEditors.LabelControl lbl_FileType;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_FileType;
        private DevExpress.XtraEditors.LabelControl lbl_File;
        private DevExpress.XtraEditors.TextEdit txt_FilePath;
        private DevExpress.XtraEditors.SimpleButton btn_Choose;
        private DevExpress.XtraEditors.SimpleButton btn_Upload;
        private DevExpress.XtraGrid.GridControl grid_Files;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFileCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
