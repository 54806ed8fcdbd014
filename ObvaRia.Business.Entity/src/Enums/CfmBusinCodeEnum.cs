using System;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 确认业务类型
    /// </summary>
    public class CfmBusinCodeEnum
    {
        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmRg
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmRg")]
        public const string TradeRg = "120";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmSg
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmSg")]
        public const string TradeSg = "122";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmDesg
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmDesg")]
        public const string TradeDesg = "139";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmSh
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmSh")]
        public const string TradeSh = "124";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmFundChange
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmFundChange")]
        public const string TradeFundChange = "136";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmZtgc
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmZtgc")]
        public const string TradeZtgc = "126";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmZtgr
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmZtgr")]
        public const string TradeZtgr = "127";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmZtg
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmZtg")]
        public const string TradeZtg = "128";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmDivMethod
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmDivMethod")]
        public const string TradeChangeDivMethod = "129";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmFobiddenUp
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmFobiddenUp")]
        public const string TradeFobiddenUp = "144";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmFobiddenDown
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmFobiddenDown")]
        public const string TradeFobiddenDown = "145";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmFobiddenSh
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmFobiddenSh")]
        public const string TradeFobiddenSh = "142";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmDividend
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmDividend")]
        public const string TradeDiv = "143";

        /// <summary>
        /// 该字段已经废弃，请使用CfmBusinCodeEnum.CfmRgResult
        /// </summary>
        [Obsolete("该字段已经废弃，请使用CfmBusinCodeEnum.CfmRgResult")]
        public const string TradeRgResult = "130";

        /// <summary>
        /// 申购确认
        /// </summary>
        public const string CfmSg = "122";

        /// <summary>
        /// 申购确认失败
        /// </summary>
        public const string CfmFailedTradeSg = "322";

        /// <summary>
        /// 赎回确认
        /// </summary>
        public const string CfmSh = "124";

        /// <summary>
        /// 赎回确认失败
        /// </summary>
        public const string CfmFailedSh = "324";

        /// <summary>
        /// 认购确认
        /// </summary>
        public const string CfmRg = "120";

        /// <summary>
        /// 认购确认失败
        /// </summary>
        public const string CfmFailedTradeRg = "320";

        /// <summary>
        /// 认购结果确认
        /// </summary>
        public const string CfmRgResult = "130";

        /// <summary>
        /// 基金转换
        /// </summary>
        public const string CfmFundChange = "136";

        /// <summary>
        /// 基金转换失败
        /// </summary>
        public const string CfmFailedFundChange = "336";

        /// <summary>
        /// 基金转换
        /// </summary>
        public const string CfmFundChange137 = "137";

        /// <summary>
        /// 基金转换失败
        /// </summary>
        public const string CfmFailedFundChange337 = "337";

        /// <summary>
        /// 分红方式确认
        /// </summary>
        public const string CfmDivMethod = "129";

        /// <summary>
        /// 分红方式确认失败
        /// </summary>
        public const string CfmFailedDivMethod = "329";

        /// <summary>
        /// 转托管出
        /// </summary>
        public const string CfmZtgc = "126";

        /// <summary>
        /// 转托管出失败
        /// </summary>
        public const string CfmFailedZtgc = "326";

        /// <summary>
        /// 转托管入
        /// </summary>
        public const string CfmZtgr = "127";

        /// <summary>
        /// 转托管入失败
        /// </summary>
        public const string CfmFailedZtgr = "327";

        /// <summary>
        /// 转托管
        /// </summary>
        public const string CfmZtg = "128";

        /// <summary>
        /// 转托管失败
        /// </summary>
        public const string CfmFailedZtg = "328";

        /// <summary>
        /// 定额申购确认
        /// </summary>
        public const string CfmDesg = "139";

        /// <summary>
        /// 定额申购确认失败
        /// </summary>
        public const string CfmFailedDesg = "339";

        /// <summary>
        /// 红利发放
        /// </summary>
        public const string CfmDividend = "143";

        /// <summary>
        /// 强行调增
        /// </summary>
        public const string CfmFobiddenUp = "144";

        /// <summary>
        /// 强行调减
        /// </summary>
        public const string CfmFobiddenDown = "145";

        /// <summary>
        /// 强行赎回
        /// </summary>
        public const string CfmFobiddenSh = "142";

        /// <summary>
        /// 撤单确认
        /// </summary>
        public const string CfmRevoke = "152";

        /// <summary>
        /// 撤单确认失败
        /// </summary>
        public const string CfmFailedRevoke = "352";

        /// <summary>
        /// 开户确认
        /// </summary>
        public const string Cfm101 = "101";

        /// <summary>
        /// 销户确认
        /// </summary>
        public const string Cfm102 = "102";

        /// <summary>
        /// 账户信息修改确认
        /// </summary>
        public const string Cfm103 = "103";

        /// <summary>
        /// 基金账户冻结确认
        /// </summary>
        public const string Cfm104 = "104";

        /// <summary>
        /// 基金账户解冻确认
        /// </summary>
        public const string Cfm105 = "105";

        /// <summary>
        /// 基金账户卡挂失确认
        /// </summary>
        public const string Cfm106 = "106";

        /// <summary>
        /// 基金账户卡解挂确认
        /// </summary>
        public const string Cfm107 = "107";

        /// <summary>
        /// 增加交易账户确认
        /// </summary>
        public const string Cfm108 = "108";

        /// <summary>
        /// 撤销交易账户确认
        /// </summary>
        public const string Cfm109 = "109";

    }
}
