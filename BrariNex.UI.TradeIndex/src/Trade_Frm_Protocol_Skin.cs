using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Text;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.UI.UICommon.BasicForm;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// 查看协议: the agreement the manual order asks the user to accept ("type" is the caption of its check box),
    /// fetched through Trade_Biz_ManualOrder.GetProtocol into the local cache and shown, or opened when it is a PDF.
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Protocol_Skin", typeof(BaseDialogForm))]
    public partial class Trade_Frm_Protocol_Skin : BaseDialogForm
    {
        /// <summary>
        /// 本地缓存的协议文件路径
        /// </summary>
        private string _protocolPath;

        public Trade_Frm_Protocol_Skin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lbl_Type.Text = Convert.ToString(TransferHelper.GetTransferData(this, "type", true));
            ResultInfo<string> result = Trade_Biz_ManualOrder.GetProtocol();
            if (result == null || string.IsNullOrEmpty(result.Result) || !File.Exists(result.Result))
            {
                txt_Protocol.Text = "协议文件获取失败：" + (result == null ? "" : result.Message);
                btn_Open.Enabled = false;
                return;
            }
            _protocolPath = result.Result;
            byte[] content = File.ReadAllBytes(_protocolPath);
            // A PDF is opened by the system viewer; a text agreement is shown here.
            txt_Protocol.Text = Encoding.ASCII.GetString(content, 0, Math.Min(4, content.Length)) == "%PDF"
                ? string.Format("协议文件：{0}\r\n请点击【打开协议】阅读。", Path.GetFileName(_protocolPath))
                : Encoding.UTF8.GetString(content);
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            TransferHelper.OpenExternalProcess(_protocolPath, string.Empty);
        }
    }
}
