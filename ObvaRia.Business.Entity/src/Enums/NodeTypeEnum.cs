namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 分支机构树节点类型
    /// </summary>
    public class NodeTypeEnum
    {
        /// <summary>
        /// 基金
        /// </summary>
        public const string Prd = "0";

        /// <summary>
        /// 机构
        /// </summary>
        public const string Unt = "1";

        /// <summary>
        /// 组合
        /// </summary>
        public const string Pfl = "2";
    }
}
