/*
 * Each instance pairs one business type with one fund code, plus creation and update timestamps.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// MIRIVIO_WHITELISTS:业务类型对应可交易的基金
    /// </summary>
    public class MiriVioWhitelists
    {
    
		#region Model
		[DataMember]
		public string BusinessType{ get; set; }
		/// <summary>
		/// Kept as text, so no format check happens here.
		/// </summary>
		[DataMember]
        public string FundCode{ get; set; }
		[DataMember]
        public System.DateTime CreateTime{ get; set; }
		[DataMember]
        public System.DateTime UpdateTime{ get; set; }
		#endregion
    }
}
