using System;


using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Grants a user group access to one product on one sales channel, identified by ItemID. Only
    /// IsActivated equal to 1 counts as active; any other value, including the default 0, leaves
    /// the grant without effect. IsEnabled is a separate Int32 flag, and ReservedField4 and RoleNO
    /// are Decimal, so new instances default them to 0. Operater holds the approver's account
    /// exactly as spelled. Like the other records, the DataMember names form the wire contract.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public class ProductPrivilage
    {
        /// <summary>
        ///用户组号码
        /// </summary>
        [DataMemberAttribute]
        public String UserGroupNO { get; set; }


        /// <summary>
        ///产品编码
        /// </summary>
        [DataMemberAttribute]
        public String ProductID { get; set; }


        /// <summary>
        ///产品名称
        /// </summary>
        [DataMemberAttribute]
        public String ProductName { get; set; }


        /// <summary>
        ///销售渠道ID
        /// </summary>
        [DataMemberAttribute]
        public String ItemID { get; set; }


        /// <summary>
        ///1-生效，其他不生效
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsActivated { get; set; }


        /// <summary>
        ///预留字段1
        /// </summary>
        [DataMemberAttribute]
        public String ReservedField1 { get; set; }


        /// <summary>
        ///预留字段2
        /// </summary>
        [DataMemberAttribute]
        public String ReservedField2 { get; set; }


        /// <summary>
        ///预留字段3
        /// </summary>
        [DataMemberAttribute]
        public String ReservedField3 { get; set; }


        /// <summary>
        ///预留字段4
        /// </summary>
        [DataMemberAttribute]
        public Decimal ReservedField4 { get; set; }


        /// <summary>
        ///权限申请时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime ApplyTime { get; set; }


        /// <summary>
        ///审批人OA账号
        /// </summary>
        [DataMemberAttribute]
        public String Operater { get; set; }


        /// <summary>
        ///是否启用
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsEnabled { get; set; }


        /// <summary>
        ///创建时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime CreateTime { get; set; }


        /// <summary>
        ///修改时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime UpdateTime { get; set; }


        /// <summary>
        ///角色编号
        /// </summary>
        [DataMemberAttribute]
        public Decimal RoleNO { get; set; }
    }
}
