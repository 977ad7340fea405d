/*
 * Declares the unit-of-measure web service contract that AliasUOM.GetUOMInstance requires of the
 * type it builds by reflection with a workspace argument.
 */
using System;
using System.Web.Services;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{
  [WebService(Namespace = "http://localhost/BelneLia/0.1/Enterprise/Integration/UOMConversions.asmx")]
  [WebServiceBindingAttribute(
    ConformsTo = System.Web.Services.WsiProfiles.BasicProfile1_1)]
  public interface IUOMServices
  {
    /// <summary>
    /// Each UOMConversion carries a quantity with from and to UOM keys, and answers come back as
    /// UOMLookup records holding a Status.
    /// </summary>
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    UOMLookup[] Convert(UOMConversion[] uoms);
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    string[] GetQuantityTypes();
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    Versioning GetVersion();
    [WebMethod()]
    [Obsolete("Alias/UOM utilities are deprecated. Please use ODM APIs.")]
    UOMItem[] GetUOMs(string QuantityType);
  }
}
