using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.ProductManager;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 新增产品代码对照 (013's ProductCode_Map_Edit opened by its FormKey without a map): its product lookup.
    /// </summary>
    [Collection("Views")]
    public class ProductCodeMapTests
    {
        [Fact]
        public void ProductLookupOpensOnAClickOfItsButton()
        {
            using (var view = ViewHost.Create<BaseDialogForm>(typeof(ProductCode_Map_Edit), "ProductCode_Map_Edit"))
            {
                TransferHelper.SetTransferData("ProductCode_Map_Edit", new Dictionary<string, object>());
                var lookup = ViewHost.Field<SearchLookUpEdit>(view, "LookUpEdit_Edit");
                bool opened = false;
                lookup.Properties.Popup += (s, e) => opened = true;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The lookup is enabled once the dialog has loaded its lists
                    if (!lookup.Enabled) return;
                    timer.Stop();
                    lookup.Controls.OfType<Button>().Single().PerformClick();
                    lookup.ClosePopup();
                    view.Close();
                };
                // Started after the dialog's own Load has disabled its controls
                view.Load += (s, e) => timer.Start();
                view.ShowDialog();

                Assert.Equal("新增产品对照信息", view.Text);
                Assert.True(opened);
            }
        }
    }
}
