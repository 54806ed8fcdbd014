namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// An export row for the YSS format. The number in each comment gives the field order, and E or
    /// F marks how the field is classed in that layout.
    /// </summary>
    public class Trade_Ent_YSS4Export
    {

        /// <summary>
        /// 确认金额 5 F 确认金额
        /// </summary>
        public string ApplicationAmount { get; set; }

        /// <summary>
        /// 确认份额 6 F 确认份额
        /// </summary>
        public string ApplicationVol { get; set; }

        /// <summary>
        /// 业务名称 7 F 中文
        /// </summary>
        public string BusinessName { get; set; }

        /// <summary>
        /// 费用 8 F 确认费用
        /// </summary>
        public string Charge { get; set; }

        /// <summary>
        /// 收益分配方式 9 F 分红方式
        /// </summary>
        public string Classification { get; set; }

        /// <summary>
        /// 清算金额 10 F 目前同确认金额
        /// </summary>
        public string ClearApplicationAmount { get; set; }

        /// <summary>
        /// 目标基金 11 F
        /// </summary>
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 目标基金简称 12 F
        /// </summary>
        public string CodeOfTargetFundName { get; set; }

        /// <summary>
        /// 确认编号 13 F ETrade订单编号，赎回时生成手工需录入
        /// </summary>
        public string ExecuteCfmNo { get; set; }

        /// <summary>
        /// 基金代码 14 E
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金简称 15 F
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 交易类型 16 F 6、转换转出 ，18、非交易-购入及转入，19、非交易-赎回及转出
        /// </summary>
        public string InvestType { get; set; }

        /// <summary>
        /// 组合产品基金代码 17 F
        /// </summary>
        public string ProductFundCode { get; set; }

        /// <summary>
        /// 组合产品名称 18 F 委托组合的名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 交易日期 19 E
        /// </summary>
        public string TransactionDate { get; set; }

        /// <summary>
        /// 组合单元代码 20 F
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// 组合单元名称 21 F
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 再投方式 22 F
        /// </summary>
        public string WanIncomeMethod { get; set; }

        /// <summary>
        /// 原收益分配方式 23 F 确认分红的原份额文件中的分红方式
        /// </summary>
        public string OriClassification { get; set; }

        /// <summary>
        /// 原交易日期 24 F 确认分红的原份额文件中的原交易日期
        /// </summary>
        public string OriTransactionDate { get; set; }

        /// <summary>
        /// 业务申请类型 25 F 查看ETrade业务申请类型
        /// </summary>
        public string BusinessCode { get; set; }

        /// <summary>
        /// 结算日期 26 F 根据交易确认里的划款状态进行填充
        /// </summary>
        public string SettlementDate { get; set; }

        /// <summary>
        /// 结算金额 27 F 根据交易确认里的划款状态进行填充
        /// </summary>
        public string SettlementAmount { get; set; }

        /// <summary>
        /// 清算份额 28 F 目前同确认份额
        /// </summary>
        public string EquityAmount { get; set; }

        /// <summary>
        /// 转换转出的基金代码
        /// </summary>
        public string OriExtProductCode { get; set; }

        /// <summary>
        /// 确认净值、转出确认净值
        /// </summary>
        public string CfmNav { get; set; }
    }
}
