/*
 * Exports lists of objects to Excel through NPOI and reads the first sheet of Excel data back into
 * DataTables, using Windows Forms dialogs to pick save paths. Each exporter validates its inputs
 * and asks for a path with GetSaveFilePath. It then refuses a path that FileIsUsed reports as
 * locked, flattens the list into string columns with IListToDataTable, and writes sheets of at
 * most 50,000 data rows under a header row. The exporters differ in how they choose the workbook,
 * how they style cells and how they rewrite date, time and amount columns. ExportPdfFile saves
 * downloaded bytes through its own dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BrariNex.Utility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;


namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper
{
    public class ExportHelper
    {
        /// <summary>
        /// 按数据导出到EXCEL 优化版(暂定50000行数据为一个sheet，存储到对应Excel文件中)
        /// </summary>
        /// <param name="dataList">数据集合</param>
        /// <param name="fields">字段</param>
        /// <param name="headTexts">列头文本，数组长度必须要与字段数组长度一致</param>
        /// <param name="fileName">导出文件名称</param>
        public static bool ExportExcelFile_O32(IList dataList, string[] fields,  string[] headTexts, string fileName)
        {
            #region 变量赋值
            // A null or empty list, an empty header array or an empty name ends the export with
            // false before any dialog is shown. fields is not checked, and headTexts must not be
            // longer than fields, because each data cell reads column j of the table built from
            // fields.
            if (dataList == null || dataList.Count == 0 || headTexts == null || headTexts.Length == 0 || string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            // A null path means the user cancelled the dialog, which is reported as false with no
            // message.
            string filePath = GetSaveFilePath(fileName);
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }
            
            // An existing file that cannot be opened exclusively is treated as open elsewhere, so
            // the user is warned and nothing is written.
            if(FileIsUsed(filePath))
            {
                Helper_XtraMessageBox.ShowWarning("该文件正在被占用，请关闭后再试！");
                return false;
            }
            // Each field becomes a string column in the order of fields, so column j of the table
            // lines up with headTexts[j].
            DataTable dataTable = IListToDataTable(dataList, fields);
             // The workbook type follows the chosen extension, so .xlsx gets XSSF and everything else gets HSSF.
             // HSSF caps a sheet at 65,536 rows, so the 50,000-row split stays inside that limit.
             IWorkbook workbook = Path.GetExtension(filePath).ToLower() == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            //设置单元格数据类型格式为字符串
            ICellStyle styleCell = workbook.CreateCellStyle();
            // This one style object is shared by every header and data cell on all sheets, so its
            // text format applies everywhere. The repeated DataFormat assignments below set the
            // same value on this same object.
            styleCell.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");;
            #endregion

            #region 处理数据集合
            ///暂未50000行数据为一个sheet 
            int rowCount = dataList.Count;
            int rowsPerSheet = 50000;
            // For 120,001 items this gives (120001 + 49999) / 50000 = 3 sheets: two full sheets
            // and one with 20,001 rows.
            int sheetTotal = (rowCount + rowsPerSheet - 1) / rowsPerSheet;
            ISheet sheet = null;
            for (int k = 0; k < sheetTotal; k++)
            {
                // Sheets are named by a 1-based page number, so the first one is 第1页.
                sheet = workbook.CreateSheet(string.Format("第{0}页", k + 1));
                IRow headRow = sheet.CreateRow(0);
                headRow.RowStyle = styleCell;
                styleCell.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");
                //生成列头
                for (int j = 0; j < headTexts.Length; j++)
                {
                    var cellCol = headRow.CreateCell(j);
                    cellCol.CellStyle = styleCell;
                    styleCell.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");
                    cellCol.SetCellValue(headTexts[j]);
                }

                int i = 0;//行索引
                 
                // n walks the item index from this sheet's first item, k * 50000, while i counts
                // rows within the sheet. The loop ends at the end of the list or at the break
                // below, whichever comes first.
                for (int n = k * rowsPerSheet; n < rowCount;)

                {
                    // Data starts at sheet row 1 because row 0 holds the headers.
                    IRow dataRow = sheet.CreateRow(i + 1);
                    dataRow.RowStyle = styleCell;
                    styleCell.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");
                    for (int j = 0; j < headTexts.Length; j++)
                    {
                        var cellData = dataRow.CreateCell(j);
                        cellData.CellStyle = styleCell;
                        styleCell.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");
                        // A field with no matching property holds DBNull, not null, and DBNull
                        // converts to an empty string, so such cells come out blank.
                        cellData.SetCellValue(dataTable.Rows[n][j] != null ? dataTable.Rows[n][j].ToString() : string.Empty);
                        //处理时分秒
                        DateTime time = DateTime.MinValue;
                        // A column whose header is exactly 下单日期 has its text parsed as a date and
                        // rewritten as yyyy-MM-dd, which drops any time part. Text that does not
                        // parse keeps the value written above.
                        if (dataTable.Rows[n][j] !=null && headTexts[j]== "下单日期")
                        {
                            //解决datetime类型数据导出excel时变成时间戳
                             if (DateTime.TryParse(dataTable.Rows[n][j].ToString(), out time))
                              {
                                  // Creating a cell at the same column index replaces the text
                                  // cell written just above.
                                  var modelProperty = dataRow.CreateCell(j);
                                  modelProperty.CellStyle = styleCell;
                                  styleCell.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");
                                modelProperty.SetCellValue(time.ToString("yyyy-MM-dd"));
                            }
                        }
                        else
                        if (dataTable.Rows[n][j] != null && headTexts[j].EndsWith("下达时间") && DateTime.TryParse(dataTable.Rows[n][j].ToString(), out time))
                        {
                            //解决datetime类型数据导出excel时变成时间戳
                            var modelProperty = dataRow.CreateCell(j);
                            modelProperty.CellStyle = styleCell;
                            styleCell.DataFormat = HSSFDataFormat.GetBuiltinFormat("@");
                            // Headers ending in 下达时间 keep only the time of day as HH:mm:ss. The
                            // date part is dropped.
                            modelProperty.SetCellValue(time.ToString("HH:mm:ss"));
                        }
                    }
                    //判断时候是最后一个sheet页
                    if (n == rowsPerSheet * (k + 1) - 1)
                    {
                        // For sheet k = 1 the break fires at n = 99,999, after items 50,000
                        // through 99,999 have been written. The next sheet starts again from k *
                        // 50000.
                        break;
                    }
                    n++;
                    i++;
                }
            }
            #endregion

            //设置列宽
            for (int i = 0; i < fields.Length; i++)
            {
                //根据列的值来自适应长度 
                sheet.AutoSizeColumn(i);
            }
            //保存文件
            var file = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite);
            // sheet holds only the last sheet created, so only that sheet's columns were
            // auto-sized above. This method has no catch, so an exception from Write or from any
            // earlier step reaches the caller instead of becoming false.
            workbook.Write(file);
            workbook = null;
            file.Close();
            file.Dispose();
            return true;
        }

        /// <summary>
        /// 按数据导出到EXCEL 优化版(暂定50000行数据为一个sheet，存储到对应Excel文件中)
        /// O30 使用的wordbook原先的是HSSF，是Excel2003版本
        /// 但是在导出时只会生成OrderExport.xlsx 导致导出Excel时报错
        /// 这里使用一个新版本的workbook 同时兼容Excel2003和2008
        /// </summary>
        /// <param name="dataList">数据集合</param>
        /// <param name="fields">字段</param>
        /// <param name="headTexts">列头文本，数组长度必须要与字段数组长度一致</param>
        /// <param name="fileName">导出文件名称</param>
        public static bool ExportExcelFile(IList dataList, string[] fields, string[] headTexts, string fileName)
        {
            #region 变量赋值
            // Same validation, dialog and lock check as ExportExcelFile_O32. This variant writes
            // plain text cells, with no shared style and no date rewriting, inside a try that
            // turns any error into false.
            if (dataList == null || dataList.Count == 0 || headTexts == null || headTexts.Length == 0 || string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            string filePath = GetSaveFilePath(fileName);
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (FileIsUsed(filePath))
            {
                Helper_XtraMessageBox.ShowWarning("该文件正在被占用，请关闭后再试！");
                return false;
            }
            DataTable dataTable = IListToDataTable(dataList, fields);
            IWorkbook workbook = null;
            // This extension check is case-sensitive, so a name ending in .XLSX gets an HSSF
            // workbook. The other exporters lower-case the extension first.
            if (Path.GetExtension(filePath) == ".xlsx")
            {
                workbook = new XSSFWorkbook();
            }
            else
            {
                workbook = new HSSFWorkbook();
            }
            #endregion

            try
            {
                #region 处理数据集合
                ///暂未50000行数据为一个sheet 
                int rowCount = dataList.Count;
                int rowsPerSheet = 50000;
                int sheetTotal = (rowCount + rowsPerSheet - 1) / rowsPerSheet;
                ISheet sheet = null;
                for (int k = 0; k < sheetTotal; k++)
                {
                    sheet = workbook.CreateSheet(string.Format("第{0}页", k + 1));
                    IRow headRow = sheet.CreateRow(0);

                    //生成列头
                    for (int j = 0; j < headTexts.Length; j++)
                    {
                        headRow.CreateCell(j).SetCellValue(headTexts[j]);
                    }

                    int i = 0;//行索引

                    // Same paging as ExportExcelFile_O32: sheet k holds items k * 50000 through k
                    // * 50000 + 49999, each one row below its header.
                    for (int n = k * rowsPerSheet; n < rowCount;)
                    {

                        IRow dataRow = sheet.CreateRow(i + 1);
                        for (int j = 0; j < headTexts.Length; j++)
                        {
                            // Values are written as the strings stored in the table, with no cell
                            // style, so Excel shows numbers and dates from the list as text.
                            dataRow.CreateCell(j).SetCellValue(dataTable.Rows[n][j] != null ? dataTable.Rows[n][j].ToString() : string.Empty);
                        }
                        //判断时候是最后一个sheet页
                        if (n == rowsPerSheet * (k + 1) - 1)
                        {
                            break;
                        }
                        n++;
                        i++;
                    }
                }
                #endregion

                //设置列宽
                for (int i = 0; i < fields.Count(); i++)
                {
                    //根据列的值来自适应长度 
                    sheet.AutoSizeColumn(i);
                }
                //保存文件
                using (var file = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    // The using block disposes the stream, and the finally below closes the
                    // workbook whether writing succeeds or fails.
                    workbook.Write(file);
                }
            }
            catch (System.Exception)
            {
                // Any failure from building sheets or writing, including a path that cannot be
                // created, is reported only as false with no message.
                return false;


            }
            finally
            {
                workbook.Close();
                workbook = null;//加快内存回收
            }
            return true;
        }


        /// <summary>
        /// 按数据导出到EXCEL
        /// </summary>
        /// <param name="dataList">数据集合</param>
        /// <param name="fields">字段</param>
        /// <param name="headTexts">列头文本，数组长度必须要与字段数组长度一致</param>
        /// <param name="fileName">导出文件名称</param>
        public static bool ExportExcelFile_YSS(IList dataList, string[] fields, string[] headTexts, string fileName)
        {
            #region 变量赋值
            // Same validation and dialog flow as the other exporters. This variant writes amount
            // columns as numbers and rewrites several date and time columns according to their
            // header text.
            if (dataList == null || dataList.Count == 0 || headTexts == null || headTexts.Length == 0 || string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            string filePath = GetSaveFilePath(fileName);
            if (string.IsNullOrEmpty(filePath))
            {
                return false;
            }

            if (FileIsUsed(filePath))
            {
                Helper_XtraMessageBox.ShowWarning("该文件正在被占用，请关闭后再试！");
                return false;
            }
            DataTable dataTable = IListToDataTable(dataList, fields);
            // The workbook type follows the chosen extension, so .xlsx gets XSSF and everything else gets HSSF.
            IWorkbook workbook = Path.GetExtension(filePath).ToLower() == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            #endregion
            try
            {
                #region 处理数据集合
                ///暂未50000行数据为一个sheet 
                int rowCount = dataList.Count;
                int rowsPerSheet = 50000;
                int sheetTotal = (rowCount + rowsPerSheet - 1) / rowsPerSheet;
                ISheet sheet = null;
                for (int k = 0; k < sheetTotal; k++)
                {
                    sheet = workbook.CreateSheet(string.Format("第{0}页", k + 1));
                    // A new style is created for each sheet and shared by that sheet's amount
                    // cells, so all of them take the #,##0.00 format set below.
                    ICellStyle cellStyle = workbook.CreateCellStyle();
                    IRow headRow = sheet.CreateRow(0);

                    //生成列头
                    for (int j = 0; j < headTexts.Length; j++)
                    {
                        headRow.CreateCell(j).SetCellValue(headTexts[j]);
                    }

                    int i = 0;//行索引

                    for (int n = k * rowsPerSheet; n < rowCount;)
                    {

                        IRow dataRow = sheet.CreateRow(i + 1);
                        for (int j = 0; j < headTexts.Length; j++)
                        {
                            //金额转化为浮点型 并设置格式二位小数
                            if (dataTable.Rows[n][j] != null
                                && (headTexts[j] == "金额" || headTexts[j] == "清算金额" || headTexts[j] == "数量" || headTexts[j] == "费用"))
                            {
                                // Headers that are exactly 金额, 清算金额, 数量 or 费用 mark numeric
                                // columns. Their text is parsed to double so Excel stores a
                                // number, shown with two decimals and thousands separators; for
                                // example, 1234.5 displays as 1,234.50.
                                var cellAmount = dataRow.CreateCell(j);
                                cellAmount.CellStyle = cellStyle;
                                cellStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("#,##0.00");
                                if (string.IsNullOrEmpty(dataTable.Rows[n][j].ToString()))
                                {
                                    // An empty value becomes 0, so a blank amount displays as
                                    // 0.00.
                                    cellAmount.SetCellValue(double.Parse("0.00"));
                                }
                                else
                                {
                                    // double.Parse uses the current culture. Text that does not
                                    // parse throws, and the catch turns that into a false result
                                    // for the whole export.
                                    cellAmount.SetCellValue(double.Parse(dataTable.Rows[n][j].ToString()));
                                }
                            }
                            else
                            {
                                dataRow.CreateCell(j).SetCellValue(dataTable.Rows[n][j] != null ? dataTable.Rows[n][j].ToString() : string.Empty);
                            }
                            //处理时分秒
                            DateTime time = DateTime.MinValue;
                            // The date checks run after the value has been written and are tried
                            // in order, so the first matching header wins: exact 下单日期, then a 下达时间
                            // suffix, then a 日期 suffix, then an fsrq or glrq suffix. Each check
                            // rewrites the cell only when the value parses as a DateTime;
                            // otherwise the text written above stays.
                            if (dataTable.Rows[n][j] != null && headTexts[j] == "下单日期")
                            {
                                if (DateTime.TryParse(dataTable.Rows[n][j].ToString(), out time))
                                {
                                    dataRow.CreateCell(j).SetCellValue(time.ToString("yyyy-MM-dd"));
                                }
                            }
                            else
                                if (dataTable.Rows[n][j] != null && headTexts[j].EndsWith("下达时间"))
                                {
                                    if (DateTime.TryParse(dataTable.Rows[n][j].ToString(), out time))
                                    {
                                        // Keeps only the time of day as HH:mm:ss.
                                        dataRow.CreateCell(j).SetCellValue(time.ToString("HH:mm:ss"));
                                    }
                                }
                                else if (dataTable.Rows[n][j] != null && headTexts[j].EndsWith("日期"))
                                {
                                    if (DateTime.TryParse(dataTable.Rows[n][j].ToString(), out time))
                                    {
                                        // Any other header ending in 日期 gets the same yyyy-MM-dd
                                        // text as 下单日期.
                                        dataRow.CreateCell(j).SetCellValue(time.ToString("yyyy-MM-dd"));
                                    }
                                }
                                else if (dataTable.Rows[n][j] != null && (headTexts[j].EndsWith("fsrq") || headTexts[j].EndsWith("glrq")))
                                {
                                    if (DateTime.TryParse(dataTable.Rows[n][j].ToString(), out time))
                                    {
                                        // Headers ending in fsrq or glrq get compact eight-digit
                                        // dates in yyyyMMdd form, with no separators.
                                        dataRow.CreateCell(j).SetCellValue(time.ToString("yyyyMMdd"));
                                    }
                                }
                        }
                        //判断时候是最后一个sheet页
                        if (n == rowsPerSheet * (k + 1) - 1)
                        {
                            // Same break as in the other exporters: it stops a sheet after its
                            // 50,000th row.
                            break;
                        }
                        n++;
                        i++;
                    }
                }
                #endregion

                //设置列宽
                for (int i = 0; i < fields.Length; i++)
                {
                    //根据列的值来自适应长度 
                    sheet.AutoSizeColumn(i);
                }
                //保存文件
                using (var file = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
                {
                    workbook.Write(file);

                }
            }
            catch (System.Exception)
            {
                // Parse failures, I/O errors and any other exceptions all end here as false,
                // without a message to the user.
                return false;


            }
            finally
            {
                workbook.Close();
                workbook = null;//加快内存回收
            }
            return true;
        }


        /// <summary>
        /// 弹出信息保存框
        /// </summary>
        /// <returns>返回选择的路径</returns>
        private static string GetSaveFilePath(string filename)
        {
            // Shows a modal save dialog preset to filename. It returns the chosen full path, or
            // null when the user cancels or closes the dialog.
            SaveFileDialog saveFile = new SaveFileDialog();
            // .xls is listed first, so it is preselected. The extension the user ends up with
            // decides whether the callers build an HSSF or an XSSF workbook.
            saveFile.Filter = "Excel Office97-2003(*.xls)|*.xls|Excel Office2007及以上(*.xlsx)|*.xlsx";
            saveFile.FileName = filename;
            string path = null;
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                path = saveFile.FileName;
            }
            return path;
        }

        /// <summary>
        /// Fetches the file at filePath with WebClient and copies it to a path the user picks.
        /// Returns true once the bytes are written.
        /// </summary>
        public static bool ExportPdfFile(string filePath, string fileName)
        {
            //以字符流的形式下载文件
            WebClient webclient = new WebClient();
            // The download happens before the dialog and outside the try, so a failed download
            // throws to the caller and no dialog appears.
            var bytes = webclient.DownloadData(filePath);

            // A cancelled dialog yields null, and the user is told the export path does not exist.
            string path = GetPdfSavePath(fileName);
            if (string.IsNullOrEmpty(path))
            {
                Helper_XtraMessageBox.ShowError("导出文件的路径不存在！");
                return false;

            }
            try
            {
                // FileMode.Create overwrites an existing file, and the dialog has already asked
                // the user to confirm that.
                FileStream fs = new FileStream(path, FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                fs.Dispose();
                return true;
            }
            catch (Exception)
            {
                // Every write failure shows the same message about the file being open, whatever
                // the actual cause.
                Helper_XtraMessageBox.ShowWarning("文件已经打开，请关闭后重试！");
                return false;
            }
        }
        /// <summary>
        /// 弹出信息保存框
        /// </summary>
        /// <returns>返回选择的路径</returns>
        private static string GetPdfSavePath(string filename)
        {
            // Same dialog pattern as GetSaveFilePath, limited to PDF files.
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Filter = "PDF文件|*.pdf;*.PDF";
            saveFile.FileName = filename;
            saveFile.FilterIndex = 0;
            saveFile.OverwritePrompt = true;
            string path = null;
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                path = saveFile.FileName;
            }
            return path;
        }
        /// <summary>
        /// List 读取数据转换成DataTable
        /// </summary>
        /// <param name="dataList"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        private static DataTable IListToDataTable(IList dataList, string[] fields)
        {
            // Builds a DataTable with one string column per field and one row per list item. It
            // copies each property whose name matches a field exactly, case included.
            DataTable dt = new DataTable();

            // Properties are taken from the first item's type only, so every item must share that
            // type's properties. The exporters reject an empty list before this runs.
            PropertyInfo[] propertyInfos = dataList[0].GetType().GetProperties();
            foreach (string field in fields)
            {
                // Duplicate field names make Columns.Add throw, because column names in a
                // DataTable must be unique.
                dt.Columns.Add(field, typeof(string));
            }
            for (int i = 0; i < dataList.Count; i++)
            {
                DataRow dr = dt.NewRow();
                foreach (string field in fields)
                {
                    // A field with no matching property stays DBNull in the row.
                    foreach (PropertyInfo p in propertyInfos)
                    {
                        if (field == p.Name)
                        {
                            dr[field] = p.GetValue(dataList[i], null);
                        }
                    }
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        //读取Excel
        public static DataTable ExcelToDataTable(string filePath, bool isColumnName)
        {
            // Reads the first sheet of an .xls or .xlsx file into a DataTable named after that
            // sheet. It returns null for a missing or unsupported extension and for any read
            // error, and an empty table when the sheet has fewer than two rows.
            DataTable dataTable = null;
            FileStream fs = null;
            DataColumn column = null;
            DataRow dataRow = null;
            IWorkbook workbook = null;
            ISheet sheet = null;
            IRow row = null;
            ICell cell = null;
            int startRow = 0;

            try
            {
                // The using block closes the file on every path, including the early returns.
                using (fs = File.OpenRead(filePath))
                {
                    string extension = Path.GetExtension(filePath);
                    if (string.IsNullOrWhiteSpace(extension))
                    {
                        return dataTable;
                    }
                    if (extension.ToLower() == ".xlsx")
                    {
                        workbook = new XSSFWorkbook(fs);
                    }
                    else if (extension.ToLower() == ".xls")
                    {
                        workbook = new HSSFWorkbook(fs);
                    }
                    else
                    {
                        return dataTable;
                    }

                    if (workbook != null)
                    {
                        // Only the sheet at index 0 is read, and any other sheets are ignored.
                        sheet = workbook.GetSheetAt(0);//读取第一个sheet
                        dataTable = new DataTable(sheet.SheetName);
                        if (sheet != null)
                        {
                            int rowCount = sheet.LastRowNum;//最后一行的索引
                            // LastRowNum is the zero-based index of the last row, so this needs at
                            // least two rows. A sheet with only a header row gives a table with no
                            // columns and no rows.
                            if (rowCount > 0)
                            {
                                IRow firstRow = sheet.GetRow(0);
                                // Row 0 sets the column count for the whole table. LastCellNum is
                                // one past the last cell index, so counting from FirstCellNum up
                                // to it covers every header cell.
                                int cellCount = firstRow.LastCellNum;//列数

                                //构建列
                                if (isColumnName)
                                {
                                    startRow = 1;//第一行为列名，数据从第二行开始
                                    List<string> columnNames = new List<string>();
                                    for (int i = firstRow.FirstCellNum; i < cellCount; i++)
                                    {
                                        cell = firstRow.GetCell(i);
                                        // A header cell is read by its displayed text, so a
                                        // numeric header is kept. A blank header cell gets a
                                        // default name, so every sheet column from the first
                                        // header cell on has a DataTable column.
                                        string headerText = cell != null ? cell.ToString() : string.Empty;
                                        if (string.IsNullOrEmpty(headerText))
                                        {
                                            headerText = "column" + (i + 1);
                                        }
                                        //列名重复时追加列序号
                                        if (columnNames.Contains(headerText))
                                        {
                                            // A repeated header gets its sheet column index
                                            // appended. For example, two 金额 headers in cells 2 and
                                            // 5 become 金额 and 金额5.
                                            columnNames.Add(headerText + i.ToString());
                                            column = new DataColumn(headerText + i.ToString());
                                        }
                                        else
                                        {
                                            columnNames.Add(headerText);
                                            column = new DataColumn(headerText);
                                        }
                                        dataTable.Columns.Add(column);
                                    }
                                }
                                else
                                {
                                    // Without a header row, columns are named column1, column2 and
                                    // so on by sheet position, and row 0 is read as data.
                                    for (int i = firstRow.FirstCellNum; i < cellCount; i++)
                                    {
                                        column = new DataColumn("column" + (i + 1));
                                        dataTable.Columns.Add(column);
                                    }
                                }

                                //填充数据行
                                for (int i = startRow; i <= rowCount; i++)
                                {
                                    // Rows that were never created in the sheet are skipped, so
                                    // the table can have fewer rows than the sheet's row range.
                                    row = sheet.GetRow(i);
                                    if (row == null)
                                    {
                                        continue;
                                    }

                                    dataRow = dataTable.NewRow();
                                    for (int j = 0; j < dataTable.Columns.Count; j++)
                                    {
                                        cell = row.GetCell(j + firstRow.FirstCellNum);
                                        if (cell == null)
                                        {
                                            // Cells are read by their offset from the header row's
                                            // first cell, so each value lands in the DataTable
                                            // column built for that sheet column.
                                            dataRow[j] = "";
                                        }
                                        else
                                        {
                                            // Cell types other than blank, numeric and string,
                                            // such as formulas and booleans, leave the column
                                            // unset, so it reads back as DBNull.
                                            switch (cell.CellType)
                                            {
                                                case CellType.Blank:
                                                    dataRow[j] = "";
                                                    break;
                                                case CellType.Numeric:
                                                    // Numeric cells whose style uses one of the four
                                                    // format ids below are read as DateTime, and all
                                                    // other numeric cells as double.
                                                    short format = cell.CellStyle.DataFormat;
                                                    //日期格式按日期读取
                                                    if (format == 14 || format == 31 || format == 57 || format == 58)
                                                    {
                                                        dataRow[j] = cell.DateCellValue;
                                                    }
                                                    else
                                                    {
                                                        dataRow[j] = cell.NumericCellValue;
                                                    }
                                                    break;
                                                case CellType.String:
                                                    dataRow[j] = cell.StringCellValue;
                                                    break;
                                            }
                                        }
                                    }
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                        }
                    }
                }
                return dataTable;
            }
            catch (Exception)
            {
                if (fs != null) fs.Close();
                // Any error while opening or parsing returns null rather than throwing.
                return null;
            }
        }

        //读取Excel 变形 byte[] 结果返回DataTable
        public static DataTable ExcelToDataTable(byte[] data, string extension, bool isColumnName)
        {
            // Parses the same way as the file overload, but from a byte array, with the extension
            // passed separately and including its leading dot.
            DataTable dataTable = null;
            Stream stream = null;
            DataColumn column = null;
            DataRow dataRow = null;
            IWorkbook workbook = null;
            ISheet sheet = null;
            IRow row = null;
            ICell cell = null;
            int startRow = 0;
            try
            {
                using (stream = new MemoryStream(data))
                {
                    if (string.IsNullOrWhiteSpace(extension))
                    {
                        return dataTable;
                    }
                    if (extension.ToLower() == ".xlsx")
                    {
                        workbook = new XSSFWorkbook(stream);
                    }
                    else if (extension.ToLower() == ".xls")
                    {
                        workbook = new HSSFWorkbook(stream);
                    }
                    else
                    {
                        return dataTable;
                    }

                    if (workbook != null)
                    {
                        sheet = workbook.GetSheetAt(0);//读取第一个sheet
                        dataTable = new DataTable(sheet.SheetName);
                        if (sheet != null)
                        {
                            int lastRowIndex = sheet.LastRowNum;
                            // As in the file overload, a sheet needs at least two rows before any
                            // column or row is built.
                            if (lastRowIndex > 0)
                            {
                                IRow headerRow = sheet.GetRow(0);
                                int cellCount = headerRow.LastCellNum;//列数

                                //构建列
                                if (isColumnName)
                                {
                                    startRow = 1;//第一行为列名，数据从第二行开始
                                    List<string> columnNames = new List<string>();
                                    for (int c = headerRow.FirstCellNum; c < cellCount; c++)
                                    {
                                        cell = headerRow.GetCell(c);
                                        string headerText = cell != null ? cell.ToString() : string.Empty;
                                        if (string.IsNullOrEmpty(headerText))
                                        {
                                            headerText = "column" + (c + 1);
                                        }
                                        //列名重复时追加列序号
                                        string columnName = columnNames.Contains(headerText)
                                            ? headerText + c.ToString()
                                            : headerText;
                                        // The name actually used, with the index appended on a
                                        // repeat, is what later headers are checked against.
                                        columnNames.Add(columnName);
                                        column = new DataColumn(columnName);
                                        dataTable.Columns.Add(column);
                                    }
                                }
                                else
                                {
                                    for (int c = headerRow.FirstCellNum; c < cellCount; c++)
                                    {
                                        column = new DataColumn("column" + (c + 1));
                                        dataTable.Columns.Add(column);
                                    }
                                }

                                //填充数据行
                                for (int r = startRow; r <= lastRowIndex; r++)
                                {
                                    row = sheet.GetRow(r);
                                    if (row == null)
                                    {
                                        continue;
                                    }

                                    dataRow = dataTable.NewRow();
                                    for (int c = 0; c < dataTable.Columns.Count; c++)
                                    {
                                        // Cells are read by their offset from the header row's
                                        // first cell, so each value lands in the column built for
                                        // that sheet column.
                                        cell = row.GetCell(c + headerRow.FirstCellNum);
                                        if (cell == null)
                                        {
                                            dataRow[c] = "";
                                            continue;
                                        }
                                        // Blank cells become empty strings and unhandled types
                                        // stay DBNull, the same rules as in the file overload.
                                        if (cell.CellType == CellType.Blank)
                                        {
                                            dataRow[c] = "";
                                        }
                                        else if (cell.CellType == CellType.Numeric)
                                        {
                                            short format = cell.CellStyle.DataFormat;
                                            //日期格式按日期读取
                                            bool isDate = format == 14 || format == 31 || format == 57 || format == 58;
                                            if (isDate)
                                            {
                                                dataRow[c] = cell.DateCellValue;
                                            }
                                            else
                                            {
                                                dataRow[c] = cell.NumericCellValue;
                                            }
                                        }
                                        else if (cell.CellType == CellType.String)
                                        {
                                            dataRow[c] = cell.StringCellValue;
                                        }
                                    }
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                        }
                    }
                }
                return dataTable;
            }
            catch (Exception)
            {
                if (stream != null)
                {
                    stream.Close();
                }
                // Errors return null instead of throwing.
                return null;
            }
        }
        /// <summary>
        /// 判断文件是否被占用
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <returns></returns>
        public static bool FileIsUsed(string fileFullName)
        {
            // Reports whether an existing file is held open elsewhere by trying to open it for
            // reading and writing with no sharing.
            bool result = false;

            // A file that does not exist is not in use, so the exporters may create it.
            if (!File.Exists(fileFullName))
            {
                result = false;
            }
            else
            {
                //基于可读可写的方式打开 
                FileStream fileStream = null;
                try
                {

                    // FileShare.None fails if any other handle to the file is open, so success
                    // shows the file is free. The handle is closed in finally.
                    fileStream = File.Open(fileFullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                    result = false;
                }
                catch (IOException)
                {
                    result = true;
                }
                catch (Exception)
                {
                    // Any other error, such as a lack of permission, also counts as in use, so the
                    // exporters refuse to write.
                    result = true;
                }
                finally
                {
                    if (fileStream != null)
                        fileStream.Close();
                }
            }

            return result;
        }


    }
}
