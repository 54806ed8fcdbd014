using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Maps an error code to a customer message and an internal description. ErrLv1Type classifies
    /// the message, with 99 for the interface layer and 01 to 04 for success through error.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class ErrCodeMapping
    {
        ///<summary>
        ///错误码
        ///</summary>
        [DataMember]
        public string Code { get; set; }

        ///<summary>
        ///提示信息类型  99：接口层  01：成功  02：提示  03：警告 04:错误
        ///</summary>
        [DataMember]
        public string ErrLv1Type { get; set; }

        ///<summary>
        ///接口
        ///</summary>
        [DataMember]
        public string ErrLv2Type { get; set; }

        ///<summary>
        ///面向客户的Message描述
        ///</summary>
        [DataMember]
        public string FriendlyMessage { get; set; }

        ///<summary>
        ///描述（以后用作运营使用）
        ///</summary>
        [DataMember]
        public string ErrDesc { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ErrCodeMapping()
        {
            // A fresh instance defaults to the generic network-failure entry. A lookup that finds
            // no mapping can then return new ErrCodeMapping() and still show the customer a
            // message.
            Code = "999999";
            ErrLv1Type = "99";
            ErrLv2Type = "9999";
            FriendlyMessage = "网络通信异常！";
            ErrDesc = "未知异常";
        }
    }
}
