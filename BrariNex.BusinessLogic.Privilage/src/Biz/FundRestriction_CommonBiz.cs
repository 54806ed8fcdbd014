/*
 * Supports a transfer (shuttle box) control and text wrapping. One method narrows funds by
 * optional parent lists and removes the selected codes. Another rebuilds the selected side in
 * selection order. A third splits a string into lines by its estimated width. The methods share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;

namespace BrariNex.BusinessLogic.Privilage.Biz
{
    public static class FundRestriction_CommonBiz
    {
        /// <summary>
        /// 获取穿梭框控件左边的数据
        /// </summary>
        /// <param name="fundLites">基金账户信息</param>
        /// <param name="targetFundList">选中基金列表</param>
        /// <param name="parentFundListArr">父级选中基金信息，可多个</param>
        /// <returns></returns>
        public static List<FundLite> GetDisplayFundLitesLeft( List<FundLite> fundLites,List<string> targetFundList,params List<string>[] parentFundListArr)
        {
            //首先找所有的基金账户信息
            if (null != parentFundListArr && 0 != parentFundListArr.Length)
            {
                // Each non-empty parent list filters what the previous one kept, so a fund
                // survives only if its code is in every non-empty parent list. Null or empty
                // parent lists are ignored.
                foreach (List<string> parentFundList in parentFundListArr)
                {
                    if (null != parentFundList && parentFundList.Count > 0)
                    {
                        fundLites = fundLites.FindAll(p => parentFundList.Contains(p.FundCode));
                    }
                }
            }
            //再找选中的基金列表
            return fundLites.FindAll(p => !(targetFundList.Exists(q => q == p.FundCode)));
        }

        /// <summary>
        /// 获取穿梭框控件右边的数据
        /// </summary>
        /// <param name="fundLites"></param>
        /// <param name="targetFundList"></param>
        /// <returns></returns>
        public static List<FundLite> GetDisplayFundLitesRight(List<FundLite> fundLites, List<string> targetFundList)
        {
            //返回值
            List<FundLite> oTargetFundList = new List<FundLite>();
            //有序展示基金银行控件右边数据
            if (null != targetFundList && targetFundList.Count > 0)
            {
                foreach (string fundCode in targetFundList)
                {
                    FundLite fundLite = fundLites.FirstOrDefault(p => p.FundCode == fundCode);
                    // A code with no matching fund still appears, as a placeholder with an empty
                    // name, so every selected code keeps its given order. A repeated code gives a
                    // repeated entry.
                    oTargetFundList.Add(null != fundLite ? fundLite : new FundLite { FundCode = fundCode, FundName = string.Empty });
                }
            }
            return oTargetFundList;
        }
        /// <summary>
        /// 根据传入的值按照有效的距离分为多行
        /// </summary>
        /// <param name="str">要分行的字符串</param>
        /// <param name="fontSize">字体大小</param>
        /// <param name="panelWidth">所在限制框的长度</param>
        /// <returns></returns>
        public static string GetDisplayText(string str, float fontSize, int panelWidth)
        {
            List<string> textLst = new List<string>();
            //控件宽度的70%
            double controlWidth = 0.7 * panelWidth;

            //控件原始长度
            float strLenth = str.Length * fontSize;
            float strDis = strLenth;
            // count rises until one part of the string fits 70% of the panel. For example, 10
            // characters at size 12 in a 100-wide panel give 120 > 70, then 60, so strDis becomes
            // 60. A panel width of zero or less skips the loop and keeps the text on one line.
            int count = 1;
            //计算截取长度
            while (controlWidth > 0 && strDis > controlWidth)
            {
                count++;
                strDis = strLenth / count;
            }

            string text = string.Empty;
            foreach (var item in str)
            {
                //计算比较，如果截取长度段大于超出预定的长度则另起一行
                if (text.Length * fontSize >= strDis)
                {
                    // A line closes once its estimated width reaches strDis, before the next
                    // character is added, so the example above yields two 5-character lines.
                    textLst.Add(text);
                    text = string.Empty;
                }
                text += item;
            }
            if (!string.IsNullOrEmpty(text))
            {
                textLst.Add(text);
            }
            return string.Join("\r\n", textLst);
        }
    }
}
