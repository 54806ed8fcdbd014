using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 签约信息
    /// </summary>
    public class SignContractInfo : SignInfo
    {
        /// <summary>
        /// 签约合同总数
        /// </summary>
        public int SignContractCount { get; set; }
        /// <summary>
        /// 签约合同列表
        /// </summary>
        public List<SignContract> SignContractList { get; set; }
    }
}
