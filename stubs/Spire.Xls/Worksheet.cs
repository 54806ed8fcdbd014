// Stand-in for Spire.Xls.Worksheet (Spire.Xls is not served here): only ExportDataTable(),
// as 025 ExcelOperator calls it. The sheet is read through NPOI.
using System;
using System.Collections.Generic;
using System.Data;
using NPOI.SS.UserModel;

namespace Spire.Xls
{
    public class Worksheet
    {
        private readonly IWorkbook _book;
        private readonly ISheet _sheet;

        internal Worksheet(IWorkbook book, ISheet sheet)
        {
            _book = book;
            _sheet = sheet;
        }

        /// <summary>
        /// The used range as a table of text: the first row gives the column names (a blank one
        /// becomes "Column" plus its number, a repeated one gets its number appended), every
        /// later row present in the sheet becomes a data row. Cells give the text they show; a
        /// date cell gives its DateTime as text, formulas give their computed value.
        /// </summary>
        public DataTable ExportDataTable()
        {
            DataTable table = new DataTable(_sheet.SheetName);
            IRow header = _sheet.GetRow(_sheet.FirstRowNum);
            if (header == null)
            {
                return table;
            }
            int columnCount = 0;
            for (int r = _sheet.FirstRowNum; r <= _sheet.LastRowNum; r++)
            {
                IRow row = _sheet.GetRow(r);
                if (row != null && row.LastCellNum > columnCount)
                {
                    columnCount = row.LastCellNum;
                }
            }

            DataFormatter formatter = new DataFormatter();
            IFormulaEvaluator evaluator = _book.GetCreationHelper().CreateFormulaEvaluator();
            HashSet<string> names = new HashSet<string>();
            for (int c = 0; c < columnCount; c++)
            {
                string name = CellText(header.GetCell(c), formatter, evaluator).Trim();
                if (name.Length == 0)
                {
                    name = "Column" + (c + 1);
                }
                if (names.Contains(name))
                {
                    name = name + (c + 1);
                }
                names.Add(name);
                table.Columns.Add(name, typeof(string));
            }

            for (int r = _sheet.FirstRowNum + 1; r <= _sheet.LastRowNum; r++)
            {
                IRow row = _sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < columnCount; c++)
                {
                    dataRow[c] = CellText(row.GetCell(c), formatter, evaluator);
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        private static string CellText(ICell cell, DataFormatter formatter, IFormulaEvaluator evaluator)
        {
            if (cell == null)
            {
                return string.Empty;
            }
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            if (type == CellType.Numeric && DateUtil.IsCellDateFormatted(cell))
            {
                DateTime? date = cell.DateCellValue;
                return date.HasValue ? date.Value.ToString() : string.Empty;
            }
            return formatter.FormatCellValue(cell, evaluator);
        }
    }
}
