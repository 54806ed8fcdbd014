/*
 * Records the outcome of checking a product input: a pass or fail flag and, on failure, the error
 * message and the control that caused it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrariNex.UI.ProductManager
{
    public class ProductInputCheckInfo
    {
        public Control Control { get; private set; }
        public bool Result { get; private set; }
        public string ErrorMsg { get; private set; }

        /// <summary>
        /// Starts as failed, with no message or control, until a caller passes true instead.
        /// </summary>
        public ProductInputCheckInfo()
            : this(false)
        {
        }

        public ProductInputCheckInfo(bool result)
        {
            Result = result;
        }
        /// <summary>
        /// Forces Result to false even if the check began as true; a later call replaces the
        /// earlier message and control.
        /// </summary>
        public void SetErr(string errorMsg, Control control)
        {
            Result = false;
            ErrorMsg = errorMsg;
            Control = control;
        }
    }
}
