namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// These codes have the same values as IndividualOrInstitutionEnum, except that there is no
    /// product code.
    /// </summary>
    public class ConHolderTypeEnum
    {
        /// <summary>
        /// 机构
        /// </summary>
        public const string Institution = "0";

        /// <summary>
        /// 个人
        /// </summary>
        public const string Individual = "1";
    }
}
