namespace Dt.Base
{
    /// <summary>
    /// 数据契约常量
    /// </summary>
    public static class DataConstant
    {
        /// <summary>
        /// 数据契约命名空间(客户端与核心服务共用)
        /// </summary>
        public const string DataNamespace = "http://schemas.obvaria.com/business/entity";
    }
}
