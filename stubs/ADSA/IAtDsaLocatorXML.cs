// Stand-in for the ADSA locator COM type library: the locator's directory as XML.
namespace BelneLia.ADSA.Locator
{
    public interface IAtDsaLocatorXML
    {
        /// <summary>Returns an XML document (with declaration) listing the data sources, their services and properties.</summary>
        string GetXML(object dataSourceNames, object serviceCategories);
    }
}
