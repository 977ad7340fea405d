/*
 * Bundles a form node key, a tab index and an enabled flag, all set by the constructor and
 * settable later; the index is not range-checked here.
 */
using System;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class UpdateTabIsEnabledParameter
    {
        public UpdateTabIsEnabledParameter(string formNodeKey, int tabIndex, Boolean isEnabled)
        {
            FormNodeKey = formNodeKey;
            TabIndex = tabIndex;
	        IsEnabled = isEnabled;
        }

        public string FormNodeKey { get; set; }

	    public Boolean IsEnabled { get; set; }

        public int TabIndex { get; set; }
    }
}
