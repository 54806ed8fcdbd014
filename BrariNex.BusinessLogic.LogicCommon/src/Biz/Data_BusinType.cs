/*
 * Builds fixed code-to-label tables of transaction types for selection lists, creating a new
 * dictionary on each call. Every table starts with an empty-string key whose label is a
 * placeholder prompt. The three tables differ only in which transaction codes they include.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 交易类型
    /// </summary>
    public class Data_BusinType
    {
        /// <summary>
        /// Lists the two-way transfer codes 0261 and 0262 separately and has no cancellation code.
        /// </summary>
        public static Dictionary<string, string> GetData()
        {
            var businType = new Dictionary<string, string>
            { 
                {"","请选择"},
                {"022","基金申购"},
                {"024","基金赎回"},
                {"036","基金转换"},
                {"936","超级转换"},
                {"0261","基金转托管-场外转场外"},
                {"0262","基金转托管-场外转场内"},
                {"029","修改分红方式"},
                {"020","基金认购"}
            };
            return businType;
        }

        /// <summary>
        /// Uses a single 026 transfer code in place of 0261/0262, and adds 099 plus the T-prefixed
        /// codes T22 and T24.
        /// </summary>
        public static Dictionary<string, string> GetData2()
        {
            var businType = new Dictionary<string, string>
            { 
                {"","请选择"},
                {"020","基金认购"},                    
                {"022","基金申购"},
                {"024","基金赎回"},
                {"036","基金转换"},
                {"936","超级转换"},
                {"029","修改分红方式"},
                {"026","基金转托管"},
                {"099","撤单"},
                {"T22","投顾入金"},
                {"T24","投顾出金"}
            };
            return businType;
        }

        /// <summary>
        /// Narrowest table: the entries of GetData2 without 936, 099, T22 and T24.
        /// </summary>
        public static Dictionary<string, string> GetData3()
        {
            var businType = new Dictionary<string, string>
            { 
                {"","请选择"},
                {"020","基金认购"},                    
                {"022","基金申购"},
                {"024","基金赎回"},
                {"036","基金转换"},
                {"029","修改分红方式"},
                {"026","基金转托管"}
            };
            return businType;
        }
    }
}
