namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvVariableProperty
	{
		/// <summary>
		/// The short form the batch separation view models use: the variable at the given data path.
		/// </summary>
		public CxvVariableProperty(string dataPath)
			: this()
		{
			DataPath = dataPath;
		}
	}

	public partial class CxvLogicalTest
	{
		/// <summary>
		/// A test on the value at the given data path (by default, that it is true).
		/// </summary>
		public CxvLogicalTest(string dataPath)
			: this()
		{
			DataPath = dataPath;
		}
	}

	public partial class CxvViewModel
	{
		/// <summary>
		/// Reads the value attribute at the expanded data path.
		/// </summary>
		public object ExpandDataPathAndGet(string dataPath)
		{
			return ExpandDataPathAndGet(dataPath, "value");
		}

		/// <summary>
		/// Resolves a view property path without recording what it read.
		/// </summary>
		public object ResolveViewPropertyPath(string path)
		{
			return ResolveViewPropertyPath(path, null);
		}
	}
}
