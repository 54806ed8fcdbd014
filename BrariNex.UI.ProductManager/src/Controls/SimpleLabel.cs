/*
 * Subclasses the DevExpress layout label item so that its default text is an empty string.
 */
namespace BrariNex.UI.ProductManager.Controls
{
    /// <summary>
    /// 解决专家版样式问题
    /// </summary>
    public class SimpleLabel : DevExpress.XtraLayout.SimpleLabelItem
    {
        public override string GetDefaultText()
        {
            return string.Empty;
        }
    }
}
