/*
 * Returns a new list of product status display labels on each call, with the 请选择 placeholder at
 * index 0, so the status labels start at index 1. Nothing here ties an index to a status code.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using BraleVo.LogManager;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_ProductStatusDisplay
    {
        public static List<string> GetData()
        {
            return new List<string>()
            {
                "请选择",
                "FISP处理中",
                "待复核",
                "无需复核",
                "申请修改中",
                "复核成功",
                "复核失败",
                "审核成功",
                "审核失败",
                "待销售机构确认",
                "销售机构不通过",
                "正常",
                "确认成功",
                "确认失败"
            };
        }
    }
}
