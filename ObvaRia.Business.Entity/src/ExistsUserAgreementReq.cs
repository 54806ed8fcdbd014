/*
 * Request data contract with four string keys (product code, protocol ID, fund code and the
 * investor's transaction account ID) and no logic of its own. Each key starts as null, and none of
 * them, nor any combination, is required or checked here.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class ExistsUserAgreementReq
    {
        [DataMember]
        public string ProductCode
        {
            get;
            set;
        }

        [DataMember]
        public string ProtocolId
        {
            get;
            set;
        }
        [DataMember]
        public string FundCode
        {
            get;
            set;
        }
        /// <summary>
        /// 投资人交易账号
        /// </summary>
        [DataMember]
        public string TransactionAccountID
        {
            get;
            set;
        }

    }
}
