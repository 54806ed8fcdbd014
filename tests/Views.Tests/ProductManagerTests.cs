/*
 * Opens the product management view, the views and the dialog it opens, fills their private state
 * or calls their private handlers, and checks what they show. The management test sets the current
 * product first and the unit grid's data source second, so the portfolio grid can be filled from
 * that product. The code map dialog is shown modally and closed by a timer once its Save button is
 * enabled. The upload test calls the click handler directly and collects the messages it shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ProductManager.Entity;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.UI.ProductManager;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 产品管理 (Product_Frm_Manage_Skin): its units and portfolios with their 修改 links; 013's views that it opens: a fund account's registration details (Product_Frm_AccQuery_Skin) and the
    /// upload of supplementary files (Product_Frm_FileUpload_Skin); the product code map dialog (ProductCode_Map_Edit) opened by its FormKey.
    /// </summary>
    [Collection("Views")]
    public class ProductManagerTests
    {
        [Fact]
        public void ProductManagementListsTheFirstUnitsPortfoliosWithTheModifyLink()
        {
            using (var view = ViewHost.Create<BaseForm>(typeof(Product_Frm_Manage_Skin), "Product_Frm_Manage_Skin"))
            {
                var unit = new InvestmentUnitSimple { InvestmentUnitInfo = new InvestmentUnitSimpleInfo { Id = "U1", UnitName = "默认单元", UnitCode = "U100" } };
                unit.PortfolioList.Add(new PortfolioSimpleInfo { Id = "P1", PortfolioName = "默认组合", PortfolioCode = "P100" });
                // This is set by reflection, before the DataSource below, because the test expects
                // assigning the unit grid's source to fill grid_PortfolioUnit from this product.
                view.GetType().GetField("_currentProduct", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(view, new ProductEditEnt { InvestmentUnitList = new List<InvestmentUnitSimple> { unit } });
                // The row's ID U1 equals the Id of the unit set above, and the test expects that
                // unit's one portfolio, 默认组合, in the portfolio grid.
                ViewHost.Field<CustomGridControl>(view, "grid_Portfolio").DataSource = new List<Product_Ent_Unit> { new Product_Ent_Unit { ID = "U1", UnitName = "默认单元", UnitCode = "U100" } };

                var portfolios = (List<Product_Ent_Portfolio>)ViewHost.Field<CustomGridControl>(view, "grid_PortfolioUnit").DataSource;
                Assert.Equal("默认组合", portfolios.Single().PortfolioName);
                // Both grid views must have a visible column edited by a hyperlink item; this is
                // the 修改 link the class comment names.
                foreach (var grid in new[] { "customGridView1", "customGridView2" })
                {
                    Assert.Contains(ViewHost.Field<GridView>(view, grid).Columns, c => c.Visible && c.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit);
                }
            }
        }

        [Fact]
        public void RegistrationDetailsShowTheFundAccount()
        {
            using (var view = ViewHost.Create<BaseForm>(typeof(Product_Frm_AccQuery_Skin), "Product_Frm_AccQuery_Skin"))
            {
                // BindAccount fills the labels from one TAAccountDetail. The account code is shown
                // as given, while the TA institution and the portfolio are shown as a name
                // followed by a code in parentheses.
                ViewHost.Call(view, "BindAccount", new TAAccountDetail
                {
                    TAAccountCode = "980000000001", TAInstCode = "98", TAInstName = "示例基金登记TA", TransactionAccountID = "TX001100",
                    UnitName = "默认单元", UnitCode = "U100", PortfolioName = "默认组合", PortfolioCode = "P100"
                });
                Assert.Equal("980000000001", ViewHost.Field<LabelControl>(view, "lbl_TAAccountValue").Text);
                Assert.Equal("示例基金登记TA(98)", ViewHost.Field<LabelControl>(view, "lbl_TAInstValue").Text);
                Assert.Equal("默认组合(P100)", ViewHost.Field<LabelControl>(view, "lbl_PortfolioValue").Text);
            }
        }

        [Fact]
        public void ProductCodeMapDialogEditsTheMapPassedAsParam()
        {
            using (var view = ViewHost.Create<BaseDialogForm>(typeof(ProductCode_Map_Edit), "ProductCode_Map_Edit"))
            {
                // The parameter is stored under the dialog's form key after the view is created
                // but before ShowDialog. The loaded dialog is then expected to show its
                // OtherProductCode HS9002 in txt_Other_Edit and to carry the edit title.
                TransferHelper.SetTransferData("ProductCode_Map_Edit", new Dictionary<string, object> { { "Param", new ProductCodeMap { ProductCode = "SX0002", ProductName = "示例现金管理单一资产管理计划", CompanyType = 2, OtherProductCode = "HS9002" } } });
                var save = ViewHost.Field<SimpleButton>(view, "btn_Save_Edit");
                // A WinForms timer ticks on the UI thread inside the modal message loop, so it can
                // poll the button every 200 ms while ShowDialog blocks.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                // Save is enabled once the dialog has loaded its lists
                timer.Tick += (s, e) => { if (save.Enabled) { timer.Stop(); view.Close(); } };
                // Started after the dialog's own Load has disabled its controls
                view.Load += (s, e) => timer.Start();
                view.ShowDialog();

                Assert.Equal("编辑产品对照信息", view.Text);
                Assert.Equal("HS9002", ViewHost.Field<TextEdit>(view, "txt_Other_Edit").Text);
            }
        }

        [Fact]
        public void UploadWithoutAFileChosenSaysSo()
        {
            using (var view = ViewHost.Create<BaseDialogForm>(typeof(Product_Frm_FileUpload_Skin), "Product_Frm_FileUpload_Skin"))
            {
                // The click handler is invoked directly with the view as sender; with no file
                // chosen, the only message expected is the prompt to choose one.
                List<string> messages = ViewHost.Messages(() => ViewHost.Call(view, "btn_Upload_Click", view, EventArgs.Empty));
                Assert.Equal(new[] { "请选择要上传的文件" }, messages);
            }
        }
    }
}
