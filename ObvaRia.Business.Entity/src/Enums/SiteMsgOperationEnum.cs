/*
 * Chinese labels for operations named in site messages, each equal to its own identifier.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    [DataContract]
    public class SiteMsgOperationEnum
    {
        [DataMember]
        public const string 空字符串 = "";
        /// <summary>
        /// Trade operations; these strings match LogInfoOperationEnum's, so values from either
        /// class compare equal.
        /// </summary>
        [DataMember]
        public const string 认购 = "认购";
        [DataMember]
        public const string 申购 = "申购";
        [DataMember]
        public const string 定投 = "定投";
        [DataMember]
        public const string 赎回 = "赎回";
        [DataMember]
        public const string 转换 = "转换";
        [DataMember]
        public const string 转托管 = "转托管";
        [DataMember]
        public const string 跨市转托管 = "跨市转托管";
        [DataMember]
        public const string 修改分红方式 = "修改分红方式";
        [DataMember]
        public const string 撤单 = "撤单";      
        /// <summary>
        /// Unlike LogInfoOperationEnum, these carry no object such as 产品 or 基金账户, so the object
        /// must come from elsewhere.
        /// </summary>
        [DataMember]
        public const string 新建 = "新建";
        [DataMember]
        public const string 修改 = "修改";
        [DataMember]
        public const string 注销 = "注销";
    }
}
