using System.Collections.Generic;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 投资者类型_机构客户
    /// </summary>
    public class InvestProductTypeEnum_Institution
    {
        /// <summary>
        /// 保险公司
        /// </summary>
        public const string BXGS = "0";
        /// <summary>
        /// 基金管理公司
        /// </summary>
        public const string JJGS = "1";
        /// <summary>
        /// 信托公司
        /// </summary>
        public const string XTGS = "3";
        /// <summary>
        /// 证券公司
        /// </summary>
        public const string ZQGS = "4";

        /// <summary>
        /// 其他
        /// </summary>
        public const string Others = "8";
        /// <summary>
        /// 银行
        /// </summary>
        public const string YH = "9";
        /// <summary>
        /// 私募基金管理人
        /// </summary>
        public const string SMJJ = "A";
        /// <summary>
        /// 期货公司
        /// </summary>
        public const string QHGS = "B";
        /// <summary>
        /// 基金管理公司子公司
        /// </summary>
        public const string JJZGS = "C";
        /// <summary>
        /// 证券公司子公司
        /// </summary>
        public const string ZQZGS = "D";
        /// <summary>
        /// 期货公司子公司
        /// </summary>
        public const string QHZGS = "E";
        /// <summary>
        /// 财务公司
        /// </summary>
        public const string CWGS = "F";
        /// <summary>
        /// 其他境内金融机构
        /// </summary>
        public const string QTJNJJJG = "G";

        /// <summary>
        /// 机关法人
        /// </summary>
        public const string JGFR = "H";
        /// <summary>
        /// 事业单位法人
        /// </summary>
        public const string SYDWFR = "I";
        /// <summary>
        /// 社会团体法人
        /// </summary>
        public const string SHTTFR = "J";
        /// <summary>
        /// 非金融机构企业法人
        /// </summary>
        public const string FJJQYFR = "K";
        /// <summary>
        /// 非金融类非法人机构
        /// </summary>
        public const string FJJFFRJG = "L";

        /// <summary>
        /// 境外代理人
        /// </summary>
        public const string JWDLR = "M";
        /// <summary>
        /// 境外金融机构
        /// </summary>
        public const string JWJJJG = "N";
        /// <summary>
        /// 外国战略投资者
        /// </summary>
        public const string WGZLTZ = "P";
        /// <summary>
        /// 境外非金融机构
        /// </summary>
        public const string JWFJJJG = "Q";

        /// <summary>
        /// 获得展示字段
        /// </summary>
        /// <param name="enumValue">枚举值</param>
        /// <returns>展示字段</returns>
        public static string GetEnumDisplayName(string enumValue)
        {
            // A new dictionary is built on every call. Each label starts with its own code, for
            // example "A" gives "A-私募基金管理人".
            Dictionary<string, string> dic = new Dictionary<string, string> 
            {
                {"0","0-保险公司"},
                {"1","1-基金管理公司"},
                {"3","3-信托公司"},
                {"4","4-证券公司"},
                {"8","8-其他"},
                {"9","9-银行"},
                {"A","A-私募基金管理人"},
                {"B","B-期货公司"},
                {"C","C-基金管理公司子公司"},
                {"D","D-证券公司子公司"},
                {"E","E-期货公司子公司"},
                {"F","F-财务公司"},
                {"G","G-其他境内金融机构"},
                {"H","H-机关法人"},
                {"I","I-事业单位法人"},
                {"J","J-社会团体法人"},
                {"K","K-非金融机构企业法人"},
                {"L","L-非金融类非法人机构"},
                {"M","M-境外代理人"},
                {"N","N-境外金融机构"},
                {"P","P-外国战略投资者"},
                {"Q","Q-境外非金融机构"}
            };

            string value = string.Empty; //返回值
            // TryGetValue throws on a null key, so enumValue must not be null.
            if (dic.TryGetValue(enumValue, out value))
            {
                return value;
            }

            // An unmatched code is returned unchanged. Codes 2, 5, 6, 7 and O are not in the
            // table.
            return enumValue; //要是无法匹配则返回传入值
        }
    }
}
