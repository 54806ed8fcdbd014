/*
 * A single shared dialog that shows a type's full name and the full name of the assembly that
 * defines it.
 */
using System;
using System.Windows.Forms;

namespace BrariNex.UI.UICommon
{

    internal partial class FrmShowPageInfo : BrariNex.UI.UICommon.BasicForm.BaseDialogForm
    {
        /// <summary>
        /// Lazy builds the dialog on the first read of Instance and returns that same form
        /// afterwards.
        /// </summary>
        private static Lazy<FrmShowPageInfo> _instance = new Lazy<FrmShowPageInfo>(() =>
        {
            return new FrmShowPageInfo();
        });

        public static FrmShowPageInfo Instance { get { return _instance.Value; } }

        private FrmShowPageInfo()
        {
            InitializeComponent();
        }

        public void Bind(Type type)
        {
            // A null type leaves the text from the previous Bind in place.
            if (type != null)
            {
                txtClsName.Text = type.FullName;
                txtAssemblyName.Text = type.Assembly.FullName.ToString();
            }
        }
    }
}
