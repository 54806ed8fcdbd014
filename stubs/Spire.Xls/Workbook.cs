// Stand-in for Spire.Xls.Workbook (Spire.Xls is not served here). Only the members that
// 025 ExcelOperator calls: LoadFromFile, LoadFromStream and Worksheets[i]. The reading of
// .xls (BIFF) and .xlsx (OOXML) is handed on to NPOI, which tells the two formats apart.
using System.IO;
using NPOI.SS.UserModel;

namespace Spire.Xls
{
    public class Workbook
    {
        private IWorkbook _book;
        private readonly WorksheetsCollection _worksheets;

        public Workbook()
        {
            _worksheets = new WorksheetsCollection(this);
        }

        public WorksheetsCollection Worksheets
        {
            get { return _worksheets; }
        }

        internal IWorkbook Book
        {
            get { return _book; }
        }

        public void LoadFromFile(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                _book = WorkbookFactory.Create(stream);
            }
        }

        /// <summary>
        /// Loads the whole document held by the stream: a seekable stream is read from its start,
        /// wherever the caller left its position. The stream stays open, owned by the caller.
        /// </summary>
        public void LoadFromStream(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            _book = WorkbookFactory.Create(copy);
        }
    }
}
