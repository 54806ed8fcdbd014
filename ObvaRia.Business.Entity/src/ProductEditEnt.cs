using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 提交产品开户复杂请求
    /// </summary>
    [Serializable, DataContract]
    public class ProductEditEnt
    {
        /// <summary>
        /// 产品基本信息
        /// </summary>
        [DataMember]
        public ProductApp ProductAppInfo { set; get; }
        /// <summary>
        /// 银行账户
        /// </summary>
        [DataMember]
        public BankAccountApp BankAccountAppInfo { set; get; }
        /// <summary>
        /// 管理人信息
        /// </summary>
        [DataMember]
        public ProductManagerInfo ProductManagerInfo { set; get; }
        /// <summary>
        /// 投资单元组合列表
        /// </summary>
        [DataMember]
        public List<InvestmentUnitSimple> InvestmentUnitList { set; get; }
        /// <summary>
        /// 是否自动上传
        /// </summary>
        public bool IsOnlineUpload { set; get; }

        /// <summary>
        /// V2文件上传响应
        /// </summary>
        [DataMember]
        public List<UploadFileInfo> UploadFileList { set; get; }

        /// <summary>
        /// 产品实际收益人列表
        /// </summary>
        [DataMember]
        public List<ActualBenefiter> ActualBenefiterList { set; get; }
    }
}
