/*
 * Opens the application query view in the main window and finds the first row with return code
 * 0000. It clicks that row's check cell by sending mouse messages straight to the grid's inner
 * DataGridView. Once pending messages are processed, the row's entity must still have IsSelected
 * set. Clicking through window messages exercises the grid's own mouse handling instead of setting
 * the value directly.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.FormPage;
using BrariNex.UI.TradeReport;
using BrariNex.Utility;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// 016's trade query views, opened by FormKey through the main window, on the stand-in's applications.
    /// </summary>
    [Collection("CoreService")]
    public class TradeReportViewsTests
    {
        [Fact]
        public void ApplicationQueryKeepsAConfirmedRowTickedAfterAClickOnItsCheckBox()
        {
            MainForm_Skin main = CoreServiceFixture.MainWindow(Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser);
            CoreServiceFixture.AddViews(typeof(Trade_Frm_Application_Query_Skin).Assembly);
            main.Show();
            TransferHelper.TransferView("申请查询", "Trade_Frm_Application_Query_Skin");
            Control view = main.DocumentManager.View.Documents.Cast<BaseDocument>().Select(p => p.Control).OfType<Trade_Frm_Application_Query_Skin>().Single();
            Func<string, object> field = name => view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            GridView rows = (GridView)field("customGridView1");
            CoreServiceFixture.Pump(() => rows.RowCount > 0);
            int row = Enumerable.Range(0, rows.RowCount).First(h => ((Trade_Ent_Apply)rows.GetRow(h)).ReturnCode == "0000");

            // A left click on the row's check cell, through the grid control's own mouse messages
            DataGridView grid = ((Control)field("customGridControl1")).Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<Control>().Prepend(p)).OfType<DataGridView>().First();
            // The check column is the one whose Tag is the colCheck field's object.
            int column = grid.Columns.Cast<DataGridViewColumn>().Single(p => p.Tag == field("colCheck")).Index;
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // Mouse messages carry the point with x in the low 16 bits and y in the high 16. For a
            // cell at Left 40, Top 22, Width 20, Height 22 the centre is (50, 33), giving 33 << 16
            // | 50 = 2162738.
            IntPtr at = (IntPtr)((cell.Top + cell.Height / 2) << 16 | (cell.Left + cell.Width / 2));
            MethodInfo wndProc = typeof(DataGridView).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // A button-down with the left-button flag as wParam, then a button-up at the same
            // point, make one click. WndProc is non-public, so it is invoked by reflection.
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x0201, (IntPtr)1, at) });
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, 0x0202, IntPtr.Zero, at) });
            // The condition is never met, so Pump runs to its limit of 1, letting any handling
            // queued by the click run before the check.
            CoreServiceFixture.Pump(() => false, 1);
            main.Hide();
            Assert.True(((Trade_Ent_Apply)rows.GetRow(row)).IsSelected);
        }
    }
}
