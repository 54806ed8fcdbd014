/*
 * Supplies a flat list of funds with their TA code and name. The list is read from a JSON file
 * under the application's base directory and cached in memory for two hours. GetFundLitesWithCache
 * checks the cache first and otherwise calls GetFundLites. GetFundLites reads the file through
 * GetFundLiteModel and flattens its TA groups into one entry per fund code. WriteToJson stores a
 * model to the same file, and errors in every method are logged and swallowed with empty results
 * as fallback.
 */
using BrariNex.Utility;
using ObvaRia.Business.Entity.PageEntity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LogTrigger = BraleVo.LogManager.LogTrigger;

namespace BrariNex.BusinessLogic.LogicCommon.Biz
{
    public class Data_FundLite
    {
        /// <summary>
        /// Key under which the flattened list is stored in CacheHelper.
        /// </summary>
        private const string FundLiteCacheKey = "FundLiteCacheKey";

        /// <summary>
        /// Creates the FundLite folder on each access if it is absent, so reads and writes get an
        /// existing directory; the file itself may still be missing.
        /// </summary>
        private static string JsonPath
        {
            get
            {
                string directory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FundLite");
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                return Path.Combine(directory, "FundLite.json");
            }
        }

        public static List<FundLite> GetFundLitesWithCache()
        {
            List<FundLite> list = new List<FundLite>();
            string methodName = "GetFundLitesWithCache";
            try
            {
                // A cache miss yields null here, which triggers a load from the file.
                list = (List<FundLite>)CacheHelper.Get(FundLiteCacheKey);
                if (list == null)
                {
                    list = GetFundLites();
                    // Stores the list even when it is empty, so an empty or missing file is not
                    // read again until the two hours pass.
                    CacheHelper.Set(FundLiteCacheKey, list, TimeSpan.FromHours(2));
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex);
                ErrorMapping.GetErroResultInfo<List<FundLite>>(ex);
            }
            return list;
        }

        public static List<FundLite> GetFundLites()
        {
            List<FundLite> resultData = new List<FundLite>();
            string methodName = "GetFundLites";
            try
            {
                FundLiteModel fundLiteModel = GetFundLiteModel();
                if (fundLiteModel != null && fundLiteModel.FundLites != null && fundLiteModel.FundLites.Count > 0)
                {
                    foreach (FundLiteSimple item in fundLiteModel.FundLites)
                    {
                        if (item.FundList != null && item.FundList.Count > 0)
                        {
                            foreach (string[] fund in item.FundList)
                            {
                                // Skips a fund code already added, so the first TA group listing a
                                // code wins. For example, code A listed under two TAs yields one
                                // entry with the first TA. The linear search makes flattening
                                // quadratic in the number of funds.
                                if (resultData.FirstOrDefault(o => o.FundCode == fund[0]) == null)
                                {
                                    // TA and fund entries are string arrays read by position:
                                    // index 0 is the code and index 1 the name.
                                    resultData.Add(new FundLite
                                    {
                                        TACode = item.TA[0],
                                        TAName = item.TA[1],
                                        FundCode = fund[0],
                                        FundName = fund[1]
                                    });
                                }
                            }

                        }
                    }
                }
                else
                {
                    // Reached when the model is null or has no TA groups; the empty list is still
                    // returned.
                    LogTrigger.WriteMsg("[Data_FundLite.GetFundLites]本次读取文件，没有任何数据,请检查文件【FundLite.json】是否数据完整");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex);
                ErrorMapping.GetErroResultInfo<List<FundLite>>(ex);
            }
            return resultData;
        }

        public static FundLiteModel GetFundLiteModel()
        {
            // Default empty model, but the read below may replace it with null, which GetFundLites
            // checks for.
            FundLiteModel resultData = new FundLiteModel();
            string methodName = "GetFundLiteModel";
            try
            {
                JsonConvertExtend jsonSimpleHelper = new JsonConvertExtend()
                {
                    JsonPath = JsonPath
                };
                resultData = jsonSimpleHelper.Read<FundLiteModel>();
                // Only logs when the file yields nothing; the possibly null or empty model is
                // still returned.
                if (resultData == null || resultData.FundLites == null || resultData.FundLites.Count <= 0)
                {
                    LogTrigger.WriteMsg("[Data_FundLite.GetFundLites]本次读取文件，没有任何数据,请检查文件【FundLite.json】是否数据完整");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex);
                ErrorMapping.GetErroResultInfo<List<FundLite>>(ex);
            }
            return resultData;
        }

        public static void WriteToJson(FundLiteModel fundLiteModel)
        {
            string methodName = "WriteToJson";
            try
            {
                JsonConvertExtend jsonSimpleHelper = new JsonConvertExtend()
                {
                    JsonPath = JsonPath
                };
                // Writes to the same path GetFundLiteModel reads. The two-hour cache entry is not
                // touched, so GetFundLitesWithCache keeps serving the old list until it expires.
                jsonSimpleHelper.Write<FundLiteModel>(fundLiteModel);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex);
                ErrorMapping.GetErroResultInfo<FundLiteModel>(ex);
            }
        }
    }
}
