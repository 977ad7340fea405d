namespace BelneLia.EDR.Modules.PropertiesViews
{
	public partial class PropertiesViewsHelper
	{
		/// <summary>
		/// The HYSYS property packages a stream's properties can come from, as the database code
		/// gives them; the packages before ACTIV have phase compositions.
		/// </summary>
		public enum HyProDB
		{
			CHAO_SEA = 1,
			PENG_ROB = 2,
			RK = 3,
			STEAM = 4,
			BWRS = 5,
			ACTIV = 6,
		}
	}
}
