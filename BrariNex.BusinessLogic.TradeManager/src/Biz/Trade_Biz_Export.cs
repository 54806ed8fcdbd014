/*
 * Turns trade records or bill-report descriptors into PDF exports. Each export works out a storage
 * folder and a file name, fetches the bytes through Trade_Biz_Apply.Read, and saves a local copy
 * through WritePdf. It then returns the bytes, the local path and a user message in a
 * Trade_Ent_Export. The two bill-report query methods pass their requests straight to the shared
 * BaseBiz._iBusinApply client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    public class Trade_Biz_Export
    {
        /// <summary>
        /// Relative folder for saved copies, so it resolves against the process's current directory
        /// and not the application base directory.
        /// </summary>
        private static string pdfDir = "RptPdf";

        /// <summary>
        /// Picks the folder and file name from whichever of three trade entity types it is given. A
        /// read counts only when the result code is 1 and the data is non-empty; otherwise the user
        /// is told the PDF is still being generated.
        /// </summary>
        public static Trade_Ent_Export ExportPdf(LoginUser loginUser, object obj)
        {
            Trade_Ent_Export entity = new Trade_Ent_Export();

            string fileName = string.Empty;
            string path = string.Empty;
            string desc = string.Empty;

            // Exact type comparison, so a subclass of these entities matches none of the branches.
            if (obj.GetType() == typeof(Trade_Ent_Apply))
            {
                Trade_Ent_Apply apply = obj as Trade_Ent_Apply;

                fileName = string.Format("JYSQ_{0}_{1}_{2}.pdf", apply.InvestAppSheetNo, apply.FundCode, apply.BusinessCode);
                // The transaction date is parsed and reformatted as eight digits (year, month,
                // day) to name the folder, so an unparseable date throws here.
                path = DateTime.Parse(apply.TransactionDate).ToString("yyyyMMdd");
                desc = "交易申请";
            }
            else if (obj.GetType() == typeof(Trade_Ent_Cfm))
            {
                Trade_Ent_Cfm cfm = obj as Trade_Ent_Cfm;

                // Confirmations and dividends share the JYQR prefix and the same key fields; only
                // the description text differs.
                fileName = string.Format("JYQR_{0}_{1}_{2}.pdf", cfm.TransactionCfmDate, cfm.RegistrarCode2, cfm.TASerialNO);
                // The confirmation date string is used as the folder name unchanged, with no
                // parsing.
                path = cfm.TransactionCfmDate;
                desc = "交易确认";
            }
            else if (obj.GetType() == typeof(Trade_Ent_Dividend))
            {
                Trade_Ent_Dividend dividend = obj as Trade_Ent_Dividend;

                fileName = string.Format("JYQR_{0}_{1}_{2}.pdf", dividend.TransactionCfmDate, dividend.RegistrarCode2, dividend.TASerialNO);
                path = dividend.TransactionCfmDate;
                desc = "分红流水确认";
            }

            var readResult = Trade_Biz_Apply.Read(loginUser, path, fileName);

            if (readResult.result == 1 && readResult.data != null && readResult.data.Length > 0)
            {
                // The same bytes are both written to local disk and returned to the caller in
                // Bytes.
                var pdfPath = WritePdf(fileName, readResult.data);
                entity.Bytes = readResult.data;
                entity.Path = pdfPath;
                entity.Success = true;
                entity.FriendlyMessage = "成功生成" + desc + "电子单据";
            }
            else
            {
                entity.Success = false;
                entity.FriendlyMessage = desc + "PDF文件正在生成中，请稍后再试";
            }

            return entity;
        }

        public static Trade_Ent_Export ExportPdf(LoginUser loginUser, ObvaRia.Business.Entity.PageEntity.TradeInfo.BillRptResponse billRptResponse)
        {
            Trade_Ent_Export entity = new Trade_Ent_Export();
            // The read uses the report date as folder and the internal report name as file.
            var readResult = Trade_Biz_Apply.Read(loginUser, billRptResponse.RptDate, billRptResponse.RptName);

            if (readResult.result == 1 && readResult.data != null && readResult.data.Length > 0)
            {
                // The local copy is saved under the display name, not the name used for the read.
                var pdfPath = WritePdf(billRptResponse.DisplayRptName, readResult.data);
                entity.Bytes = readResult.data;
                entity.Path = pdfPath;
                entity.Success = true;
                entity.FriendlyMessage = "成功生成电子单据";
            }
            else
            {
                entity.Success = false;
                entity.FriendlyMessage = "电子单据正在生成中，请稍后再试";
            }

            return entity;
        }

        /// <summary>
        /// 获取账单信息
        /// </summary>
        /// <param name="loginUser"></param>
        /// <param name="billRptReq"></param>
        /// <returns></returns>
        public static BillRptResponse GetBillRptResponse(LoginUser loginUser, BillRptReq billRptReq)
        {
            return BaseBiz._iBusinApply.GetBillRptResponse(loginUser, billRptReq).Result;
        }

        public static TradeEntExport GetBillRptResponseZip(LoginUser loginUser, List<BillReq> req)
        {
            var rspTmp = BaseBiz._iBusinApply.GetBillRptResponseZip(loginUser, req);
            // When the service returns no result, a new export entity carrying only the service
            // message is substituted, so the caller still sees why it failed.
            if (rspTmp.Result == null)
            {
                rspTmp.Result = new TradeEntExport() { FriendlyMessage = rspTmp.Message };
            }
            return rspTmp.Result;
        }

        private static string WritePdf(string path, byte[] bytes)
        {
            // The folder and name are joined with a backslash.
            var filePath = string.Format("{0}\\{1}", pdfDir, path);
            FileInfo info = new FileInfo(filePath);

            if (!info.Directory.Exists)
            {
                // Creates the parent folder on first use; File.WriteAllBytes then replaces any
                // existing file of the same name.
                info.Directory.Create();
            }

            File.WriteAllBytes(filePath, bytes);

            // FullName gives the absolute path that the export entity reports.
            return info.FullName;
        }
    }
}
