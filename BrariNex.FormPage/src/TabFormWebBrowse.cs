/*
 * A WebBrowser subclass that adds nothing beyond the base constructor.
 */
using System.Windows.Forms;

namespace BrariNex.FormPage
{
    public class TabFormWebBrowse : WebBrowser
    {
        public TabFormWebBrowse()
            : base()
        {
        }
    }
}
