using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.JinZhengOrder
{
    /// <summary>
    /// One match record from the back office's delivery data. It has no access modifier, so it is
    /// internal to this assembly. Every member is a string, including dates, times, quantities,
    /// prices and amounts, so parsing and rounding are left to the caller. The members ending in
    /// _in describe the transfer-in side (fund, project, combination, seat, market, stock)
    /// alongside the base fields of the same names. matchgroup, mergeflag, mergesum and
    /// mergesumtarget describe merged matching.
    /// </summary>
    class OpenFundDeliveryInfoRes
    {
        /// <summary>
        /// 成交日期
        /// </summary>
        [DataMember]
        public string matchdate { get; set; }
        /// <summary>
        /// 成交时间
        /// </summary>
        [DataMember]
        public string matchtime { get; set; }
        /// <summary>
        /// 成交编号
        /// </summary>
        [DataMember]
        public string matchsno { get; set; }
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
        /// 席位代码
        /// </summary>
        [DataMember]
        public string secuid { get; set; }
        /// <summary>
        /// 席位
        /// </summary>
        [DataMember]
        public string seat { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string busitype { get; set; }
        /// <summary>
        /// 买卖方向
        /// </summary>
        [DataMember]
        public string bsflag { get; set; }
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
        /// 股票ID
        /// </summary>
        [DataMember]
        public string stkid { get; set; }
        /// <summary>
        /// 股票类型
        /// </summary>
        [DataMember]
        public string stktype { get; set; }
        /// <summary>
        /// 转让方向
        /// </summary>
        [DataMember]
        public string transferdirection { get; set; }
        /// <summary>
        /// 报单数量
        /// </summary>
        [DataMember]
        public string orderqty { get; set; }
        /// <summary>
        /// 报单金额
        /// </summary>
        [DataMember]
        public string orderamt { get; set; }
        /// <summary>
        /// 报单价格
        /// </summary>
        [DataMember]
        public string orderprice { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        [DataMember]
        public string matchqty { get; set; }
        /// <summary>
        /// 成交价格
        /// </summary>
        [DataMember]
        public string matchprice { get; set; }
        /// <summary>
        /// 成交金额
        /// </summary>
        [DataMember]
        public string matchamt { get; set; }
        /// <summary>
        /// 清算金额
        /// </summary>
        [DataMember]
        public string paydealline { get; set; }
        /// <summary>
        /// 货款方式
        /// </summary>
        [DataMember]
        public string massredemption { get; set; }
        /// <summary>
        /// 调入基金
        /// </summary>
        [DataMember]
        public string fundid_in { get; set; }
        /// <summary>
        /// 调入项目编号
        /// </summary>
        [DataMember]
        public string projectid_in { get; set; }
        /// <summary>
        /// 调入组合代码
        /// </summary>
        [DataMember]
        public string combid_in { get; set; }
        /// <summary>
        /// 调入席位代码
        /// </summary>
        [DataMember]
        public string secuid_in { get; set; }
        /// <summary>
        /// 调入市场代码
        /// </summary>
        [DataMember]
        public string market_in { get; set; }
        /// <summary>
        /// 调入股票ID
        /// </summary>
        [DataMember]
        public string stkid_in { get; set; }
        /// <summary>
        /// 对方交易席位
        /// </summary>
        [DataMember]
        public string seat_rival { get; set; }
        /// <summary>
        /// 会员代码
        /// </summary>
        [DataMember]
        public string reorg_in { get; set; }
        /// <summary>
        /// 额外费用
        /// </summary>
        [DataMember]
        public string fee { get; set; }
        /// <summary>
        /// 成交标志
        /// </summary>
        [DataMember]
        public string dealstatus { get; set; }
        /// <summary>
        /// 内部委托日期
        /// </summary>
        [DataMember]
        public string orderdate { get; set; }
        /// <summary>
        /// 内部委托时间
        /// </summary>
        [DataMember]
        public string ordertime { get; set; }
        /// <summary>
        /// 内部委托编号
        /// </summary>
        [DataMember]
        public string ordersno { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [DataMember]
        public string operid { get; set; }
        /// <summary>
        /// 申报结果
        /// </summary>
        [DataMember]
        public string externstatus { get; set; }
        /// <summary>
        /// 申请来源
        /// </summary>
        [DataMember]
        public string matchsource { get; set; }
        /// <summary>
        /// 登记机构
        /// </summary>
        [DataMember]
        public string regorg { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string remark { get; set; }
        /// <summary>
        /// 撤单标志
        /// </summary>
        [DataMember]
        public string cancelflag { get; set; }
        /// <summary>
        /// 合并匹配标志
        /// </summary>
        [DataMember]
        public string mergeflag { get; set; }
        /// <summary>
        /// 合并标志
        /// </summary>
        [DataMember]
        public string mergesum { get; set; }
        /// <summary>
        /// 合并标志目标成交数
        /// </summary>
        [DataMember]
        public string mergesumtarget { get; set; }

        /// <summary>
        /// 估成交组号
        /// </summary>
        [DataMember]
        public string matchgroup { get; set; }
    }
}
