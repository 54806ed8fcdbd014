// Stand-in for Spire.Xls.Collections.WorksheetsCollection (Spire.Xls is not served here):
// only the indexer by position that 025 ExcelOperator uses, over the sheets NPOI has read.
using System;

namespace Spire.Xls
{
    public class WorksheetsCollection
    {
        private readonly Workbook _workbook;

        internal WorksheetsCollection(Workbook workbook)
        {
            _workbook = workbook;
        }

        private int Count
        {
            get { return _workbook.Book == null ? 0 : _workbook.Book.NumberOfSheets; }
        }

        public Worksheet this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return new Worksheet(_workbook.Book, _workbook.Book.GetSheetAt(index));
            }
        }
    }
}
