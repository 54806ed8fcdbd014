namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// IsEnabled 标志的取值
    /// </summary>
    public enum IsEnabledType
    {
        /// <summary>
        /// 有效
        /// </summary>
        Valid = 1
    }
}
