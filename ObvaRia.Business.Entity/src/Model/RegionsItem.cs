/*
 * Pairs the list of open regions with the time that list was last updated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 开放省市信息
    /// </summary>
    public class RegionsItem
    {
        /// <summary>
        /// 省市信息列表
        /// </summary>
        public List<RegionsInfo> RegionsList { get; set; }
        /// <summary>
        /// Reads DateTime.MinValue when never set.
        /// </summary>
        public DateTime LastUpdateTime { get; set; }
    }
}
