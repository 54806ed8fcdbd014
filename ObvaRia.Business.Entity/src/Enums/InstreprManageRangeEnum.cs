namespace ObvaRia.Business.Entity.Enums
{
    using System.Collections.Generic;

    /// <summary>
    /// 机构经营范围
    /// </summary>
    public class InstreprManageRangeEnum
    {
        /// <summary>
        /// 生产机构经营范围枚举
        /// </summary>
        public static readonly Dictionary<string, string> InstreprManageRangeDict = new Dictionary<string, string> 
        {
            { "01", "农、林、牧、渔业" },
            { "02", "采矿业" },
            { "03", "制造业" },
            { "04", "电力、燃气及水的生产和供应业" },
            { "05", "建筑业" },
            { "06", "交通运输、仓储和邮政业" },
            { "07", "信息传输、计算机服务和软件业" },
            { "08", "批发和零售业" },
            { "09", "住宿和餐饮业" },
            { "10", "金融业" },
            { "11", "房地产业" },
            { "12", "租赁和商务服务业" },
            { "13", "科学研究、技术服务和地质勘查业" },
            { "14", "水利、环境和公共设施管理业" },
            { "15", "居民服务和其他服务业" },
            { "16", "教育" },
            { "17", "卫生、社会保障和社会福利业" },
            { "18", "文化、体育和娱乐业" },
            { "19", "公共管理与社会组织" },
            { "20", "国际组织" }
        };     
    }
}
