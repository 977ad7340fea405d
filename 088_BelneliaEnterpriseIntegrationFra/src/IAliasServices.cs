/*
 * Declares the alias web service contract that AliasUOM.GetAliasInstance requires of the type it
 * creates by reflection, passing the workspace string to that type's constructor.
 */
using System;
using System.Web.Services;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{
  [WebService(Namespace = "http://localhost/BelneLia/0.1/Enterprise/Integration/AliasTranforms.asmx")]
  [WebServiceBindingAttribute(
    ConformsTo=System.Web.Services.WsiProfiles.BasicProfile1_1)]
  public interface IAliasServices
  {
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    AliasItem[] Dump(string domainName);
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    string[] GetDomains();
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    string[] GetTypes();
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    Versioning GetVersion();
    /// <summary>
    /// Results come back as AliasLookup records, whose Status carries success or failure and a
    /// message for each from and to alias pairing.
    /// </summary>
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    AliasLookup[] Lookup(AliasKey[] keys, string domainName, bool fromDomain);
  }
}
