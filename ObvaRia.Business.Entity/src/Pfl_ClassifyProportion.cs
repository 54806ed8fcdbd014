/*
 * Holds one asset class's actual and target share so the two can be compared per class.
 * Pfl_PositioningDataResp collects these objects in ClassifyProportionData.
 */
using System.Runtime.Serialization;


namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_ClassifyProportion
    {
        #region Constructor

        /// <summary>
        /// 默认构造函数，初始化Pfl_ClassifyProportion
        /// </summary>
        public Pfl_ClassifyProportion() { }

        #endregion
        [DataMember]
        /// <summary>
        /// 分类代码
        /// </summary>
        public virtual string ClassifyCode
        {
            get;
            set;
        }
         [DataMember]
        /// <summary>
        /// 分类名称
        /// </summary>
        public virtual string ClassifyName
        {
            get;
            set;
        }
         /// <summary>
         /// Proportion and TargetProportion are plain decimals with no range check, so any bounds
         /// depend on whoever fills them.
         /// </summary>
         [DataMember]
        /// <summary>
        /// 占比
        /// </summary>
        public virtual decimal Proportion
        {
            get;
            set;
        }

          [DataMember]
        /// <summary>
        /// 目标占比
        /// </summary>
        public virtual decimal TargetProportion
        {
            get;
            set;
        }
    }
}
