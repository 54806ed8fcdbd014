using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 投资者分类
    /// </summary>
    [DataContract]
    public class ParticipantClassifyEnum
    {
        /// <summary>
        /// 证券公司及证券资管公司 投管
        /// </summary>
        [DataMember]
        public const string 证券公司及证券资管公司 = "101";
        /// <summary>
        /// 基金管理公司及基金子公司 投管
        /// </summary>
        [DataMember]
        public const string 基金管理公司及基金子公司 = "102";
        /// <summary>
        /// 银行_投管 投管
        /// </summary>
        [DataMember]
        public const string 银行_投管 = "103";
        /// <summary>
        /// 保险公司及保险资管公司 投管
        /// </summary>
        [DataMember]
        public const string 保险公司及保险资管公司 = "104";
        /// <summary>
        /// 信托投资公司 投管
        /// </summary>
        [DataMember]
        public const string 信托投资公司 = "105";
        /// <summary>
        /// 期货公司 投管
        /// </summary>
        [DataMember]
        public const string 期货公司 = "106";
        /// <summary>
        /// 私募基金管理人 投管
        /// </summary>
        [DataMember]
        public const string 私募基金管理人 = "107";
        /// <summary>
        /// 其他境内法人机构 投管
        /// </summary>
        [DataMember]
        public const string 其他境内法人机构 = "108";
        /// <summary>
        /// 其他境内非法人机构 投管
        /// </summary>
        [DataMember]
        public const string 其他境内非法人机构 = "109";
        /// <summary>
        /// 财政直接出资 投管
        /// </summary>
        [DataMember]
        public const string 财政直接出资 = "110";
        /// <summary>
        /// 境外机构 投管
        /// </summary>
        [DataMember]
        public const string 境外机构 = "111";
        /// <summary>
        /// 其他_投管 投管
        /// </summary>
        [DataMember]
        public const string 其他_投管 = "112";

        //托管
        /// <summary>
        /// 银行_托管 托管
        /// </summary>
        [DataMember]
        public const string 银行_托管 = "201";
        /// <summary>
        /// 证券公司 托管
        /// </summary>
        [DataMember]
        public const string 证券公司 = "202";
        /// <summary>
        /// 其他_托管 托管
        /// </summary>
        [DataMember]
        public const string 其他_托管 = "203";
        
        //销售模式
        /// <summary>
        /// 直销
        /// </summary>
        [DataMember]
        [Obsolete("该字段已经废弃，必须使用DistributorClassifyEnum.DirectDiv")]
        public const string 直销 = "301";
        /// <summary>
        /// 代销
        /// </summary>
        [DataMember]
        [Obsolete("该字段已经废弃，必须使用DistributorClassifyEnum.ComDiv")]
        public const string 代销 = "302";
    }
}
