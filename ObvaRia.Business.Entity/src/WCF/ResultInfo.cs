/*
 * Wraps the outcome of a call returning T with a success flag, several message texts, an error
 * list and a total count, all exposed as data contract members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.WCF
{
    /// <summary>
    /// 业务类返回参数
    /// </summary>
    [Serializable]
    [DataContract]
    public class ResultInfo<T>
    {
        /// <summary>
        /// Defaults to true, so a new instance reports success until Succeed is set to false.
        /// </summary>
        bool succeed = true;

        string _message = string.Empty;
       

        public ResultInfo()
        {
            // Both constructors start with an empty, non-null error list; the typed constructor
            // reaches it through this().
            ErrorMessages = new List<string>();
        }

        public ResultInfo(T result)
            : this()
        {
            succeed = true;
            this.Result = result;
        }

        [DataMember]
        public bool Succeed 
        {
            get
            {
                return succeed;
            }
            set
            {
                succeed = value;
            }
        }

        [DataMember]
        public T Result { get; set; }

        [DataMember]
        public string Message
        {
            get;
            set;

        }
        /// <summary>
        /// The setter discards its value, so this always returns _message, which stays the empty
        /// string.
        /// </summary>
        [DataMember]
        public string OldMessage
        {
            get
            {
                return _message;
            }
            set
            {
                
            }
        }

        [DataMember]
        public string CodeMessage { get; set; }

        [DataMember]
        public List<string> ErrorMessages { get; set; }
         [DataMember]
        public string ErrorCode { get; set; }
         [DataMember]
         public string preValue { get; set; }

         [DataMember]
         public int TotalCount { get; set; }

        
    }
}
