using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 消息中心
    /// </summary>
    [Serializable]
    [DataContract]
    public class ResMessagecenter
    {
        /// <summary>
        /// 应用访问 ID	
        /// </summary>
        [DataMember]
        public string AppID { get; set; }

        /// <summary>
        /// 标题	
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// 摘要	
        /// </summary>
        [DataMember]
        public string Summary { get; set; }

        /// <summary>
        /// 文章类型	
        /// </summary>
        [DataMember]
        public string ArtICleType { get; set; }

        /// <summary>
        /// 应用外部访问的 URL  回调(带动态 token) 	
        /// </summary>
        [DataMember]
        public string OutWebUrl { get; set; }

        /// <summary>
        /// 目标公司编号	
        /// </summary>
        [DataMember]
        public string TargetCompanyID { get; set; }

        /// <summary>
        /// 作者	
        /// </summary>
        [DataMember]
        public string Author { get; set; }

        /// <summary>
        /// 发布者	
        /// </summary>
        [DataMember]
        public string Publish { get; set; }

        /// <summary>
        /// 预留字段 1	
        /// </summary>
        [DataMember]
        public string ReservedField1 { get; set; }

        /// <summary>
        /// 预留字段 2	
        /// </summary>
        [DataMember]
        public string ReservedField2 { get; set; }

        /// <summary>
        /// 1 表示有效, 0 表示无效	
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 创建时间	
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 更新时间	
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// 消息中心消息读取状态
    /// </summary>
    [Serializable]
    [DataContract]
    public class ResMessageRecord
    {
        /// <summary>
        /// 消息唯一标识	
        /// </summary>
        [DataMember]
        public string KeyID { get; set; }
        /// <summary>
        /// 应用 ID 产生的值唯一	
        /// </summary>
        [DataMember]
        public string AppID { get; set; }
        /// <summary>
        /// 查看用户	
        /// </summary>
        [DataMember]
        public string UserNo { get; set; }
        /// <summary>
        /// 创建时间	
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
    }
}
