using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.JinZhengOrder
{
    /// <summary>
    /// Delivery query request: the same g_ header fields as the order requests, plus busidate. It
    /// has no access modifier, so it is internal to this assembly. Every member is a string, so
    /// busidate travels as text in whatever format the back end expects.
    /// </summary>
    class OpenFundDeliveryInfoReq
    {
        /// <summary>
        /// 系统ID
        /// </summary>
        [DataMember]
        public string g_sysid { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        [DataMember]
        public string g_menuid { get; set; }
        /// <summary>
        /// 功能ID
        /// </summary>
        [DataMember]
        public string g_funcid { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        [DataMember]
        public string g_userid { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        public string g_userpwd { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        [DataMember]
        public string g_userway { get; set; }
        /// <summary>
        /// 机器名称
        /// </summary>
        [DataMember]
        public string g_stationaddr { get; set; }
        /// <summary>
        /// 授权复核员
        /// </summary>
        [DataMember]
        public string g_chkuserid { get; set; }
        /// <summary>
        /// 1:人工2:自动
        /// </summary>
        [DataMember]
        public string g_checksno { get; set; }
        /// <summary>
        /// 1：简单2：完整3：错误4：提示5：无校验
        /// </summary>
        [DataMember]
        public string g_confirmaction { get; set; }
        /// <summary>
        /// 1：完美2：强3：弱4：检测
        /// </summary>
        [DataMember]
        public string g_confirmlevel { get; set; }
        /// <summary>
        /// 上级服务编号 后端返回
        /// </summary>
        [DataMember]
        public string g_sessionid { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember]
        public string g_logindate { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public string g_loginsno { get; set; }
        /// <summary>
        /// 业务日期（未指定时缺省为当前日期）
        /// </summary>
        [DataMember]
        public string busidate { get; set; }
    }
}
