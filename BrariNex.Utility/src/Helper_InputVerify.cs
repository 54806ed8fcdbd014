using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace BrariNex.Utility
{
    /// <summary>
    /// 输入格式校验
    /// </summary>
    public class Helper_InputVerify
    {
        /// <summary>
        /// 密码复杂度：大写字母、小写字母、数字、特殊字符四项中至少三项
        /// </summary>
        public static bool IsMatchPwd(string pwd)
        {
            if (string.IsNullOrEmpty(pwd))
            {
                return false;
            }
            int kinds = 0;
            if (pwd.Any(char.IsUpper)) kinds++;
            if (pwd.Any(char.IsLower)) kinds++;
            if (pwd.Any(char.IsDigit)) kinds++;
            if (pwd.Any(c => !char.IsLetterOrDigit(c))) kinds++;
            return kinds >= 3;
        }

        /// <summary>
        /// 电话号码：固话（区号、分机号可选）或手机号码
        /// </summary>
        public static bool IsTelePhone(string phone)
        {
            return !string.IsNullOrWhiteSpace(phone)
                && (Regex.IsMatch(phone.Trim(), @"^(0\d{2,3}-?)?[1-9]\d{6,7}(-\d{1,6})?$") || IsMobilePhone(phone));
        }

        /// <summary>
        /// 手机号码：1 开头的 11 位数字
        /// </summary>
        public static bool IsMobilePhone(string mobile)
        {
            return !string.IsNullOrWhiteSpace(mobile) && Regex.IsMatch(mobile.Trim(), @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// 电子邮件地址
        /// </summary>
        public static bool IsEmail(string email)
        {
            return !string.IsNullOrWhiteSpace(email)
                && Regex.IsMatch(email.Trim(), @"^[\w.+-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}$");
        }

        /// <summary>
        /// 邮政编码：6 位数字
        /// </summary>
        public static bool IsPostcode(string postcode)
        {
            return !string.IsNullOrWhiteSpace(postcode) && Regex.IsMatch(postcode.Trim(), @"^\d{6}$");
        }

        /// <summary>
        /// 居民身份证号码：18 位（校验出生日期和校验码）或 15 位（校验出生日期）
        /// </summary>
        public static bool IsIDCard(string idCard)
        {
            if (string.IsNullOrWhiteSpace(idCard))
            {
                return false;
            }
            string id = idCard.Trim().ToUpper();
            DateTime birthday;
            if (Regex.IsMatch(id, @"^[1-9]\d{5}\d{9}$"))
            {
                return DateTime.TryParseExact("19" + id.Substring(6, 6), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday);
            }
            if (!Regex.IsMatch(id, @"^[1-9]\d{16}[\dX]$")
                || !DateTime.TryParseExact(id.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday)
                || birthday > DateTime.Today)
            {
                return false;
            }
            // GB 11643 校验码
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            const string checkCodes = "10X98765432";
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += (id[i] - '0') * weights[i];
            }
            return id[17] == checkCodes[sum % 11];
        }
    }
}
