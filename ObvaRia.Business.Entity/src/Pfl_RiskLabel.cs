using System.Runtime.Serialization;


namespace ObvaRia.Business.Entity
{
   /// <summary>
    /// 风险评级描述表记录类
    /// </summary>
	[DataContract]
    public class Pfl_RiskLabel
	{
		#region Constructor

        /// <summary>
        /// 默认构造函数，初始化Pfl_RiskLabel
        /// </summary>
        public Pfl_RiskLabel() { }

		#endregion


          /// <summary>
          /// LabelId is an int, so an absent value reads as 0.
          /// </summary>
          [DataMember]
		///<summary>
		/// 标签
		///</summary>
		public virtual int LabelId
		{
			get; 		
			set; 		
		}

          [DataMember]
		///<summary>
		/// 标签名称
		///</summary>
		public virtual string LabelName
		{
			get; 		
			set; 		
		}

          [DataMember]
		///<summary>
		/// 标签描述
		///</summary>
		public virtual string LabelComment
		{
			get; 		
			set; 		
		}


	}
}
