namespace BrariNex.Entity.Sys
{
    /// <summary>
    /// A first-login task row: a title with a numeric state and its display name.
    /// </summary>
    public class Sys_Ent_FirstLanding
    {
        /// <summary>
        /// 表格标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StateName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }
    }
}
