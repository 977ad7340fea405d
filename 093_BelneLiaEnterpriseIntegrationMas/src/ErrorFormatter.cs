/*
 * Turns a sequence of ResolutionError values into sorted groups. FormatToHash nests them by
 * definition type, then item name. FormatToList flattens that result into tab-separated lines in
 * the same order.
 */
using System;
using System.Collections.Generic;
using BelneLia.Enterprise.Integration.MasterData.Contracts;
using BelneLia.Enterprise.Integration.Extensions;

namespace BelneLia.Enterprise.Integration.MasterData.Tools
{
    public static class ErrorFormatter
    {
        public static IDictionary<string, IDictionary<string, string>> FormatToHash(IEnumerable<ResolutionError> errors)
        {
            IDictionary<string, IDictionary<string, string>> formattedErrors = new SortedDictionary<string, IDictionary<string, string>>();

            foreach (ResolutionError error in errors)
            {
                if (!formattedErrors.ContainsKey(error.DefinitionType))
                {
                    formattedErrors.Add(error.DefinitionType, new SortedDictionary<string, string>());
                }
                // Only the first error code per type and item is kept, so repeats of one bad value
                // collapse into one entry.
                if (!formattedErrors[error.DefinitionType].ContainsKey(error.ItemName))
                {
                    formattedErrors[error.DefinitionType].Add(error.ItemName, error.ErrorCode);
                }
            }

            return formattedErrors;
        }

        public static IEnumerable<string> FormatToList(IEnumerable<ResolutionError> errors)
        {
            IList<string> errorList = new List<string>();

            foreach (var typeKey in FormatToHash(errors))
            {
                foreach (var key in typeKey.Value)
                {
                    // Example: type "T", item "X", code "Alias not found" gives T, a tab, X, a
                    // tab, then the code.
                    errorList.Add(String.Format("{0}\t{1}\t{2}", typeKey.Key, key.Key, key.Value));
                }
            }
            return errorList;
        }
    }
}
