/*
 * Backs a second packing sizing tab with five read-only getters, each returning GetValue for an
 * entry that is registered with only a data path under @main.Input. The paths cover SPSSPAREA,
 * SPSVOIDFR and three SPSSTICH values. No entry sets an enable condition, display type or sort
 * flag, and the page defines no commands.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{ 
	public class MMPetrofrac_SPkSiz_Stichl_ViewModel : MMTabPageViewModel 
	{ 

		// Properties
		public static readonly CxvPropertyDeclaration lbtuPS_SPArea_var1_Property = 
			CxvPropertyDeclaration.Register("lbtuPS_SPArea_var1", typeof(MMPetrofrac_SPkSiz_Stichl_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSSPAREA.@id.@id2", 
			}); 
		public object lbtuPS_SPArea_var1
		{
			get { return GetValue(lbtuPS_SPArea_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration lbtuPS_Voidfr_var1_Property = 
			CxvPropertyDeclaration.Register("lbtuPS_Voidfr_var1", typeof(MMPetrofrac_SPkSiz_Stichl_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSVOIDFR.@id.@id2", 
			}); 
		public object lbtuPS_Voidfr_var1
		{
			get { return GetValue(lbtuPS_Voidfr_var1_Property); }
		}
		/// <summary>
		/// The SPSSTICH entries are declared in the order 1, 3, 2; each getter reads its own
		/// registration field, so this order does not link them.
		/// </summary>
		public static readonly CxvPropertyDeclaration txtPS_Stich1_var1_Property = 
			CxvPropertyDeclaration.Register("txtPS_Stich1_var1", typeof(MMPetrofrac_SPkSiz_Stichl_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSSTICH1.@id.@id2", 
			}); 
		public object txtPS_Stich1_var1
		{
			get { return GetValue(txtPS_Stich1_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration txtPS_Stich3_var1_Property = 
			CxvPropertyDeclaration.Register("txtPS_Stich3_var1", typeof(MMPetrofrac_SPkSiz_Stichl_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSSTICH3.@id.@id2", 
			}); 
		public object txtPS_Stich3_var1
		{
			get { return GetValue(txtPS_Stich3_var1_Property); }
		}
		public static readonly CxvPropertyDeclaration txtPS_Stich2_var1_Property = 
			CxvPropertyDeclaration.Register("txtPS_Stich2_var1", typeof(MMPetrofrac_SPkSiz_Stichl_ViewModel),
			new CxvVariableProperty 
			{
				DataPath = "@main.Input.SPSSTICH2.@id.@id2", 
			}); 
		public object txtPS_Stich2_var1
		{
			get { return GetValue(txtPS_Stich2_var1_Property); }
		}

	}
}
