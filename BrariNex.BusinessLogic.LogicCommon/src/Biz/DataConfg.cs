/*
 * Four classes each load one enumeration type from BaseBiz._iPublicInfo.GetEnumTypeByType into a
 * static value-to-name dictionary, and return that same cached instance on later calls. The cache
 * is rebuilt whenever it is null or empty, so an unsuccessful or empty service reply is retried on
 * the next call, while a nonempty result is kept for the life of the process. When a value
 * repeats, the first name seen is kept. Exceptions are logged and passed to ErrorMapping, and the
 * caller still receives the dictionary, whether it is empty or partly filled.
 */
using BrariNex.Utility;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_OrderSendAccountFlag
    {
        /// <summary>
        /// Shared by every caller of GetData, and callers receive this instance itself, so anything
        /// they add or remove changes what later calls return.
        /// </summary>
        static Dictionary<string, string> keyValues;

        public static Dictionary<string, string> GetData()
        {
            // An empty cache counts as not loaded, so a call after an unsuccessful reply, which
            // leaves the new dictionary empty, queries the service again.
            if (keyValues == null || keyValues.Count == 0)
            {
                // The field is replaced before the request is made. A throw partway through the
                // loop therefore leaves the entries added so far in place, and because the count
                // is then nonzero, the next call returns them without reloading.
                keyValues = new Dictionary<string, string>();
                string funcid = "Data_OrderSendAccountFlag.GetData";
                try
                {
                    var result = BaseBiz._iPublicInfo.GetEnumTypeByType("OrderSendAccountFlag");
                    if (result != null && result.Succeed && result.Result != null)
                    {
                        foreach (var item in result.Result)
                        {
                            // Only the first name for a repeated value is kept; Add would throw on
                            // the duplicate key and end the loading.
                            if (!keyValues.ContainsKey(item.EnumDataValue))
                            {
                                keyValues.Add(item.EnumDataValue, item.EnumDataName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteErrorLog(funcid, ex);
                    ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
                }
            }
            return keyValues;
        }
    }

    public class Data_CurrencyType
    {
        static Dictionary<string, string> keyValues;

        public static Dictionary<string, string> GetData()
        {
            if (keyValues == null || keyValues.Count == 0)
            {
                keyValues = new Dictionary<string, string>();
                string funcid = "Data_CurrencyType.GetData";
                try
                {
                    // Same loading and caching pattern as Data_OrderSendAccountFlag, applied to
                    // the CurrencyType enumeration.
                    var result = BaseBiz._iPublicInfo.GetEnumTypeByType("CurrencyType");
                    if (result != null && result.Succeed && result.Result != null)
                    {
                        foreach (var item in result.Result)
                        {
                            if (!keyValues.ContainsKey(item.EnumDataValue))
                            {
                                keyValues.Add(item.EnumDataValue, item.EnumDataName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteErrorLog(funcid, ex);
                    ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
                }
            }
            return keyValues;
        }
    }

    public class Data_Custodial
    {
        static Dictionary<string, string> keyValues;

        public static Dictionary<string, string> GetData()
        {
            if (keyValues == null || keyValues.Count == 0)
            {
                keyValues = new Dictionary<string, string>();
                string funcid = "Data_Custodial.GetData";
                try
                {
                    var result = BaseBiz._iPublicInfo.GetEnumTypeByType("Custodial");
                    if (result != null && result.Succeed && result.Result != null)
                    {
                        // The blank entry is added as soon as the reply succeeds. Even a reply
                        // with no items then leaves a count of 1, so it is cached and not fetched
                        // again. An item whose value is empty is skipped by the check below,
                        // because that key is already taken.
                        keyValues.Add("", "");
                        foreach (var item in result.Result)
                        {
                            if (!keyValues.ContainsKey(item.EnumDataValue))
                            {
                                keyValues.Add(item.EnumDataValue, item.EnumDataName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteErrorLog(funcid, ex);
                    ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
                }
            }
            return keyValues;
        }
    }

    public class Data_Country
    {
        static Dictionary<string, string> keyValues;

        public static Dictionary<string, string> GetData()
        {
            if (keyValues == null || keyValues.Count == 0)
            {
                keyValues = new Dictionary<string, string>();
                string funcid = "Data_Country.GetData";
                try
                {
                    // Same loading and caching pattern as Data_OrderSendAccountFlag, applied to
                    // the Country enumeration.
                    var result = BaseBiz._iPublicInfo.GetEnumTypeByType("Country");
                    if (result != null && result.Succeed && result.Result != null)
                    {
                        foreach (var item in result.Result)
                        {
                            if (!keyValues.ContainsKey(item.EnumDataValue))
                            {
                                keyValues.Add(item.EnumDataValue, item.EnumDataName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteErrorLog(funcid, ex);
                    ErrorMapping.GetErroResultInfo<Dictionary<string, string>>(ex);
                }
            }
            return keyValues;
        }
    }
}
