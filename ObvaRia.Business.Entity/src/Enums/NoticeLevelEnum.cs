namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 公告等级
    /// </summary>
    public class NoticeLevelEnum
    {
        /// <summary>
        /// 1级
        /// </summary>
        public const int Level1 = 1;

        /// <summary>
        /// 2级
        /// </summary>
        public const int Level2 = 2;

        /// <summary>
        /// 3级
        /// </summary>
        public const int Level3 = 3;

        /// <summary>
        /// 4级
        /// </summary>
        public const int Level4 = 4;

        /// <summary>
        /// 5级
        /// </summary>
        public const int Level5 = 5;
    }
}
