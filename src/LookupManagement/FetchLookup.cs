using Common.Constants;
using Common.Constants.Resources;
using Common.Message.LookupMessages;
using Framework.Core;
using Framework.Definitions;
using SOLRANEX.DBHelper;
using System.Linq;

namespace SOLRANEX.LookupManagement
{
    /// <summary>
    /// To Fetch Lookup Based on entity
    /// </summary>
    public class FetchLookup : FetchLookup<FetchLookupReq, FetchLookupRes>
    {

    }

    /// <summary>
    /// To Fetch Lookup Based on entity
    /// </summary>
    /// <typeparam name="T">Class having Request Data</typeparam>
    /// <typeparam name="R">Class having Response Data</typeparam>
    public class FetchLookup<T, R> : TransformOperationBase<T, R>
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
            // Reads Entity; EntityWithSearch is ignored here.
            responseParameter.Lookup = LookupDBHelper.GetLookup(requestParameter.Entity, requestParameter.BankId,
                requestParameter.MerchantRefId, requestParameter.MerchantBranchId,
                requestParameter.CountryId, requestParameter.StateId,
                requestParameter.TerminalTypeId, requestParameter.InvetoryAllowed,
                requestParameter.SupportChannel, requestParameter.Language, requestParameter.IsSuspend, requestParameter.mVisaBin,requestParameter.IsAggregator,requestParameter.IsYallaPay, requestParameter.GovernorateId);

            //if responseParameter lookup is not null and request entity is Region
            if( responseParameter.Lookup != null && SOLRANEX_App_GlobalResources.EnvironmentName.ToUpper() != EnvironmentName.UAT.ToString().ToUpper() && requestParameter.Entity == LookupEntities.Region)
            {
                //if environment is not uat then remove the region id with value 105
                var removedItem = responseParameter.Lookup.FirstOrDefault(x => x.Value == "105");
                //if it is found, remove the item from the list and send it as response
                if (removedItem != null)
                {
                    // Remove takes out only this first match. Any further item with value "105"
                    // stays in the list.
                    responseParameter.Lookup.Remove(removedItem);
                }
            }
            // Success is set even when the list comes back empty.
            responseParameter.Success = SuccessEnum.Success;
        }

    }
}
