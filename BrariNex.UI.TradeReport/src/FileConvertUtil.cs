using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BraleVo.LogManager;
using ObvaRia.Business.Entity;

namespace BrariNex.UI.TradeReport
{
    /// <summary>
    /// Writes the three HS30 (恒生估值3.0) export files into a folder under the application
    /// directory, from where the folder is zipped for download.
    /// </summary>
    public static class FileConvertUtil
    {
        /// <summary>
        /// 交易文件, with the captions of the HS30 grid.
        /// </summary>
        public static bool WriteDealDataExportExcel(List<DealDataExport> list, string folder)
        {
            string[] heads = { "账套编号", "产品代码", "基金市场代码", "交易市场", "日期", "业务类别", "数量", "金额", "手续费", "佣金", "交易对手", "资金账户", "赎回到账日期", "股东账户", "席位号" };
            return Write(list, heads, folder, "交易文件.xls", d => new object[] { d.AccountNo, d.ExtProductCode, d.FundCode, d.DealMarket, d.ConfirmDate, d.BusinType, d.ConFirmedVol, d.ConFirmedAmount, d.Charge, d.Commission, d.DealDefend, d.BankAccount, d.RedemptionDate, d.ShareHolderAccount, d.SeatNo });
        }

        /// <summary>
        /// 分红到账
        /// </summary>
        public static bool WriteDividedIntoExportExcel(List<FundDividedIntoAccount> list, string folder)
        {
            string[] heads = { "交易账号", "基金代码", "产品代码", "市场代码", "分红日期", "分红金额", "登记日期", "确认日期" };
            return Write(list, heads, folder, "分红到账.xls", d => new object[] { d.AccountNo, d.ExtProductCode, d.FundCode, d.DealMarket, d.DividentDate, d.DividendAmount, d.RegistrationDate, d.TransactionCfmDate });
        }

        /// <summary>
        /// 分红再投
        /// </summary>
        public static bool WriteDividedReExportExcel(List<FundDividedReInvestment> list, string folder)
        {
            string[] heads = { "交易账号", "基金代码", "产品代码", "市场代码", "实际交易日期", "计入份额", "分红金额", "登记日期", "持仓段类型" };
            return Write(list, heads, folder, "分红再投.xls", d => new object[] { d.AccountNo, d.ExtProductCode, d.FundCode, d.DealMarket, d.TransactionCfmDate, d.VolOfDividendforReinvestment, d.DividendAmount, d.RegistrationDate, d.PositionClass });
        }

        /// <summary>
        /// Creates the folder (relative to the application directory) and writes the rows; an empty
        /// or missing list writes no file. False when the folder or file cannot be written.
        /// </summary>
        private static bool Write<T>(List<T> list, string[] heads, string folder, string fileName, Func<T, object[]> toRow)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                Directory.CreateDirectory(dir);
                string filePath = Path.Combine(dir, fileName);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                if (list == null || list.Count == 0)
                {
                    return true;
                }
                DataTable table = new DataTable();
                foreach (string head in heads)
                {
                    table.Columns.Add(head);
                }
                foreach (T item in list)
                {
                    table.Rows.Add(toRow(item));
                }
                CustomExportHelper.ExportExcelFile_YSS(table, heads, filePath);
                return File.Exists(filePath);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "恒生估值3.0导出文件写入异常");
                return false;
            }
        }
    }
}
