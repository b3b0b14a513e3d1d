using Common.Constants;
using Dapper;
using Microsoft.AspNetCore.Mvc.Rendering;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace SOLRANEX.DBHelper
{
    /// <summary>
    /// To read Lookups from PostgreSQL
    /// </summary>
    public static class LookupDBHelper
    {
        /// <summary>
        /// Connection string of the lookup database
        /// </summary>
        public static string ConnectionString = "Host=localhost;Username=postgres;Password=postgres";

        /// <summary>
        /// To get the Lookup of an entity whose filters hold the given values
        /// </summary>
        public static List<SelectListItem> GetLookup(LookupEntities entity, int? bankId, string merchantRefId, int? merchantBranchId, int? countryId,
            int? stateId, int? terminalTypeId, bool? inventoryAllowed, string supportChannel, string language, bool? isSuspend, bool? mVisaBin, bool? isAggregator, bool? isYallaPay, int? governorateId)
        {
            // The argument names become the JSON keys as written, for example "bankId". Null
            // values are written as JSON null.
            var filters = JsonSerializer.Serialize(new { bankId, merchantRefId, merchantBranchId, countryId, stateId, terminalTypeId,
                inventoryAllowed, supportChannel, language, isSuspend, mVisaBin, isAggregator, isYallaPay, governorateId });
            using var connection = new NpgsqlConnection(ConnectionString);
            // jsonb_strip_nulls drops the null keys, so @> checks only the filters that were
            // given. With all of them null it gives {}, which every row contains, so every row of
            // the entity is returned. The entity is matched by its enum name, for example
            // "Region".
            return connection.Query<SelectListItem>("select value, text from lookup where entity = @entity and filters @> jsonb_strip_nulls(@filters::jsonb) order by text", new { entity = entity.ToString(), filters }).AsList();
        }

        /// <summary>
        /// To get the Lookup of an entity whose text has the search text
        /// </summary>
        public static List<SelectListItem> GetLookupWithSearch(LookupEntities entity, int? bankId, string merchantRefId, int? merchantBranchId, int? countryId,
            int? stateId, int? terminalTypeId, bool? inventoryAllowed, string supportChannel, string language, bool? isSuspend, bool? mVisaBin, bool? isAggregator, bool? isYallaPay, string searchTxt)
        {
            // The governorate is never used as a filter here. The search runs in memory on the
            // rows the database returns. It is a case-insensitive substring match, so "AIR" keeps
            // "Cairo", and a null search keeps every row.
            return GetLookup(entity, bankId, merchantRefId, merchantBranchId, countryId, stateId, terminalTypeId, inventoryAllowed,
                supportChannel, language, isSuspend, mVisaBin, isAggregator, isYallaPay, null)
                .FindAll(x => searchTxt == null || x.Text.Contains(searchTxt, StringComparison.OrdinalIgnoreCase));
        }
    }
}
