/*
 * Writes a DataTable to an Excel workbook in sheets of 50,000 rows, and maps business names and
 * fund types to the codes used for one output layout. ExportExcelFile_YSS picks XSSF or HSSF from
 * the path's extension, writes a header row on each sheet and the table's cells as text below it,
 * sizes columns and saves, returning false if anything throws. The two lookups are separate string
 * mappings and share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrariNex.Utility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;


namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper
{
    public class CustomExportHelper
    {
        #region =========== 客户套打 ============

        /// <summary>
        /// 按数据导出到EXCEL
        /// </summary>
        /// <param name="dataTable">数据集合</param>
        /// <param name="headTexts">列头文本，数组长度必须要与字段数组长度一致</param>
        /// <param name="filePath">导出文件名称</param>
        public static bool ExportExcelFile_YSS(DataTable dataTable, string[] headTexts, string filePath)
        {
            //创建工作薄
            IWorkbook workbook = null;
            // The extension check is case-sensitive, so .XLSX or any other extension gets an HSSF
            // workbook.
            if (Path.GetExtension(filePath) == ".xlsx")
            {
                workbook = new XSSFWorkbook();
            }
            else
            {
                workbook = new HSSFWorkbook();
            }

            try
            {
                #region 处理数据集合
                ///暂未50000行数据为一个sheet 
                int rowCount = dataTable.Rows.Count;
                int rowsPerSheet = 50000;
                // Ceiling division into sheets of 50,000 rows. A table with 0 rows makes no sheet,
                // so sheet stays null, the AutoSizeColumn call below throws, and the catch
                // returns false.
                int sheetTotal = (rowCount + rowsPerSheet - 1) / rowsPerSheet;
                DataRowCollection rowsCol = dataTable.Rows;
                ISheet sheet = null;

                for (int k = 0; k < sheetTotal; k++)
                {
                    sheet = workbook.CreateSheet(string.Format("Sheet{0}", k + 1));
                    IRow headRow = sheet.CreateRow(0);

                    //生成列头
                    for (int j = 0; j < headTexts.Length; j++)
                    {
                        headRow.CreateCell(j).SetCellValue(headTexts[j]);
                    }

                    int i = 0;//行索引
                    // n is the table row index, starting at this sheet's first row, and i counts
                    // rows within the sheet. For 75,000 rows, sheet 2 starts at n = 50,000 and
                    // writes 25,000 rows before n reaches the end of the table.
                    for (int n = k * rowsPerSheet; n < rowCount;)
                    {
                        IRow dataRow = sheet.CreateRow(i + 1);
                        for (int j = 0; j < headTexts.Length; j++)
                        {
                            // headTexts decides how many table columns are read, so the table
                            // needs at least that many columns. DBNull values print as empty text.
                            dataRow.CreateCell(j).SetCellValue(rowsCol[n][j] != null ? rowsCol[n][j].ToString() : string.Empty);
                        }

                        //判断时候是最后一个sheet页
                        if (n == rowsPerSheet * (k + 1) - 1)
                        {
                            // Stops a sheet after its 50,000th row, which is n = 49,999 for the
                            // first sheet.
                            break;
                        }
                        n++;
                        i++;
                    }
                }
                #endregion

                //设置列宽
                for (int i = 0; i < headTexts.Count(); i++)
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
                // Any exception from building the sheets or writing the file is reported only as
                // false, with no message.
                return false;
            }
            finally
            {
                // Closing in finally runs on success and on failure, including the false return
                // above.
                workbook.Close();
                workbook = null;
            }

            // Returns true only when the write succeeded.
            return true;
        }
        /// <summary>
        /// 获取C档对应的业务名称
        /// </summary>
        /// <param name="businessName"></param>
        /// <param name="businessCode"></param>
        /// <returns></returns>
        public static string GetSelraLiaC_DT_CODE(string businessName, string businessCode)
        {
            // The last two names share one code. Names not listed fall through to the businessCode
            // check below.
            Dictionary<string, string> dic = new Dictionary<string, string>()
            {
                {"开放式基金升降级转出", "CWSS_FEQJ"},
                {"开放式基金升降级转入", "CWSS_FEQZ"},
                {"开放式基金赎回成交确认", "CWSS_SHQR"},
                {"开放式基金赎回成交交收", "CWSS_SHDZ"},
                {"开放式基金认购成交确认", "CWSS_RGQR"},
                {"开放式基金申购成交确认", "CWSS_SGQR"},
                {"货币基金收益转份额", "DJPX_HLTZ"},
                {"开放式基金现金分红到账", "DJPX_FHPXDZ"},
                {"开放式基金现金分红", "DJPX_FHPX"},
                {"开放式基金认购执行确认", "CWSS_RGSQ"},
                {"开放式基金申购执行确认", "CWSS_SGSQ"},
                {"开放式基金转换转出成交确认", "ZQZH_JJZH"},
                {"开放式基金转换转入成交确认", "ZQZH_JJZH"},
            };
            // ContainsKey throws on a null businessName.
            string DT_CODE = dic.ContainsKey(businessName) ? dic[businessName] : businessName;
            //特殊
            if (DT_CODE == businessName)
            {
                // businessCode is consulted only when the name had no mapping. 145 gives CWSS_FEQJ
                // and 144 gives CWSS_FEQZ, and any other code returns businessName unchanged.
                if (businessCode == "145")
                {
                    DT_CODE = "CWSS_FEQJ"; //基金份额结构变更
                }
                else if (businessCode == "144")
                {
                    DT_CODE = "CWSS_FEQZ"; //基金份额结构变更
                }
            }
            return DT_CODE;
        }
        /// <summary>
        /// 获取C档对应的基金类型
        /// </summary>
        /// <param name="classfication"></param>
        /// <returns></returns>
        public static string GetSelraLiaC_SEC_TYPE(string classfication)
        {
            // Any classification other than the money-fund value, including null, gets the general
            // code.
            if (classfication == ObvaRia.Business.Entity.Enums.FundTypeEnum.MoneyFund)
                return "JJ_KFS_HBX"; //货币基金
            return "JJ_KFS";
        }

        #endregion
    }
}
