/*
 * Defines the request and response that the lookup operations exchange: the request names an
 * entity and carries optional filters and a search text, and the response returns the matching
 * items as value and text pairs with an outcome.
 */
using Common.Constants;
using Framework.Definitions;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;

namespace Common.Message.LookupMessages
{
    /// <summary>
    /// Request to Fetch Lookup
    /// </summary>
    public class FetchLookupReq
    {
        /// <summary>
        /// Left unset, this is Region, the only LookupEntities member.
        /// </summary>
        public LookupEntities Entity { get; set; }
        public LookupEntities EntityWithSearch { get; set; }
        public int? BankId { get; set; }
        public string MerchantRefId { get; set; }
        public int? MerchantBranchId { get; set; }
        public int? CountryId { get; set; }
        public int? StateId { get; set; }
        public int? TerminalTypeId { get; set; }
        public bool? InvetoryAllowed { get; set; }
        public string SupportChannel { get; set; }
        public string Language { get; set; }
        public bool? IsSuspend { get; set; }
        public bool? mVisaBin { get; set; }
        public bool? IsAggregator { get; set; }
        public bool? IsYallaPay { get; set; }
        public int? GovernorateId { get; set; }
        /// <summary>
        /// The example program runs FetchLookupWithSearch when this is set and FetchLookup when it
        /// is null.
        /// </summary>
        public string SearchTxt { get; set; }
    }

    /// <summary>
    /// Response of Fetch Lookup
    /// </summary>
    public class FetchLookupRes
    {
        public List<SelectListItem> Lookup { get; set; }
        public SuccessEnum Success { get; set; }
    }
}
