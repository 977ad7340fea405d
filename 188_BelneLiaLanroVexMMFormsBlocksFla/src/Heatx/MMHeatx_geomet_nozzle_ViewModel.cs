/*
 * Backs the nozzle geometry tab with four text-field bindings. Each binding is a static
 * CxvPropertyDeclaration on a path under @main.Input, read back through a GetValue property. None
 * of them declares an enabling or visibility condition.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMHeatx_geomet_nozzle_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_0_var1", typeof(MMHeatx_geomet_nozzle_ViewModel), new CxvVariableProperty 
		{ 
			DataPath = "@main.Input.SNOZ_INDIAM" 
		});

        public object MMLBUText1_0_var1
        {
            get { return GetValue(MMLBUText1_0_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMHeatx_geomet_nozzle_ViewModel), new CxvVariableProperty 
		{ 
			DataPath = "@main.Input.SNOZ_OUTDIAM" 
		});

        public object MMLBUText1_1_var1
        {
            get { return GetValue(MMLBUText1_1_var1_Property); }
        }

        /// <summary>
        /// The tube nozzle fields register outer diameter as 1_2 and inner diameter as 1_3, the
        /// reverse of the shell pair above, so match controls by name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMHeatx_geomet_nozzle_ViewModel), new CxvVariableProperty 
		{ 
			DataPath = "@main.Input.TNOZ_OUTDIAM" 
		});

        public object MMLBUText1_2_var1
        {
            get { return GetValue(MMLBUText1_2_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMHeatx_geomet_nozzle_ViewModel), new CxvVariableProperty 
		{ 
			DataPath = "@main.Input.TNOZ_INDIAM" 
		});

        public object MMLBUText1_3_var1
        {
            get { return GetValue(MMLBUText1_3_var1_Property); }
        }
    }
}
