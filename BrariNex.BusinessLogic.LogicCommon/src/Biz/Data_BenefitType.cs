/*
 * Lazily loads three code-to-name lookup tables of benefit types from the public-info service,
 * each under its own enum type key, and keeps each in its own static dictionary. All three methods
 * follow one pattern. When the cached dictionary is null or empty, they build a fresh one, fill it
 * from the service, and store it even if loading failed. An empty table is therefore retried on
 * the next call. Keys are the enum data values and values are the enum data names.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using BrariNex.Utility;
using ObvaRia.Business.Contract;
using BraleVo.LogManager;

#endregion
namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_BenefitType
    {
        /// <summary>
        /// Cache for the base table; keyValuesInstitution and keyValuesProduct play the same role
        /// for the other two enum types.
        /// </summary>
        private static Dictionary<string, string> keyValues;
        private static Dictionary<string, string> keyValuesInstitution;
        private static Dictionary<string, string> keyValuesProduct;

        public static Dictionary<string, string> GetData()
        {
            // Null and empty both trigger a reload, so a failed or empty load is attempted again
            // on each call.
            if (null == keyValues || keyValues.Count == 0)
            {
                // Built in a local and assigned to the field after loading, so the field is
                // replaced as a whole rather than filled in place.
                var loaded = new Dictionary<string, string>();
                string methodFullName = "Data_BenefitType.GetData";
                try
                {
                    var result = BaseBiz._iPublicInfo.GetEnumTypeByType("BenefitType");
                    if (null != result && result.Succeed && result.Result != null)
                    {
                        foreach (var p in result.Result)
                        {
                            // Duplicate values keep the first name seen. For example, two entries
                            // with value "1" leave the first one's name, and Add, which would
                            // throw on a repeated key, is skipped.
                            if(!loaded.ContainsKey(p.EnumDataValue))
                            {
                                loaded.Add(p.EnumDataValue, p.EnumDataName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteErrorLog(methodFullName, ex);
                    ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
                }
                // Assigned even after an exception, so callers get an empty dictionary rather than
                // null.
                keyValues = loaded;
            }
            return keyValues;
        }

        public static Dictionary<string, string> GetData_Institution()
        {
            if (null == keyValuesInstitution || keyValuesInstitution.Count == 0)
            {
                var loaded = new Dictionary<string, string>();
                string methodFullName = "Data_BenefitType.GetData_Institution";
                try
                {
                    // Same load as GetData but for the institution enum type; duplicates and
                    // errors are handled the same way.
                    var result = BaseBiz._iPublicInfo.GetEnumTypeByType("BenefitType_Institution");
                    if (null != result && result.Succeed && result.Result != null)
                    {
                        foreach (var p in result.Result)
                        {
                            if (!loaded.ContainsKey(p.EnumDataValue))
                            {
                                loaded.Add(p.EnumDataValue, p.EnumDataName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteErrorLog(methodFullName, ex);
                    ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
                }
                keyValuesInstitution = loaded;
            }
            return keyValuesInstitution;
        }

        public static Dictionary<string, string> GetData_Product()
        {
            if (null == keyValuesProduct || keyValuesProduct.Count == 0)
            {
                var loaded = new Dictionary<string, string>();
                string methodFullName = "Data_BenefitType.GetData_Product";
                try
                {
                    // Same load again for the product enum type.
                    var result = BaseBiz._iPublicInfo.GetEnumTypeByType("BenefitType_Product");
                    if (null != result && result.Succeed && result.Result != null)
                    {
                        foreach (var p in result.Result)
                        {
                            if (!loaded.ContainsKey(p.EnumDataValue))
                            {
                                loaded.Add(p.EnumDataValue, p.EnumDataName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteErrorLog(methodFullName, ex);
                    ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
                }
                keyValuesProduct = loaded;
            }
            return keyValuesProduct;
        }
    }
}
