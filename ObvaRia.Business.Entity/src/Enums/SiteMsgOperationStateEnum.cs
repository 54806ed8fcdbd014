/*
 * Chinese labels for the states of an order or request shown in site messages, each equal to its
 * identifier.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    [DataContract]
    public class SiteMsgOperationStateEnum
    {
        [DataMember]
        public const string 导入待复核 = "导入待复核";
        [DataMember]
        public const string 导入复核失败 = "导入复核失败";
        [DataMember]
        public const string 待执行 = "待执行";
        [DataMember]
        public const string 已作废 = "已作废";
        [DataMember]
        public const string 执行待复核 = "执行待复核";
        [DataMember]
        public const string 复核退回 = "复核退回";
        [DataMember]
        public const string 复核失败 = "复核失败";
        [DataMember]
        public const string 有效性未通过 = "有效性未通过";
        [DataMember]
        public const string 受理中 = "受理中";
        [DataMember]
        public const string 交易已确认 = "交易已确认";
        [DataMember]
        public const string 确认失败 = "确认失败";
        /// <summary>
        /// 待复核, 复核失败 and 待执行 hold the same strings as in LogInfoOperationStateEnum, so they compare
        /// equal across the two classes.
        /// </summary>
        [DataMember]
        public const string 待复核 = "待复核";
        [DataMember]
        public const string 处理中 = "处理中";
        [DataMember]
        public const string 已撤单 = "已撤单";
        [DataMember]
        public const string 已确认 = "已确认";
        /// <summary>
        /// Unlike the log-state class, this one has no empty-string constant.
        /// </summary>
        [DataMember]
        public const string 信息已修改 = "信息已修改";
    }
}
