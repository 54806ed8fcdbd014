/*
 * Two data-contract classes for an order exchange. OpenFundOrderInfoReq carries only session and
 * operator header fields (the g_ prefix). OpenFundOrderInfoRes carries one order instruction
 * record. Both classes are marked [Serializable] and [DataContract], so DataContractSerializer
 * writes only the properties marked [DataMember]; here every property is marked. There are no
 * methods, and nothing checks which fields are filled. Every value, including quantities and
 * amounts, is a string, so callers parse and format them on their own.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.JinZhengOrder
{
    /// <summary>
    /// OpenFundAuthorizeOrderReq also has a nested class with this simple name, in the same
    /// namespace. The nested one adds order fields such as fundid and orderqty; this one stops at
    /// the header fields, so a reference must be qualified to reach the nested type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OpenFundOrderInfoReq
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
        /// The same-named field in the nested request class is documented as code 1 or 2; here any
        /// string passes through unchecked.
        /// </summary>
        [DataMember]
        public string g_checksno { get; set; }
        /// <summary>
        /// The same-named field elsewhere is documented as a numeric code from 1 to 5; it is stored
        /// as text.
        /// </summary>
        [DataMember]
        public string g_confirmaction { get; set; }
        /// <summary>
        /// The same-named field elsewhere is documented as a code from 1 to 4; it is stored as
        /// text.
        /// </summary>
        [DataMember]
        public string g_confirmlevel { get; set; }
        /// <summary>
        /// The same-named field elsewhere is documented as filled in by the backend, not by the
        /// caller.
        /// </summary>
        [DataMember]
        public string g_sessionid { get; set; }
        /// <summary>
        /// 操作日期
        /// </summary>
        [DataMember]
        public string g_logindate { get; set; }
        /// <summary>
        /// Pairs with g_logindate; both are plain strings, so their format is set entirely by
        /// whoever fills them.
        /// </summary>
        [DataMember]
        public string g_loginsno { get; set; }
    }

    /// <summary>
    /// One order instruction record. Its code fields match those of the request classes, plus
    /// display names for the fund, project and combination.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OpenFundOrderInfoRes
    {
        /// <summary>
        /// Mirrors serverid in the nested request class, where it is documented as returned by the
        /// backend.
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
        /// 基金名称
        /// </summary>
        [DataMember]
        public string fundname { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        [DataMember]
        public string projectid { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [DataMember]
        public string projectname { get; set; }
        /// <summary>
        /// 组合代码
        /// </summary>
        [DataMember]
        public string combid { get; set; }
        /// <summary>
        /// 组合名称
        /// </summary>
        [DataMember]
        public string combname { get; set; }
        /// <summary>
        /// Account number and name, sent as strings like the other identifiers.
        /// </summary>
        [DataMember]
        public string fundacct { get; set; }
        [DataMember]
        public string fundacctname { get; set; }
        /// <summary>
        /// 席位代码
        /// </summary>
        [DataMember]
        public string secuid { get; set; }
        /// <summary>
        /// 股票ID
        /// </summary>
        [DataMember]
        public string stkid { get; set; }
        /// <summary>
        /// Kept as an unparsed string.
        /// </summary>
        [DataMember]
        public string directopername { get; set; }
        /// <summary>
        /// Kept as an unparsed string.
        /// </summary>
        [DataMember]
        public string orderoperid { get; set; }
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
        /// Quantity arrives as text; callers must parse it and handle a null or empty value
        /// themselves.
        /// </summary>
        [DataMember]
        public string instrqty { get; set; }
        /// <summary>
        /// Flag and status values are free strings with no enum behind them in this class.
        /// </summary>
        [DataMember]
        public string lockflag { get; set; }
        [DataMember]
        public string instrstatus { get; set; }
        [DataMember]
        public string ordstatus { get; set; }
        /// <summary>
        /// Totals are strings, so summing or comparing them needs an explicit decimal parse first.
        /// </summary>
        [DataMember]
        public string totalorderqty { get; set; }
        [DataMember]
        public string totalorderamt { get; set; }
        [DataMember]
        public string otherstkid { get; set; }
        [DataMember]
        public string otherstkcode { get; set; }
        [DataMember]
        public string exceedflag { get; set; }
        /// <summary>
        /// Kept as a string like the other date-like fields, with no format enforced.
        /// </summary>
        [DataMember]
        public string payupdate { get; set; }
    }
}
