using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 带收藏标示的产品简要信息
    /// </summary>
    [Serializable,DataContract]
    public class ProductWithFavouriteFlag: ProductSimpleInfo
    {
        /// <summary>
        /// 是否已收藏
        /// </summary>
        [DataMember]
        public bool IsFavourite { get; set; }

    }
}
