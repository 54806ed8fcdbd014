/*
 * Loads the flat region list from the regions service, links it into a province-city-district tree
 * by ParentId and keeps the top-level list in a static field for later calls. The lock covers only
 * the cache check and the swap. The fetch and the tree building run outside it, and every caller
 * receives the same list object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    /// <summary>
    /// 省市区数据字典（向服务端取一次后缓存在本进程）
    /// </summary>
    public class ProvincesCitiesBiz
    {
        private static List<RegionsDataInfo> _provinces;

        private static readonly object _lock = new object();

        /// <summary>
        /// 取省市区树（顶层为省，ChildInfoList 为下级）；isRefresh 为 true 或尚未取到时向服务端查询。
        /// 出错时返回已有的缓存（可能为空列表）
        /// </summary>
        public static List<RegionsDataInfo> GetProvincesCitiesAreas(bool isRefresh)
        {
            lock (_lock)
            {
                // A refresh bypasses the cache but does not clear it, so a failed refresh still
                // returns the previous tree at the end.
                if (!isRefresh && _provinces != null)
                {
                    return _provinces;
                }
            }
            LogTrigger log = null;
            string funname = "ProvincesCitiesBiz.GetProvincesCitiesAreas";
            try
            {
                log = new LogTrigger(funname, isRefresh);
                var resultInfo = BaseBiz._iRegionsContract.GetRegionsList();
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    // 按 Sort 排序后用 ParentId 连成树，ParentId 找不到上级的为顶层
                    var nodes = resultInfo.Result.OrderBy(p => p.Sort).Select(p => new RegionsDataInfo()
                    {
                        Id = p.Id,
                        AreaCode = p.AreaCode,
                        AreaName = p.AreaName,
                        ParentId = p.ParentId,
                        Area = p.Area,
                        AreaFlag = p.AreaFlag,
                        PostCode = p.PostCode,
                        Remake = p.Remake,
                        Sort = p.Sort,
                        ChildInfoList = new List<RegionsDataInfo>()
                    }).ToList();
                    // Grouping by Id keeps the first node of each duplicate Id as the parent
                    // target, so ToDictionary cannot throw on a repeated key. The later duplicates
                    // are still placed in the tree as nodes.
                    var byId = nodes.GroupBy(p => p.Id).ToDictionary(g => g.Key, g => g.First());
                    var provinces = new List<RegionsDataInfo>();
                    foreach (var node in nodes)
                    {
                        RegionsDataInfo parent;
                        // A node that names itself as parent becomes top level instead of its own
                        // child. Example: Id 1 with ParentId 0 and Id 2 with ParentId 1 give one
                        // province, 1, which holds 2 as its child, in Sort order.
                        if (node.ParentId != node.Id && byId.TryGetValue(node.ParentId, out parent))
                        {
                            node.ParentInfo = parent;
                            parent.ChildInfoList.Add(node);
                        }
                        else
                        {
                            provinces.Add(node);
                        }
                    }
                    lock (_lock)
                    {
                        _provinces = provinces;
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(funname, ex, isRefresh);
            }
            finally
            {
                if (log != null)
                {
                    log.WriteInfoLog(_provinces == null ? 0 : _provinces.Count);
                }
            }
            // The result is never null: before the first successful fetch it is a new empty list,
            // which is not cached.
            return _provinces ?? new List<RegionsDataInfo>();
        }
    }
}
