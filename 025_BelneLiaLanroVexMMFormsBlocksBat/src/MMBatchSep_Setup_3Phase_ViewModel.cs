namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	/// <summary>
	/// ViewModel for BatchSep MMForm pages, or for custom replacements of these pages, or for custom replacement of BatchSep MMForm
	/// </summary>
	public class MMBatchSep_Setup_3Phase_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Describes contents for UI listpicker: Key components.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpKeyComps_Property = CxvPropertyDeclaration.Register("lstpKeyComps", typeof(MMBatchSep_Setup_3Phase_ViewModel), new CxvVariableProperty() 
		{ ExposeAs = CxvVariableTypeCode.List, DataPath = "@main.Input.KEYCOMPS", AllowSort = false });

		/// <summary>
		/// Describes contents for UI listpicker: Key components.
		/// </summary>
		public object lstpKeyComps
		{
			// Exposed as a list from Input.KEYCOMPS with sorting disabled, so the picker keeps the
			// order of the underlying data.
			get { return GetValue(lstpKeyComps_Property); }
		}

	}
}
