using System.Text;

namespace BrariNex.Utility
{
    /// <summary>
    /// 汉字拼音首字母
    /// </summary>
    public class Helper_Spell
    {
        // GB2312 一级汉字（按拼音排序）各声母的起始区位码，与 Letters 一一对应
        private static readonly int[] AreaCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取字符串的拼音首字母（大写），非汉字原样保留（字母转大写），无法识别的汉字为“*”
        /// </summary>
        public static string GetSpellCode(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c < 0x80)
                {
                    sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                char letter = '*';
                if (bytes.Length == 2)
                {
                    int code = bytes[0] * 256 + bytes[1];
                    for (int i = 0; i < Letters.Length; i++)
                    {
                        if (code >= AreaCodes[i] && code < AreaCodes[i + 1])
                        {
                            letter = Letters[i];
                            break;
                        }
                    }
                }
                sb.Append(letter);
            }
            return sb.ToString();
        }
    }
}
