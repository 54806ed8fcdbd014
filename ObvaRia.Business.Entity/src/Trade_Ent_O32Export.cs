using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    ///O32导出实体  生成交易流水文件的实体类（定存）
    /// </summary>
    public class Trade_Ent_O32Export
    {
        ///<summary>
        ///成交时间
        ///</summary>
        public string TransactionCfmDate { get; set; }

        ///<summary>
        ///订单号
        ///</summary>
        public string ShortAppSheetNo { get; set; }

        ///<summary>
        ///转换指令码；未知指令码
        ///</summary>
        public string Businesscode { get; set; }

        ///<summary>
        ///基金代码
        ///</summary>
        public string InvestProductcode { get; set; }

        ///<summary>
        ///资金账户号
        ///</summary>
        public string UnitId { get; set; }

        ///<summary>
        ///投资品种标识1：收益凭证；0：基金
        ///</summary>
        public string InvestType { get; set; }

        ///<summary>
        ///交易市场标记
        ///</summary>
        public string TradeMarketNo { get; set; }

        ///<summary>
        ///基金简称
        ///</summary>
        public string Fundcode { get; set; }

        ///<summary>
        ///成交金额
        ///</summary>
        public string ApplicationAmount { get; set; }

        ///<summary>
        ///净值
        ///</summary>
        public string Nav { get; set; }

        ///<summary>
        ///确认份额
        ///</summary>
        public string ConfirmedVol { get; set; }

        ///<summary>
        ///手续费
        ///</summary>
        public string Charge { get; set; }

        ///<summary>
        ///货币类型，RMB
        ///</summary>
        public string CurrencyType { get; set; }

        ///<summary>
        ///清算速度
        ///</summary>
        public string QsSpeed { get; set; }

        ///<summary>
        ///交易方式  ,X网上 Y电子版 W外围
        ///</summary>
        public string TradeWay { get; set; }

        ///<summary>
        ///地方债券编号
        ///</summary>
        public string DYBondNum { get; set; }

        ///<summary>
        ///收费方式 1-前端收费 2-后端收费 3-未知
        ///</summary>
        public string BalanceFee { get; set; }

        ///<summary>
        ///过户费
        ///</summary>
        public string TransferFee { get; set; }

        ///<summary>
        ///业务备注，非权益业务，需要送入WelfareData
        ///</summary>
        public string BusinessRemark { get; set; }

        ///<summary>
        ///是否是券商代理销售【Y,N】
        ///</summary>
        public string BrokerageSalesSign { get; set; }

        ///<summary>
        ///回购天数
        ///</summary>
        public string RepurchaseDays { get; set; }

        ///<summary>
        ///养老金个人账号
        ///</summary>
        public string RelationNo { get; set; }

        ///<summary>
        ///养老金对此基金交易时要传入CONTRACTNO
        ///</summary>
        public string RelationDate { get; set; }

        ///<summary>
        ///回购到期兑付金额
        ///</summary>
        public string RepurchaseDueAmount { get; set; }

        ///<summary>
        ///回购利息收益
        ///</summary>
        public string RepurchaseCoupon { get; set; }

        ///<summary>
        ///不同的清算方式是1/0/2
        ///</summary>
        public string ClearWay { get; set; }

        ///<summary>
        ///只有GV系统退回客户选择划入现金货币账户时用('Y')
        ///</summary>
        public string OurAccount { get; set; }

        ///<summary>
        ///从核心得到的清算机构
        ///</summary>
        public string ClearInstitution { get; set; }

        ///<summary>
        ///赎回利息
        ///</summary>
        public string Interest { get; set; }

        ///<summary>
        ///是否计提印花税1-是0-否
        ///</summary>
        public string IsAddTax { get; set; }

        ///<summary>
        ///印花税比例
        ///</summary>
        public string TaxPercentage { get; set; }

        ///<summary>
        ///备用字段1
        ///</summary>
        public string Classification { get; set; }
    }
}
