/*
 * Reads the first worksheet of an Excel workbook, from a file path or a stream, into a DataTable
 * using Spire.Xls. Any failure, such as a missing file or an unreadable workbook, returns null
 * instead of throwing.
 */
using BraleVo.LogManager;
using Spire.Xls;
using System;
using System.Data;
using System.IO;

namespace BrariNex.BusinessLogic.ViewLogicHelper.DevHelper {
    public class ExcelOperator {

        public static DataTable SpireDataFromExcelToDataTable(string fileName) {
            DataTable m_dtResult = null;
            try {
                Workbook m_workbook = new Workbook();
                m_workbook.LoadFromFile(fileName);
                m_dtResult = m_workbook.Worksheets[0].ExportDataTable();
            } catch (Exception) {
            }
            return m_dtResult;
        }

        public static DataTable SpireDataFromExcelToDataTable(Stream stream) {
            DataTable m_dtResult = null;
            try {
                Workbook m_workbook = new Workbook();
                // No code here disposes the stream; that is left to the caller.
                m_workbook.LoadFromStream(stream);
                m_dtResult = m_workbook.Worksheets[0].ExportDataTable();
            } catch (Exception) {
            }
            return m_dtResult;
        }
    }
}
