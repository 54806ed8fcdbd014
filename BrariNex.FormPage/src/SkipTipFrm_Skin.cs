/*
 * Shows a tip telling the user where to go next, with a clickable link whose text and target come
 * from the JJTWebUrl setting when it is present, and otherwise from the designer defaults.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrariNex.FormPage
{
    public partial class SkipTipFrm_Skin : XtraForm
    {
        public SkipTipFrm_Skin()
        {
            InitializeComponent();
            // Any failure while reading the setting keeps the designer's link.
            try
            {
                string lableGMU = BrariNex.Utility.ConfigOperator.GetConfigValueByKey("JJTWebUrl");
                if (!string.IsNullOrWhiteSpace(lableGMU))
                {
                    string tile = lableGMU;
                    string tag =lableGMU;
                    // The value may be "text|target", split at the first '|'; for example,
                    // "Portal|target" shows Portal and opens target, and without a '|' both use
                    // the whole value.
                    int i = lableGMU.IndexOf("|");
                    if (i >= 0)
                    {
                        tile = lableGMU.Substring(0, i);
                        tag = lableGMU.Substring(i + 1);
                    }

                    hyperlinkLabelControl1.Text = tile;
                    hyperlinkLabelControl1.Tag = tag;
                    hyperlinkLabelControl1.ToolTip = "点击链接复制并跳转到" + tag;
                }
               
            }
            catch
            { }
        }

        private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            try
            {
                string url = hyperlinkLabelControl1.Tag.ToString();
                try
                {//新委托机构操作练习时可直接从浏览器中点击链接查看，无需复制链接再粘贴访问
                    // A clipboard failure is ignored so that the link still opens.
                    Clipboard.SetText(url);
                }
                catch
                { }
                // Opens the target through the shell; any error is swallowed.
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            { }
        }
    }
}
