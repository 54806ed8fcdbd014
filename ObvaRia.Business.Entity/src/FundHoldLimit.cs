using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Holding cap per fund between StartTime and EndTime. Whether the ends are inclusive is left
    /// to the caller, and nothing here enforces StartTime &lt;= EndTime.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class FundHoldLimit
    {
        ///<summary>
        ///产品代码
        ///</summary>
        [DataMember]
        public string FundCode { get; set; }

        ///<summary>
        ///产品名称
        ///</summary>
        [DataMember]
        public string FundName { get; set; }

        ///<summary>
        ///最大持有额度
        ///</summary>
        [DataMember]
        public decimal MaxMarketVal { get; set; }

        ///<summary>
        ///开始时间
        ///</summary>
        [DataMember]
        public DateTime StartTime { get; set; }

        ///<summary>
        ///结束时间
        ///</summary>
        [DataMember]
        public DateTime EndTime { get; set; }

    }
}
