/*
 * Integer codes 1 to 4 that sort messages by business area.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    [DataContract]
    public class MsgTypeEnum
    {
        [DataMember]
        public const int Trade = 1;  //交易类
        [DataMember]
        public const int Product = 2; //产品管理
        [DataMember]
        public const int Account = 3; //基金账户管理
        [DataMember]
        public const int Distributor = 4; //销售机构管理
    }
}
