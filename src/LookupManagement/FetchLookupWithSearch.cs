using Common.Constants;
using Common.Message.LookupMessages;
using Framework.Core;
using Framework.Definitions;
using SOLRANEX.DBHelper;
using System.Linq;

namespace SOLRANEX.LookupManagement
{
    /// <summary>
    /// To Fetch Lookup Based on search text
    /// </summary>
    public class FetchLookupWithSearch : FetchLookupWithSearch<FetchLookupReq, FetchLookupRes>
    {

    }

    /// <summary>
    /// To Fetch Lookup Based on search text
    /// </summary>
    /// <typeparam name="T">Class having Request Data</typeparam>
    /// <typeparam name="R">Class having Response Data</typeparam>
    public class FetchLookupWithSearch<T, R> : TransformOperationBase<T, R>
        where T : FetchLookupReq, new()
        where R : FetchLookupRes, new()
    {

        /// <summary>
        /// To Execute Fetch Lookup
        /// </summary>
        /// <param name="requestParameter">Request Parameter for to get all Lookups</param>
        /// <param name="responseParameter">Return all Lookup</param>
        protected override void Execute(T requestParameter, R responseParameter)
        {
            // Region 105 is not removed on this path, so it can appear outside UAT. The
            // governorate filter is also not applied.
            responseParameter.Lookup = LookupDBHelper.GetLookupWithSearch(
                requestParameter.EntityWithSearch, requestParameter.BankId, requestParameter.MerchantRefId,
                requestParameter.MerchantBranchId, requestParameter.CountryId, requestParameter.StateId,
                requestParameter.TerminalTypeId, requestParameter.InvetoryAllowed, requestParameter.SupportChannel,
                requestParameter.Language, requestParameter.IsSuspend, requestParameter.mVisaBin,requestParameter.IsAggregator,requestParameter.IsYallaPay,
                requestParameter.SearchTxt);

            // Success is set even when nothing matches the search.
            responseParameter.Success = SuccessEnum.Success;
        }

    }
}
