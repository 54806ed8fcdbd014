namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// enum of ImportFileDealStatus
    /// </summary>
    public class ImportFileDealStatusEnum
    {
        /// <summary>
        /// 未提交状态
        /// </summary>
        public static readonly decimal Uncommit = -1m;

        /// <summary>
        ///  已提交状态
        /// </summary>
        public static readonly decimal EditCommit = 0m;
    }
}
