namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvViewModel
	{
		/// <summary>
		/// Expands data path and sets the attribute to no value (clears it) in the cxs data provider
		/// </summary>
		public bool ExpandDataPathAndSet(string dataPath, string attribute)
			{
			return ExpandDataPathAndSet(dataPath, attribute, null, null);
			}
	}
}
