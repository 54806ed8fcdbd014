using System.Collections.Generic;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 投资者类型_产品
    /// </summary>
    public class InvestProductTypeEnum_Product
    {
        /// <summary>
        /// 企业年金及职业年金
        /// </summary>
        public const string QYNJ = "6";

        /// <summary>
        /// 其他
        /// </summary>
        public const string Others = "8";

        /// <summary>
        /// 开放式公募基金产品
        /// </summary>
        public const string KFGMJJ = "9";

        /// <summary>
        /// 封闭式公募基金产品
        /// </summary>
        public const string FBGMJJ = "A";

        /// <summary>
        /// 银行理财产品
        /// </summary>
        public const string YHLC = "B";

        /// <summary>
        /// 信托计划
        /// </summary>
        public const string XTJH = "C";

        /// <summary>
        /// 基金公司专户
        /// </summary>
        public const string JJZH = "D";

        /// <summary>
        /// 基金子公司产品
        /// </summary>
        public const string JJZGS = "E";

        /// <summary>
        /// 保险产品
        /// </summary>
        public const string BX = "F";

        /// <summary>
        /// 保险公司及其子公司的资产管理计划
        /// </summary>
        public const string BXZG = "G";

        /// <summary>
        /// 证券公司集合理财产品（含证券公司大集合）
        /// </summary>
        public const string ZQJHLC = "H";

        /// <summary>
        /// 证券公司专项资管计划
        /// </summary>
        public const string ZQZXZG = "I";

        /// <summary>
        /// 证券公司定向资管计划
        /// </summary>
        public const string ZQDXZG = "J";

        /// <summary>
        /// 期货公司及其子公司的资产管理计划
        /// </summary>
        public const string QHZG = "K";

        /// <summary>
        /// 私募投资基金
        /// </summary>
        public const string SMJJ = "L";

        /// <summary>
        /// 政府引导基金
        /// </summary>
        public const string ZFJJ = "M";

        /// <summary>
        /// 全国社保基金
        /// </summary>
        public const string QGSBJJ = "N";

        /// <summary>
        /// 地方社保基金
        /// </summary>
        public const string DFSBJJ = "P";

        /// <summary>
        /// 基本养老保险
        /// </summary>
        public const string JBYLBX = "Q";

        /// <summary>
        /// 养老金产品
        /// </summary>
        public const string YLJ = "R";

        /// <summary>
        /// 境外资金（QFII）
        /// </summary>
        public const string QFII = "S";

        /// <summary>
        /// 境外资金（R-QFII）
        /// </summary>
        public const string RQFII = "T";

        /// <summary>
        /// 其它境外资金
        /// </summary>
        public const string QTQFII = "U";

        /// <summary>
        /// 社会公益基金（慈善基金、捐赠基金等
        /// </summary>
        public const string SHGYJJ = "V";

        /// <summary>
        /// 获得展示字段
        /// </summary>
        /// <param name="enumValue">枚举值</param>
        /// <returns>展示字段</returns>
        public static string GetEnumDisplayName(string enumValue)
        {
            // The entries are in no particular order. The lookup is by key only, so order has no
            // effect.
            Dictionary<string, string> dic = new Dictionary<string, string> 
            {
                {"F","F-保险产品"},
                {"G","G-保险公司及其子公司的资产管理计划"},
                {"P","P-地方社保基金"},
                {"A","A-封闭式公募基金产品"},
                {"Q","Q-基本养老保险"},
                {"E","E-基金子公司产品"},
                {"D","D-基金公司专户"},
                {"9","9-开放式公募基金产品"},
                {"8","8-其他"},
                {"S","S-境外资金（QFII）"},
                {"N","N-全国社保基金"},
                {"K","K-期货公司及其子公司的资产管理计划"},
                {"U","U-其它境外资金"},
                {"6","6-企业年金及职业年金"},
                {"T","T-境外资金（RQFII）"},
                {"V","V-社会公益基金（慈善基金、捐赠基金等）"},
                {"L","L-私募投资基金"},
                {"C","C-信托计划"},
                {"B","B-银行理财产品"},
                {"R","R-养老金产品"},
                {"M","M-政府引导基金"},
                {"J","J-证券公司定向资管计划"},
                {"H","H-证券公司集合理财产品（含证券公司大集合）"},
                {"I","I-证券公司专项资管计划"}
            };

            string value = string.Empty; //返回值
            // A null enumValue throws here. Codes such as "0" or "1", which are valid for other
            // investor classes, fall through unchanged.
            if (dic.TryGetValue(enumValue, out value))
            {
                return value;
            }

            // The input is echoed back when it does not match. The label for "T" shows "RQFII"
            // while the member summary says "R-QFII".
            return enumValue; //要是无法匹配则返回传入值
        }
    }
}
