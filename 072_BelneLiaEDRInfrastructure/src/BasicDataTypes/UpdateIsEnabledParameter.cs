/*
 * Bundles a form node key with an enabled flag; the constructor sets both, and both stay publicly
 * settable afterwards.
 */
using System;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class UpdateIsEnabledParameter
    {
		public UpdateIsEnabledParameter(string formNodeKey, Boolean isEnabled)
        {
			FormNodeKey = formNodeKey;
	        IsEnabled = isEnabled;
        }

	    public string FormNodeKey { get; set; }

	    public Boolean IsEnabled { get; set; }
    }
}
