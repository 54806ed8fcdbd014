using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ProductManager.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.UI.ProductManager
{
    /// <summary>
    /// 上传补充文件: uploads one file of a chosen type for the product (产品管理 passes InvestAppSheetNo, ProductCode,
    /// ExtProductCode, InvestorName) and lists the product's files.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Product_Frm_FileUpload_Skin", typeof(BaseDialogForm))]
    public partial class Product_Frm_FileUpload_Skin : BaseDialogForm
    {
        private string _productCode;

        public Product_Frm_FileUpload_Skin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Dictionary<string, object> param = TransferHelper.GetTransferData(this, true);
            _productCode = param.ContainsKey("ProductCode") ? Convert.ToString(param["ProductCode"]) : null;
            lbl_Product.Text = string.Format("产品：{0}-{1}", param.ContainsKey("ExtProductCode") ? param["ExtProductCode"] : "", param.ContainsKey("InvestorName") ? param["InvestorName"] : "");
            DevHelper_ComboBoxEdit.BindingData(Product_Biz.fileCodeMap, cmb_FileType);
            BindFiles();
        }

        private void BindFiles()
        {
            grid_Files.DataSource = Product_Biz.GetUploadFileInfoList(TransferHelper.LoginUser, _productCode);
        }

        private void btn_Choose_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                txt_FilePath.Text = openFileDialog1.FileName;
            }
        }

        private void btn_Upload_Click(object sender, EventArgs e)
        {
            string path = txt_FilePath.Text.Trim();
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                this.ShowWarning("请选择要上传的文件");
                return;
            }
            try
            {
                LoginUser user = TransferHelper.LoginUser;
                string fileName = Path.GetFileName(path);
                ResultInfo<string> upload = UploadFileBiz.UploadFileToServer(user.CompanyId, _productCode, fileName, File.ReadAllBytes(path), null);
                if (upload == null || !upload.Succeed)
                {
                    this.ShowWarning("文件上传失败：" + (upload == null ? "" : upload.Message));
                    return;
                }
                var fileInfo = new UploadFileInfo
                {
                    CompanyId = user.CompanyId,
                    ProductCode = _productCode,
                    FileName = fileName,
                    FileCode = DevHelper_ComboBoxEdit.GetValue(cmb_FileType),
                    DownloadAddr = upload.Result,
                    IsEnabled = 1,
                    CreateTime = DateTime.Now,
                    UpdateTime = DateTime.Now
                };
                ResultInfo<List<UploadFileInfo>> add = Product_Biz.AddUploadFileList(new List<UploadFileInfo> { fileInfo });
                if (add == null || !add.Succeed)
                {
                    this.ShowWarning("文件信息保存失败：" + (add == null ? "" : add.Message));
                    return;
                }
                txt_FilePath.Text = string.Empty;
                BindFiles();
                this.ShowInformation("上传成功");
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【Product_Frm_FileUpload_Skin.btn_Upload_Click】");
                this.ShowError("文件上传失败");
            }
        }
    }
}
