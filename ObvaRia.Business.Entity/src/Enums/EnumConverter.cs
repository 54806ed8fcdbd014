/*
 * Turns an enum value into the text of its integer value, the form stored in the database; a
 * member equal to 3 gives "3".
 */
using System;

namespace ObvaRia.Business.Entity.Enums
{
    public class EnumConverter
    {
        /// <summary>
        /// 将枚举转成字符串返回
        /// </summary>
        /// <param name="value">要转换的枚举类型参数</param>
        /// <returns> 数据库中存储的int值字符串[数字]</returns>
        public static string Enum2String(Enum value)
        {
            return Convert.ToInt32(value).ToString();
        }
    }
}
