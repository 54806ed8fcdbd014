/*
 * Drives the product edit form through its parameters and private members. Each test stores the
 * parameters under the form key Product_Frm_Edit_Skin first and creates the view after, so
 * Initialize finds them. The portfolio test builds an investment unit page by hand, adds it to
 * tab_Units, and calls CheckUnits to read the validation result. xUnit runs the classes of the
 * "Views" collection one after another, never in parallel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.FormPage.Product;
using BrariNex.UI.ProductManager;
using BrariNex.UI.ProductManager.Controls;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ObvaRia.Business.Entity;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 010's Product_Frm_Operator_Skin opened by key Product_Frm_Edit_Skin: the parameters 产品管理 passes, the
    /// input checks of the units and portfolios it edits, its editors' Chinese text.
    /// </summary>
    [Collection("Views")]
    public class ProductEditTests
    {
        [Fact]
        public void ModifyPortfoliosFromProductManagementRefusesAPortfolioWithoutName()
        {
            // Edit mode: IsNewAdd is false, with an application sheet and a product code. The test
            // expects business code B01 and expects PRD001 to be kept as the product code.
            TransferHelper.SetTransferData("Product_Frm_Edit_Skin", new Dictionary<string, object>
            {
                { "IsNewAdd", false }, { "InvestAppSheetNo", "A20240105001" }, { "ProductCode", "PRD001" }, { "ChangePart", "OnlyPortfolio" }
            });
            using (var view = ViewHost.Create<BaseForm>(typeof(Product_Frm_Operator_Skin), "Product_Frm_Edit_Skin"))
            {
                ViewHost.Call(view, "Initialize");
                Assert.Equal("B01", ViewHost.Field<string>(view, "_businessCode"));
                Assert.Equal("PRD001", ViewHost.Field<string>(view, "_investProductCode"));

                var page = new XtraTabPage();
                var unit = new InvestmentUnitView { UnitCode = "U100", UnitName = "默认单元" };
                // A name of one space counts as empty: CheckUnits rejects it even though the code
                // P100 is filled, and its message names the unit by UnitName in 【】.
                unit.AddPortfolio(new PortfolioInfo { PortfolioCode = "P100", PortfolioName = " " });
                page.Controls.Add(unit);
                ViewHost.Field<XtraTabControl>(view, "tab_Units").TabPages.Add(page);

                var check = (ProductInputCheckInfo)ViewHost.Call(view, "CheckUnits");
                Assert.False(check.Result);
                Assert.Equal("投资单元【默认单元】的投资组合代码和名称不能为空", check.ErrorMsg);
            }
        }

        [Fact]
        public void ProductNameTypedInChineseIsShownInFullHeight()
        {
            // No parameters are stored for this key, so the form opens as it does without any.
            TransferHelper.SetTransferData("Product_Frm_Edit_Skin", null);
            using (var view = ViewHost.Create<BaseForm>(typeof(Product_Frm_Operator_Skin), "Product_Frm_Edit_Skin"))
            {
                var name = ViewHost.Field<TextEdit>(view, "txt_ProductName");
                name.Text = "示例稳健一号集合资产管理计划";
                // The editor's inner text box is as tall as its text is drawn (Chinese glyphs come from a taller fallback font)
                var box = name.Controls.OfType<TextBox>().Single();
                // The lower bound of 1 shows the text was measured at all; the upper bound is the
                // inner box's height, so a Chinese name drawn taller than the box fails.
                Assert.InRange(TextRenderer.MeasureText(name.Text, box.Font).Height, 1, box.Height);
            }
        }

        [Fact]
        public void OpenedWithoutParametersItCreatesAProduct()
        {
            // Null parameters select business code C01 and leave the application sheet number as
            // an empty string rather than null.
            TransferHelper.SetTransferData("Product_Frm_Edit_Skin", null);
            using (var view = ViewHost.Create<BaseForm>(typeof(Product_Frm_Operator_Skin), "Product_Frm_Edit_Skin"))
            {
                ViewHost.Call(view, "Initialize");
                Assert.Equal("C01", ViewHost.Field<string>(view, "_businessCode"));
                Assert.Equal("", ViewHost.Field<string>(view, "_investAppSheetNo"));
            }
        }
    }
}
