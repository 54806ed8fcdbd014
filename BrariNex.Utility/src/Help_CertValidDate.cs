using System;

namespace BrariNex.Utility
{
    /// <summary>
    /// 证件有效期（长期有效）
    /// </summary>
    public class Help_CertValidDate
    {
        /// <summary>
        /// 长期有效的证件有效期
        /// </summary>
        public static readonly DateTime DefaultLongEffectiveDateTime = new DateTime(9999, 12, 31);

        /// <summary>
        /// 是否长期有效
        /// </summary>
        public static bool IsLongEffective(DateTime certValidDate)
        {
            return certValidDate.Date >= DefaultLongEffectiveDateTime.Date;
        }

        /// <summary>
        /// 勾选长期有效时取长期有效日期，否则取所选日期
        /// </summary>
        public static DateTime GetCertValidDate(DateTime certValidDate, bool isLongEffective)
        {
            return isLongEffective ? DefaultLongEffectiveDateTime : certValidDate;
        }
    }
}
