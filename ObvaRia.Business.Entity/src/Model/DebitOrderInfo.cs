using ObvaRia.Business.Entity.Ysstech;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// These reviewer names are added to the inherited debit order. None of them has a DataMember
    /// attribute, so whether they are serialized depends on how the base class is declared.
    /// </summary>
    public class DebitOrderInfo : DebitOrder
    {
        /// <summary>
        /// 操作人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 交易复核人
        /// </summary>
        public string TradeFirstAduit { get; set; }
        /// <summary>
        /// 交易复核人
        /// </summary>
        public string TradeSecondAduit { get; set; }
        /// <summary>
        /// 指令复核人
        /// </summary>
        public string FirstAduit { get; set; }
        /// <summary>
        /// 指令复核人
        /// </summary>
        public string SecondAduit { get; set; }
    }
}
