/*
 * Request to accept one trade application, naming it by its order sheet number together with a
 * second distributor code field.
 */
using System;
using ObvaRia.Business.Entity.PageEntity.O32Info;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
  [Serializable]
    [System.Runtime.Serialization.DataContract]
   /* 描述：受理业务申请请求实体类*/

    public class HandleBusinAppRequest
    {
      /// <summary>
      /// 投资交易单号码
      /// </summary>
      [System.Runtime.Serialization.DataMember]
      public string InvestAppSheetNo { get; set; }

      [System.Runtime.Serialization.DataMember]
      public string DistributorCode2 { get; set; }
   }
}
