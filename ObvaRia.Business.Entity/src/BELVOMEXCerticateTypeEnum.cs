using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Certificate-type codes are single characters, digits or letters. Letter constants are
    /// uppercase even where the member name ends in a lowercase letter, as in BELVOMEXCert_g = "G".
    /// </summary>
    public class BELVOMEXCerticateTypeEnum
    {
        /// <summary>
        /// 6-国外护照
        /// </summary>
        public const string BELVOMEXCert_6 = "6";
        /// <summary>
        /// 4-港澳居民来往内地通行证
        /// </summary>
        public const string BELVOMEXCert_4 = "4";
        /// <summary>
        /// I-警官证
        /// </summary>
        public const string BELVOMEXCert_I = "I";
        /// <summary>
        /// E-其他
        /// </summary>
        public const string BELVOMEXCert_E = "E";
        /// <summary>
        /// 0-身份证
        /// </summary>
        public const string BELVOMEXCert_0 = "0";
        /// <summary>
        /// 1-军官证
        /// </summary>
        public const string BELVOMEXCert_1 = "1";
        /// <summary>
        /// 3-士兵证
        /// </summary>
        public const string BELVOMEXCert_3 = "3";
        /// <summary>
        /// 5-中国护照
        /// </summary>
        public const string BELVOMEXCert_5 = "5";
        /// <summary>
        /// 8-营业执照
        /// </summary>                                   
        public const string BELVOMEXCert_8 = "8";

        ///<summary>
        ///G-组织机构代码证
        ///</summary>
        public const string BELVOMEXCert_g = "G";
        ///<summary>
        ///F-机构其他
        ///</summary>
        public const string BELVOMEXCert_f = "F";
        ///<summary>
        ///H-机构多交易账户体系
        ///</summary>
        public const string BELVOMEXCert_h = "H";

        ///<summary>
        ///A-台湾居民往来大陆通行证
        ///</summary>
        public const string BELVOMEXCert_A = "A";
    }


    /// <summary>
    /// Turns a code into a "code-label" display string for the types listed. Any other code is
    /// returned unchanged.
    /// </summary>
    public class BELVOMEXCerticateTypeHelper
    {
        /// <summary>
        /// 获取平台对应的证件类型定义
        /// </summary>
        /// <param name="certificateType"></param>
        /// <returns></returns>
        public static string GetBELVOMEXCerticateType(string certificateType)
        {
            // Starts with the raw input so that unknown codes fall through the switch and are
            // returned untouched, not blanked.
            string _certificateType = certificateType;
            // ToUpper lets lowercase input such as "g" match "G". A null certificateType throws
            // NullReferenceException here. ToUpper is culture-sensitive, so for these ASCII codes
            // it relies on the current culture mapping them normally.
            switch (certificateType.ToUpper())
            {
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_0:
                    _certificateType = "0-身份证";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_1:
                    _certificateType = "1-军官证";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_3:
                    _certificateType = "3-士兵证";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_4:
                    _certificateType = "4-港澳居民来往内地通行证";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_5:
                    _certificateType = "5-中国护照";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_6:
                    _certificateType = "6-国外护照";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_8:
                    _certificateType = "8-营业执照";
                    break;
                // A literal "A" is used here, and it equals BELVOMEXCert_A, so both must stay in
                // step if the code ever changes.
                case "A":
                    _certificateType = "A-台湾居民往来大陆通行证";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_E:
                    _certificateType = "E-其他";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_f:
                    _certificateType = "F-机构其他";
                    break;
                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_g:
                    _certificateType = "G-组织机构代码证";
                    break;

                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_h:
                    _certificateType = "H-机构多交易账户体系";
                    break;

                case BELVOMEXCerticateTypeEnum.BELVOMEXCert_I:
                    _certificateType = "I-警官证";
                    break;
            }
            return _certificateType;
        }
    }


}
