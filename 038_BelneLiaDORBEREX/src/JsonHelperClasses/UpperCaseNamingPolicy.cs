/*
 * Renames JSON properties to upper case, using the current culture's casing rules.
 */
using System.Text.Json;

namespace BelneLia.DORBEREX.JsonHelperClasses;

    public class UpperCaseNamingPolicy : JsonNamingPolicy
    {
        public override string ConvertName(string name)
        {
            return name.ToUpper();
        }
    }
