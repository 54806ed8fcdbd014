using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Extends LoginUser with the code and name of the researcher group the user belongs to, both
    /// marked as data members.
    /// </summary>
    public class LoginUserExt : LoginUser
    {
        #region 企业信息

        /// <summary>
        /// 所属研究员代码
        /// </summary>
        [DataMember]
        public string InvestGroupId { get; set; }

        /// <summary>
        /// 所属研究员名称
        /// </summary>
        [DataMember]
        public string InvestGroupName { get; set; }

        #endregion
    }
}
