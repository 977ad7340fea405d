namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvPropertyDeclaration
	{
		/// <summary>
		/// The registered name, as the batch separation views build property paths from it.
		/// </summary>
		public string PropertyName
		{
			get { return Name; }
		}
	}
}
