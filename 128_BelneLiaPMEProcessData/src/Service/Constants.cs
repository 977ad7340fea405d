/*
 * Shared service values: the en-US locale id, the process data category GUID that
 * DataServerConnection also uses, and the IsLicensed command with two key names that
 * DataServerConnection also holds.
 */
using System;

namespace BelneLia.PME.ProcessData.Service
{
    /// <summary>
    /// PropertyBag commands
    /// </summary>
    internal static class Constants
    {
        internal const int ENUSLCID = 1033;

        internal static readonly Guid PROCESSDATACATEGORYID = new Guid("{15ea2662-b223-11cf-bd46-00805facf9e3}");

        internal const string ISLICENSEDXMLINPUT = @"<AspenProcessData><CMD-SELECT><TARGET>IsLicensed</TARGET></CMD-SELECT></AspenProcessData>";
        internal const string ISLICENSEDKEY = "IsLicensed";
        internal const string ERRORMESSAGEKEY = "ErrorMessage";
    }
}
