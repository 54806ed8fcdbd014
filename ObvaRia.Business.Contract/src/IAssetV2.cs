/*
 * Declares the WCF operations for share holdings. Each one takes the caller's LoginUser, and some
 * add filters such as productCode, customerNo or a typed input object. Every result comes back
 * wrapped in ResultInfo<T>: lists of Share_Page, HoldAssetView, ShareSummary or HoldShareExport,
 * or a date as a string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IAssetV2
    /// </summary>
    [ServiceContract]
    public interface IAssetV2
    {
        [OperationContract]
        ResultInfo<List<Share_Page>> GetAssetDetails(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<HoldAssetView>> GetAssetView(LoginUser loginUser);

        [OperationContract]
        ResultInfo<string> GetCurrentShareMaxDate(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<ExtFundSplitShare>> GetFundSplitShareCheck(LoginUser loginUser, GetFundSplitShareInput input);

        /// <summary>
        /// WCF names each request element after its parameter, so renaming productCode or
        /// customerNo changes the message that existing clients send.
        /// </summary>
        [OperationContract]
        ResultInfo<List<Share_Page>> GetHoldShareByParamV2(LoginUser loginUser, string productCode, string customerNo);

        [OperationContract]
        ResultInfo<List<HoldShareExport>> GetHoldShareExportHR(LoginUser loginUser, string productCode, string unitId, string portfolioId);

        [OperationContract]
        ResultInfo<List<Share_Page>> GetHoldShareV1(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<Share_Page>> GetProductAssetDetails(LoginUser loginUser, string productCode);

        [OperationContract]
        ResultInfo<string> GetShareCheckDate(LoginUser loginUser);

        [OperationContract]
        ResultInfo<List<ShareSummary>> GetShareSummary(LoginUser loginUser, GetSplitShareSummaryInput input);

        /// <summary>
        /// The dictionary is serialized as an array of key-value pairs, and the reply carries only
        /// a bool.
        /// </summary>
        [OperationContract]
        ResultInfo<bool> UpdateFundSplitShare(LoginUser loginUser, Dictionary<string, decimal> fundSplitShareList);
    }
}
