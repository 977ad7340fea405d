// Stand-in for the ADSA locator COM type library: results of IAtDataSourceLocator2.FindDataSources.
namespace BelneLia.ADSA.Locator
{
    public interface IAtDataSourceResults2
    {
        int Count();
        /// <summary>Name of the i-th data source; expandGroupNames is passed through unchanged.</summary>
        string GetResult(int index, ref bool expandGroupNames);
    }
}
