using System;

namespace BrariNex.Utility
{
    /// <summary>
    /// 页面返回结果（result：1 成功，0 失败）
    /// </summary>
    public class PageResultInfo<T>
    {
        /// <summary>
        /// 结果标识，默认成功，失败时由调用方置 0
        /// </summary>
        public int result { get; set; } = ResultType.Succeed;

        /// <summary>
        /// 返回数据
        /// </summary>
        public T data { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string message { get; set; } = string.Empty;

        /// <summary>
        /// 错误代码
        /// </summary>
        public string errorcode { get; set; } = string.Empty;

        /// <summary>
        /// 总记录数（分页用）
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 结果生成时间
        /// </summary>
        public DateTime time { get; set; } = DateTime.Now;
    }
}
