/*
 * Tests that the two export methods of ExportHelper write a list of rows to an .xlsx file, given
 * parallel arrays of field names and column captions. Each test runs the export inside
 * Ui.ClickWhenShown("Save"), which clicks the Save button of a dialog shown during the call. The
 * test then reopens the file with NPOI and compares the first sheet's header row and data rows as
 * text. The temporary file is deleted at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.CustomUserControl;
using DevExpress.XtraGrid.Columns;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace ViewHelper.Tests
{
    public class ExportHelperTests
    {
        /// <summary>
        /// Row type whose property names are the field names passed to the export.
        /// </summary>
        public class FundRow
        {
            public string FundCode { get; set; }
            public string FundName { get; set; }
            public decimal Amount { get; set; }
            public string Remark { get; set; }
        }

        [Fact]
        public void ExportExcelFile_WritesTheGridRowsToTheChosenXlsx()
        {
            var rows = new List<FundRow>
            {
                new FundRow { FundCode = "000001", FundName = "示例货币A", Amount = 1234.5m, Remark = "首笔" },
                new FundRow { FundCode = "000002", FundName = "示例债券", Amount = 20m, Remark = null },
            };
            var grid = new CustomGridControl();
            var view = new CustomGridView();
            grid.MainView = view;
            view.GridControl = grid;
            // VisibleColumns is read below to build fields and captions, so all four columns are
            // Visible with VisibleIndex 0–3, which fixes their order in the sheet.
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "FundCode", Caption = "基金代码", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "FundName", Caption = "基金名称", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Amount", Caption = "金额", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Remark", Caption = "备注", Visible = true, VisibleIndex = 3 },
            });
            grid.DataSource = rows;
            // As the views do: field names and captions from the visible columns
            string[] fields = view.VisibleColumns.Select(c => c.FieldName).ToArray();
            string[] captions = view.VisibleColumns.Select(c => c.Caption).ToArray();
            // A new GUID in the name keeps each run's file apart in the shared temp folder.
            string path = Path.Combine(Path.GetTempPath(), "ViewHelperTests_" + Guid.NewGuid().ToString("N") + ".xlsx");

            bool exported;
            // Disposing the timer when the using block ends stops it, so it cannot click a Save
            // button on a later dialog.
            using (Ui.ClickWhenShown("Save"))
            {
                exported = ExportHelper.ExportExcelFile((System.Collections.IList)grid.DataSource, fields, captions, path);
            }

            Assert.True(exported);
            using (var stream = File.OpenRead(path))
            {
                ISheet sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal("第1页", sheet.SheetName);
                Assert.Equal(new[] { "基金代码", "基金名称", "金额", "备注" }, Cells(sheet.GetRow(0), 4));
                // Cells are read as text: Amount 1234.5m comes back as "1234.5", and 20m below as
                // "20".
                Assert.Equal(new[] { "000001", "示例货币A", "1234.5", "首笔" }, Cells(sheet.GetRow(1), 4));
                // The null Remark is written as an empty string.
                Assert.Equal(new[] { "000002", "示例债券", "20", "" }, Cells(sheet.GetRow(2), 4));
                // LastRowNum is zero-based, so the header row plus two data rows gives 2.
                Assert.Equal(2, sheet.LastRowNum);
            }
            File.Delete(path);
        }

        [Fact]
        public void ExportExcelFile_O32_WritesAnXlsxWorkbookWhenTheXlsxTypeIsChosen()
        {
            var rows = new List<FundRow>
            {
                new FundRow { FundCode = "000001", FundName = "示例货币A", Amount = 1234.5m, Remark = "首笔" },
            };
            // Here the fields and captions are written out directly and the List itself is passed,
            // with no grid involved.
            string[] fields = { "FundCode", "FundName", "Amount", "Remark" };
            string[] captions = { "基金代码", "基金名称", "金额", "备注" };
            string path = Path.Combine(Path.GetTempPath(), "ViewHelperTests_" + Guid.NewGuid().ToString("N") + ".xlsx");

            bool exported;
            using (Ui.ClickWhenShown("Save"))
            {
                exported = ExportHelper.ExportExcelFile_O32(rows, fields, captions, path);
            }

            Assert.True(exported);
            using (var stream = File.OpenRead(path))
            {
                ISheet sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal(new[] { "基金代码", "基金名称", "金额", "备注" }, Cells(sheet.GetRow(0), 4));
                Assert.Equal(new[] { "000001", "示例货币A", "1234.5", "首笔" }, Cells(sheet.GetRow(1), 4));
            }
            File.Delete(path);
        }

        /// <summary>
        /// Reads StringCellValue of cells 0 to count-1, so each checked cell must exist and hold
        /// text.
        /// </summary>
        static string[] Cells(IRow row, int count)
        {
            return Enumerable.Range(0, count).Select(i => row.GetCell(i).StringCellValue).ToArray();
        }
    }
}
