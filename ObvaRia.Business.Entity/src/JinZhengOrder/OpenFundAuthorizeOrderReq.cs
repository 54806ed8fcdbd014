using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.JinZhengOrder
{
    /// <summary>
    /// The outer type declares no members of its own, so serializing an instance of it carries no
    /// data; the payload is in the nested type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OpenFundAuthorizeOrderReq
    {

        /// <summary>
        /// The nested OpenFundAuthorizeOrderReq.OpenFundOrderInfoReq is a different type from the
        /// top-level OpenFundOrderInfoReq in this namespace. It repeats the g_ header fields and
        /// adds the order fields: fund, project, combination, market, stock, direction, quantity,
        /// file path and name, and remark. Inside the outer class the short name resolves to this
        /// nested type, and elsewhere to the top-level one, so qualify the name where both are in
        /// reach. Every member is a string, orderqty included, so numbers and codes travel as text
        /// and callers format and parse them.
        /// </summary>
        [Serializable]
        [DataContract]
        public class OpenFundOrderInfoReq{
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
            /// 后返回服务类型
            /// </summary>
            [DataMember]
            public string serverid { get; set; }
            /// <summary>
            /// 业务申请单序号
            /// </summary>
            [DataMember]
            public string instrsno { get; set; }
            /// <summary>
            /// 业务申请单序号_修改前
            /// </summary>
            [DataMember]
            public string instrsno_modi { get; set; }
            /// <summary>
            /// 基金代码
            /// </summary>
            [DataMember]
            public string fundid { get; set; }
            /// <summary>
            /// 项目编号
            /// </summary>
            [DataMember]
            public string projectid { get; set; }
            /// <summary>
            /// 组合代码
            /// </summary>
            [DataMember]
            public string combid { get; set; }
            /// <summary>
            /// 市场代码
            /// </summary>
            [DataMember]
            public string market { get; set; }
            /// <summary>
            /// 股票代码
            /// </summary>
            [DataMember]
            public string stkcode { get; set; }
            /// <summary>
            /// 买卖方向
            /// </summary>
            [DataMember]
            public string bsflag { get; set; }
            /// <summary>
            /// 申报数量
            /// </summary>
            [DataMember]
            public string orderqty { get; set; }
            /// <summary>
            /// 货款方式
            /// </summary>
            [DataMember]
            public string massredemption { get; set; }
            /// <summary>
            /// 是否为直销涉及到基金申购/赎回时必须录入本项，是本公司的直销请选择：是，否则选择：否，该项只针对2004年10月23日颁布的tfinafunddirect表中包含的“本公司基金”，其他基金不需要填写此项，默认为：否
            /// </summary>
            [DataMember]
            public string is_direct { get; set; }
            /// <summary>
            /// 客户经理编码
            /// </summary>
            [DataMember]
            public string agent_code { get; set; }
            /// <summary>
            /// 路径
            /// </summary>
            [DataMember]
            public string filepath { get; set; }
            /// <summary>
            /// 文件名
            /// </summary>
            [DataMember]
            public string filename { get; set; }
            /// <summary>
            /// 委托摘要
            /// </summary>
            [DataMember]
            public string remark { get; set; }
        }
    }
}
