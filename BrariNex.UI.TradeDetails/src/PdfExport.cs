using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace BrariNex.UI.TradeDetails
{
    /// <summary>
    /// 交易单据：标题、两列"名称/值"成对的表格、风险提示和重要提示
    /// </summary>
    public class TradeBillInfo
    {
        public string Title { get; set; }
        public DataTable Data { get; set; }
        public string Risk { get; set; }
        public string Important { get; set; }
    }

    /// <summary>
    /// 把交易单据写成PDF，一张单据一页。中文用PDF阅读器自带的宋体（STSong-Light，不嵌入字体）。
    /// </summary>
    public class PdfExport
    {
        private const float PageWidth = 595f, PageHeight = 842f, Margin = 50f;
        private const float RowHeight = 24f, FontSize = 11f;

        /// <summary>
        /// 生成交易单据PDF文件，已有文件被覆盖
        /// </summary>
        public void GenerateTradeBill(string fileName, List<TradeBillInfo> bills)
        {
            var objects = new List<string>();
            // 1 目录，2 页集合，3 字体；之后每页两个对象：页面和内容
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add(null);
            objects.Add("<< /Type /Font /Subtype /Type0 /BaseFont /STSong-Light /Encoding /UniGB-UCS2-H /DescendantFonts [ << /Type /Font /Subtype /CIDFontType0 /BaseFont /STSong-Light "
                        + "/CIDSystemInfo << /Registry (Adobe) /Ordering (GB1) /Supplement 2 >> /DW 1000 /W [ 1 95 500 ] "
                        + "/FontDescriptor << /Type /FontDescriptor /FontName /STSong-Light /Flags 6 /FontBBox [ -25 -254 1000 880 ] /ItalicAngle 0 /Ascent 880 /Descent -120 /CapHeight 880 /StemV 93 >> >> ] >>");
            var kids = new StringBuilder();
            foreach (var bill in bills)
            {
                var content = GetPageContent(bill);
                int pageNo = objects.Count + 1;
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [ 0 0 {0} {1} ] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", PageWidth, PageHeight, pageNo + 1));
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", Encoding.ASCII.GetByteCount(content), content));
                kids.AppendFormat("{0} 0 R ", pageNo);
            }
            objects[1] = string.Format("<< /Type /Pages /Kids [ {0}] /Count {1} >>", kids, bills.Count);

            using (var stream = new FileStream(fileName, FileMode.Create))
            {
                var offsets = new List<long>();
                Write(stream, "%PDF-1.4\n");
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    Write(stream, string.Format("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]));
                }
                long xref = stream.Position;
                var sb = new StringBuilder();
                sb.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
                foreach (var offset in offsets)
                    sb.AppendFormat("{0:D10} 00000 n \n", offset);
                sb.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
                Write(stream, sb.ToString());
            }
        }

        private string GetPageContent(TradeBillInfo bill)
        {
            var sb = new StringBuilder();
            float y = PageHeight - Margin - 20;
            // 标题居中，大一号
            AddText(sb, bill.Title, (PageWidth - TextWidth(bill.Title, 18)) / 2, y, 18);
            y -= 40;

            // 表格：每行四格，名称格与值格交替
            float tableWidth = PageWidth - 2 * Margin;
            float[] columnWidths = { tableWidth * 0.18f, tableWidth * 0.32f, tableWidth * 0.18f, tableWidth * 0.32f };
            int rowCount = bill.Data == null ? 0 : bill.Data.Rows.Count;
            for (int r = 0; r < rowCount; r++)
            {
                float x = Margin;
                for (int c = 0; c < columnWidths.Length && c < bill.Data.Columns.Count; c++)
                {
                    sb.AppendFormat(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} {2:0.##} {3:0.##} re S\n", x, y - RowHeight, columnWidths[c], RowHeight);
                    AddText(sb, Convert.ToString(bill.Data.Rows[r][c]), x + 4, y - RowHeight + 8, FontSize);
                    x += columnWidths[c];
                }
                y -= RowHeight;
            }
            y -= 30;

            foreach (var text in new[] { bill.Risk, bill.Important })
            {
                foreach (var line in Wrap(text, tableWidth, FontSize))
                {
                    AddText(sb, line, Margin, y, FontSize);
                    y -= FontSize + 6;
                }
                y -= 10;
            }
            return sb.ToString();
        }

        private static void AddText(StringBuilder sb, string text, float x, float y, float size)
        {
            if (string.IsNullOrEmpty(text))
                return;
            var hex = new StringBuilder();
            foreach (byte b in Encoding.BigEndianUnicode.GetBytes(text))
                hex.Append(b.ToString("X2"));
            sb.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0:0.##} Tf {1:0.##} {2:0.##} Td <{3}> Tj ET\n", size, x, y, hex);
        }

        // 半角字符占半个字宽，其余占一个字宽
        private static float TextWidth(string text, float size)
        {
            float width = 0;
            foreach (char ch in text ?? string.Empty)
                width += ch < 0x7F ? size / 2 : size;
            return width;
        }

        private static IEnumerable<string> Wrap(string text, float maxWidth, float size)
        {
            var line = new StringBuilder();
            foreach (char ch in text ?? string.Empty)
            {
                if (ch == '\n' || TextWidth(line.ToString() + ch, size) > maxWidth)
                {
                    yield return line.ToString();
                    line.Clear();
                }
                if (ch != '\n' && ch != '\r')
                    line.Append(ch);
            }
            if (line.Length > 0)
                yield return line.ToString();
        }

        private static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
