/*
 * Outcome of checking whether a trade application can be accepted: a pass or fail flag, a message
 * and account-opening file details. Result defaults to false, so an instance that is never filled
 * in reads as failed.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
   [Serializable]
    [System.Runtime.Serialization.DataContract]
    /* 描述：验证受理交易申请的实体类*/
   public class HandleValidateResult
    {
       /// <summary>
       /// 验证结果:true 或 false
       /// </summary>
       [System.Runtime.Serialization.DataMember]
       public bool Result { get; set; }

       /// <summary>
       /// 验证提示信息
       /// </summary>
       [System.Runtime.Serialization.DataMember]
       public string Message { get; set; }

       /// <summary>
       /// 开户文件信息
       /// </summary>
       [System.Runtime.Serialization.DataMember]
       public Business.Entity.PageEntity.O32Info.TradeOpenBusinAccount OpenBusinAccountInfo { get; set; }
    }
}
