// Stand-in for the ADSA locator COM type library: the first-version locator interface.
namespace BelneLia.ADSA.Locator
{
    public interface IAtDsaLocator
    {
        /// <summary>Property bag (IAtPropertyBagEx) of the data source's service of the given category.</summary>
        object GetConnectionProperties(string serviceGuid, object reserved, string dataSourceName);
    }
}
