namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 交易申请状态
    /// </summary>
    public class TradeDealStatusEnum
    {
        /// <summary>
        /// 撤单待审核
        /// </summary>
        public const int RevokeWaitCheck = 1;
        /// <summary>
        /// 撤单受理
        /// </summary>
        public const int RevokeAccepting = 2;
        /// <summary>
        /// 已审核待执行
        /// </summary>
        public const int WaitingExecute = 3;
        /// <summary>
        /// 已预执待审核
        /// </summary>
        public const int ExecutedWaitingCheck = 4;
        /// <summary>
        /// 交易受理
        /// </summary>
        public const int TradeAccepting = 5;
        /// <summary>
        /// 交易受理成功
        /// </summary>
        public const int TradeAccepted = 6;
        /// <summary>
        ///交易确认成功
        /// </summary>
        public const int TradeCfmSucceed = 7;
        /// <summary>
        /// 撤单成功
        /// </summary>
        public const int Revoked = 8;
        /// <summary>
        ///审核已回写
        /// </summary>
        public const int CheckedCallBack = 9;
        /// <summary>
        /// 未生效作废
        /// </summary>
        public const int TradeCancel = 10;
        /// <summary>
        /// 交易受理失败
        /// </summary>
        public const int TradeAcceptedFailed = 11;
        /// <summary>
        /// 交易确认失败
        /// </summary>
        public const int TradeCfmFailed = 12;
        /// <summary>
        /// 全部交易确认
        /// </summary>
        public const int AllTradeCfm = 30;

    }

    /// <summary>
    /// Application-status codes sit in 100–106 and trade-deal codes in 1–12 plus 30, so the two
    /// ranges never overlap in one int field.
    /// </summary>
    public class TradeAppStatusEnum
    {
        /// <summary>
        /// 全部交易受理
        /// </summary>
        public const int AllTradeApp = 100;
        /// <summary>
        /// 交易受理撤销
        /// </summary>
        public const int TradeAppRevoked = 101;
        /// <summary>
        ///交易受理成功
        /// </summary>
        public const int TradeAppCfmSucceed = 102;
        /// <summary>
        /// 交易受理失败
        /// </summary>
        public const int TradeAppCfmFailed = 103;
        /// <summary>
        ///交易受理已接受
        /// </summary>
        public const int TradeAppAccepted = 104;
        /// <summary>
        /// 交易受理未接受
        /// </summary>
        public const int TradeAppAcceptedFailed = 105;
        /// <summary>
        ///交易受理受理中
        /// </summary>
        public const int TradeAppAccepting = 106;
    }

    /// <summary>
    /// Confirmation codes sit in 200–202. TradeDealStatusEnum.AllTradeCfm is 30 but AllTradeCfm
    /// here is 200, so the same name in the two classes is a different value.
    /// </summary>
    public class TradeCfmStatusEnum
    {
        /// <summary>
        /// 全部交易确认
        /// </summary>
        public const int AllTradeCfm = 200;
        /// <summary>
        /// 交易确认
        /// </summary>
        public const int TradeCfm = 201;
        /// <summary>
        ///交易确认失败
        /// </summary>
        public const int TradeCfmFailed = 202;
    }
}
