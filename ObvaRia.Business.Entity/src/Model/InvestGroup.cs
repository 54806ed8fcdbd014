/*
 * Holds one investment team record: its id, name, owning company id, enabled flag and creation and
 * update times, for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
	[DataContract]
    [Serializable]
    /// <summary>
    /// tbl_em_invest_group:投资团队
    /// </summary>
    public class InvestGroup
    {
    
		#region Model
		[DataMember]
		public string InvestGroupId{ get; set; }
		[DataMember]
        public string InvestGroupName{ get; set; }
		[DataMember]
        public string CompanyId{ get; set; }
		/// <summary>
		/// An int rather than a bool, so any integer value is accepted here.
		/// </summary>
		[DataMember]
        public int IsEnabled{ get; set; }
		[DataMember]
        public DateTime CreateTime{ get; set; }
		[DataMember]
        public DateTime UpdateTime{ get; set; }
		#endregion
    }
}
