using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel
	{
		/// <summary>
		/// The declaration a property holds until the static constructor registers it with its data path.
		/// </summary>
		private static CxvPropertyDeclaration RegisterProperty<T>(string name)
		{
			return CxvPropertyDeclaration.Create(name, typeof(object), null);
		}
	}
}
