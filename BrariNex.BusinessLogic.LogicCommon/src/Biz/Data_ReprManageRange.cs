/*
 * Supplies the investor vocation list as text/value pairs, loaded from the public info service's
 * "Vocation" enum type and cached in a static list. GetData fills the cache on first use and can
 * strip the blank entry. GetTextByValue only reads the cache, so it finds nothing until GetData
 * has loaded it. Missing keys give an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.Utility;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 投资人职业数据
    /// </summary>
    public class Data_ReprManageRange
    {
        /// <summary>
        /// Shared cache; GetData returns this same list when the blank entry is kept, so changes a
        /// caller makes to it persist.
        /// </summary>
        private static List<TextValue> data = new List<TextValue>();
        /// <summary>
        /// 获取基础数据
        /// </summary>
        /// <param name="isHasEmpty">是否包含空行</param>
        public static List<TextValue> GetData(bool isHasEmpty = true)
        {
            // A failed load leaves the cache empty, so the next call tries the service again.
            if (data.Count == 0)
            {
                data = GetVocationList();
            }
            if (!isHasEmpty)
            {
                return data.Where(p => !string.IsNullOrEmpty(p.Value)).ToList();
            }
            return data;
        }
        /// <summary>
        /// 根据key 获取 text
        /// </summary>
        public static string GetTextByValue(string key)
        {
            TextValue item = data.FirstOrDefault(p => p.Value == key);
            if (item != null)
            {
                return item.Text;
            }
            return "";
        }
        /// <summary>
        /// 加载 职业 数据
        /// </summary>
        private static List<TextValue> GetVocationList()
        {
            List<TextValue> list = new List<TextValue>();
            string methodName = "Data_ReprManageRange.GetVocationList";
            try
            {
                var response = BaseBiz._iPublicInfo.GetEnumTypeByType("Vocation");
                if (response != null && response.Succeed && response.Result != null)
                {
                    // A blank pair goes first, ahead of the entries sorted by Sortval; this is the
                    // row GetData drops when isHasEmpty is false.
                    list.Add(new TextValue()
                    {
                        Value = "",
                        Text = ""
                    });
                    foreach (var item in response.Result.OrderBy(p => p.Sortval))
                    {
                        list.Add(new TextValue()
                        {
                            Value = item.EnumDataValue,
                            Text = item.EnumDataName
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // If the call throws after some entries were added, the partial list is still
                // returned and cached.
                BraleVo.LogManager.LogTrigger.WriteErrorLog(methodName, ex);
                ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
            }
            return list;
        }
    }
}
