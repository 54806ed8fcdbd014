/*
 * Builds a small .xls workbook in memory with NPOI, writes it to a uniquely named temp file and
 * reads it back through ExcelOperator.SpireDataFromExcelToDataTable. The header row must become
 * the column names, and the date, code and number cells must come back as values of the one data
 * row. The second test writes plain text under an .xls name and expects null rather than an
 * exception. Each test deletes its own temp file before asserting.
 */
using System;
using System.Data;
using System.IO;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace ViewHelper.Tests
{
    public class ExcelOperatorTests
    {
        /// <summary>An O32 instruction sheet as .xls: header row, then one instruction.</summary>
        static byte[] O32Sheet()
        {
            IWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("指令");
            IRow head = sheet.CreateRow(0);
            head.CreateCell(0).SetCellValue("下达日期");
            head.CreateCell(1).SetCellValue("基金代码");
            head.CreateCell(2).SetCellValue("指令金额");
            IRow row = sheet.CreateRow(1);
            ICell date = row.CreateCell(0);
            date.SetCellValue(new DateTime(2024, 3, 15));
            ICellStyle dateStyle = book.CreateCellStyle();
            // A date cell holds a serial number, and only this format marks it as a date, which
            // lets it read back as a parseable date.
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd");
            date.CellStyle = dateStyle;
            // Written as text, so its leading zeros survive and the test can expect "000001".
            row.CreateCell(1).SetCellValue("000001");
            row.CreateCell(2).SetCellValue(500000);
            using (var stream = new MemoryStream())
            {
                book.Write(stream);
                return stream.ToArray();
            }
        }

        [Fact]
        public void SpireDataFromExcelToDataTable_ReadsTheFirstSheetByItsHeaderRow()
        {
            string path = Path.Combine(Path.GetTempPath(), "ViewHelperTests_" + Guid.NewGuid().ToString("N") + ".xls");
            File.WriteAllBytes(path, O32Sheet());

            DataTable table = ExcelOperator.SpireDataFromExcelToDataTable(path);

            File.Delete(path);
            Assert.Equal(1, table.Rows.Count);
            Assert.Equal(new DateTime(2024, 3, 15), DateTime.Parse(table.Rows[0]["下达日期"].ToString()));
            Assert.Equal("000001", table.Rows[0]["基金代码"]);
            // Cells come back as strings: the number written as 500000 must read as "500000", with
            // no decimal part.
            Assert.Equal("500000", table.Rows[0]["指令金额"]);
        }

        [Fact]
        public void SpireDataFromExcelToDataTable_GivesNullForAFileThatIsNoWorkbook()
        {
            string path = Path.Combine(Path.GetTempPath(), "ViewHelperTests_" + Guid.NewGuid().ToString("N") + ".xls");
            File.WriteAllText(path, "not a workbook");

            DataTable table = ExcelOperator.SpireDataFromExcelToDataTable(path);

            File.Delete(path);
            Assert.Null(table);
        }
    }
}
