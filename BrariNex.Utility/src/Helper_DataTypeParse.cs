using System;
using System.Globalization;

namespace BrariNex.Utility
{
    /// <summary>
    /// 字符串转换为数据类型，转换失败时返回默认值
    /// </summary>
    public class Helper_DataTypeParse
    {
        /// <summary>
        /// 按格式转换日期
        /// </summary>
        public static DateTime GetDateTime(string value, string format, DateTime defaultValue, DateTimeStyles styles = DateTimeStyles.None)
        {
            DateTime result;
            if (!string.IsNullOrWhiteSpace(value)
                && DateTime.TryParseExact(value.Trim(), format, CultureInfo.InvariantCulture, styles, out result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// 转换整数
        /// </summary>
        public static int GetInt32(string value, int defaultValue, NumberStyles styles = NumberStyles.Integer)
        {
            int result;
            if (!string.IsNullOrWhiteSpace(value)
                && int.TryParse(value.Trim(), styles, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// 转换数值（允许千分位）
        /// </summary>
        public static decimal GetDecimal(string value, decimal defaultValue)
        {
            decimal result;
            if (!string.IsNullOrWhiteSpace(value)
                && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return defaultValue;
        }
    }

    /// <summary>
    /// 同 Helper_DataTypeParse
    /// </summary>
    public class CoreParse : Helper_DataTypeParse
    {
    }
}
