namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// One debit (fund transfer) order row as queried. Every amount and date is held as text, so
    /// any arithmetic or ordering needs an explicit parse first.
    /// </summary>
    public class Money_Ent_Query_DebitOrder
    {
        /// <summary>
        /// 划款单编号
        /// </summary>
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 划款业务申请序列号
        /// </summary>
        public string DebitOrderSerialNo { get; set; }
        /// <summary>
        /// 组合账号
        /// </summary>
        public string GroupAccount { get; set; }
        /// <summary>
        /// 下单日期
        /// </summary>
        public string OrderDate { get; set; }
        /// <summary>
        /// 划款日期
        /// </summary>
        public string TransferMoneyDate { get; set; }
        /// <summary>
        /// 收款方
        /// </summary>
        public string Payee { get; set; }
        /// <summary>
        /// 收款方银行
        /// </summary>
        public string PayeeBank { get; set; }
        /// <summary>
        /// 收款方账号
        /// </summary>
        public string PayeeAccount { get; set; }
        /// <summary>
        /// 划款金额
        /// </summary>
        public string TransferMoneyAmount { get; set; }
        /// <summary>
        /// 划款用途
        /// </summary>
        public string Purpose { get; set; }
        /// <summary>
        /// 汇款人冲款备注行1
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 划款类型
        /// </summary>
        public string TransferMoneyType { get; set; }

        /// <summary>
        ///  汇款人冲款备注行2
        /// </summary>
        public string ERemark { get; set; }

        /// <summary>
        ///  付款方
        /// </summary>
        public string Payer { get; set; }

        /// <summary>
        /// 付款方银行
        /// </summary>
        public string PayerBank { get; set; }

        /// <summary>
        /// 付款方账号
        /// </summary>
        public string PayerAccount { get; set; }

        /// <summary>
        ///  收款方的大额支付系统序列号
        /// </summary>
        public string PayeeLargePaySeriNo { get; set; }

        /// <summary>
        /// 确认到账时间 
        /// </summary>
        public string ToAccountDate { get; set; }

        /// <summary>
        ///  付款方的支付系统序列号
        /// </summary>
        public string PayerPaySystermNo { get; set; }

        /// <summary>
        /// 操作按钮
        /// </summary>
        public string OperateButton { get; set; }

        /// <summary>
        ///  上边所有字段的修改标志
        /// </summary>
        public string UpdateType { get; set; }

        /// <summary>
        ///  单据状态
        /// </summary>
        public string OrderState { get; set; }

        /// <summary>
        /// 是否手工
        /// </summary>
        public int IsManual { get; set; }

        /// <summary>
        /// 是否下载
        /// </summary>
        public int Downloads { get; set; }

        /// <summary>
        /// TA外操作员
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// TA外初审
        /// </summary>
        public string TradeFirstAduit { get; set; }

        /// <summary>
        /// TA外复审
        /// </summary>
        public string TradeSecondAduit { get; set; }

        /// <summary>
        /// 初审
        /// </summary>
        public string FirstAduit { get; set; }

        /// <summary>
        /// 复审
        /// </summary>
        public string SecondAduit { get; set; }

        /// <summary>
        ///  划款状态
        /// </summary>
        public int OrderStateCode { get; set; }
    }
}
