using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// BeginRisk and EndRisk are strings. Any range check on them compares text unless the caller
    /// parses them first. Sort orders strategies within the scene.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_Scene
    {
        ///<summary>
        ///场景ID
        ///</summary>
        [DataMember]
        public int SceneId { get; set; }

        ///<summary>
        ///投顾ID
        ///</summary>
        [DataMember]
        public string InvestConsultId { get; set; }

        /// <summary>
        ///场景名称
        ///</summary>
        [DataMember]
        public string SceneName { get; set; }

        /// <summary>
        ///开始风险
        ///</summary>
        [DataMember]
        public string BeginRisk { get; set; }

        /// <summary>
        ///结束风险
        ///</summary>
        [DataMember]
        public string EndRisk { get; set; }

        /// <summary>
        ///交易方式
        ///</summary>
        [DataMember]
        public string ICtType { get; set; }

        /// <summary>
        ///持有周期限制
        ///</summary>
        [DataMember]
        public string HoldLimit { get; set; }

        ///<summary>
        ///场景简介
        ///</summary>
        [DataMember]
        public string SceneResume { get; set; }

        ///<summary>
        ///保留
        ///</summary>
        [DataMember]
        public string Reserve1 { get; set; }

        ///<summary>
        ///保留
        ///</summary>
        [DataMember]
        public string Reserve2 { get; set; }

        ///<summary>
        ///保留
        ///</summary>
        [DataMember]
        public string Reserve3 { get; set; }

        ///<summary>
        ///保留
        ///</summary>
        [DataMember]
        public string Reserve4 { get; set; }

        ///<summary>
        ///主标题
        ///</summary>
        [DataMember]
        public string Key_Title { get; set; }

        ///<summary>
        ///副标题
        ///</summary>
        [DataMember]
        public string SubTitle { get; set; }

        ///<summary>
        ///是否有效 1 有效，0 无效
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 场景下的策略排序
        /// </summary>
        [DataMember]
        public int Sort { get; set; }
    }
}
