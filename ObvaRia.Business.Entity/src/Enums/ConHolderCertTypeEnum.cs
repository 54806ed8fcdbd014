namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// Codes "0" to "9" are followed by "A" and "B". These are single characters, not numbers, so
    /// compare them as strings.
    /// </summary>
    public class ConHolderCertTypeEnum
    {
        /// <summary>
        /// 身份证
        /// </summary>
        public const string IdCard = "0";

        /// <summary>
        /// 护照
        /// </summary>
        public const string Passport = "1";

        /// <summary>
        /// 军官证
        /// </summary>
        public const string Military = "2";

        /// <summary>
        /// 士兵证
        /// </summary>
        public const string Soldier = "3";

        /// <summary>
        /// 回乡证
        /// </summary>
        public const string HomeReturnPermit = "4";

        /// <summary>
        /// 户口本
        /// </summary>
        public const string Household = "5";

        /// <summary>
        /// 外国护照
        /// </summary>
        public const string ForeignPassport = "6";

        /// <summary>
        /// 其他证件
        /// </summary>
        public const string Other = "7";

        /// <summary>
        /// 文职证
        /// </summary>
        public const string CivilCertificate = "8";

        /// <summary>
        /// 警官证
        /// </summary>
        public const string Police = "9";

        /// <summary>
        /// 中国台湾省通行证（台胞证）
        /// </summary>
        public const string Taiwan = "A";

        /// <summary>
        /// 外国人永久居留证
        /// </summary>
        public const string ForeignPermanentPermit = "B"; 
    }
}
