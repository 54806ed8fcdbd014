/*
 * Holds the input for validating an order or a top-up: the source value and the orders to check,
 * with the list created at construction.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 下单、追加校验参数
    /// </summary>
    [DataContract]
    [Serializable]
    public class ValidateBusinApp
    {
        /// <summary>
        /// 0客户端，1移动客户端
        /// </summary>
        [DataMember]
        public string SourceRef { get; set; }

        /// <summary>
        /// 订单信息
        /// </summary>
        [DataMember]
        public List<BusinApp> BusinApps { get; set; }

        public ValidateBusinApp()
        {
            // Gives callers an empty list to add orders to; the data contract serializer does not
            // run constructors, so deserialized instances may hold null.
            BusinApps = new List<BusinApp>();
        }
    }
}
