/*
 * Exposes three input values to a tab page as read-only object properties, each a static
 * CxvPropertyDeclaration with a DataPath under @main.Input that its getter passes to GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Conver_Initia_ViewModel : MMTabPageViewModel 
    {
        public static readonly CxvPropertyDeclaration spnMAXIP_var1_Property =
        CxvPropertyDeclaration.Register("spnMAXIP_var1", typeof(MMMultifrac_Conver_Initia_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.MAXIP" });

        public static readonly CxvPropertyDeclaration lbtuTOLOL_var1_Property =
        CxvPropertyDeclaration.Register("lbtuTOLOL_var1", typeof(MMMultifrac_Conver_Initia_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.FLASH_TOL" });

        /// <summary>
        /// spnFlash_Maxit_var1 reads FLASH_MAXIT, a path separate from MAXIP above.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnFlash_Maxit_var1_Property =
        CxvPropertyDeclaration.Register("spnFlash_Maxit_var1", typeof(MMMultifrac_Conver_Initia_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.FLASH_MAXIT" });

        public object spnMAXIP_var1 => GetValue(spnMAXIP_var1_Property);

        public object lbtuTOLOL_var1 => GetValue(lbtuTOLOL_var1_Property);

        public object spnFlash_Maxit_var1 => GetValue(spnFlash_Maxit_var1_Property);
    }



}
