/*
 * Exposes eight input values to a tab page as read-only properties. Each value is declared once as
 * a static CxvPropertyDeclaration registered on this type with a name and a CxvVariableProperty
 * whose DataPath points under @main.Input. The matching instance getter passes that declaration to
 * GetValue and returns the result as object. No setters are defined in this class.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Conver_Diagno_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declarations are static readonly, so each one is created once for the type and shared by
        /// every instance.
        /// </summary>
        public static readonly CxvPropertyDeclaration sldTERM_var1_Property =
        CxvPropertyDeclaration.Register("sldTERM_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.TERM" });

        public static readonly CxvPropertyDeclaration sldTXYEST_var1_Property =
        CxvPropertyDeclaration.Register("sldTXYEST_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.TXYEST" });

        public static readonly CxvPropertyDeclaration sldDESIGN_var1_Property =
        CxvPropertyDeclaration.Register("sldDESIGN_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.DESIGN" });

        public static readonly CxvPropertyDeclaration sldEMBAL_var1_Property =
        CxvPropertyDeclaration.Register("sldEMBAL_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.EMBAL" });

        public static readonly CxvPropertyDeclaration sldCMBAL_var1_Property =
        CxvPropertyDeclaration.Register("sldCMBAL_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.CMBAL" });

        public static readonly CxvPropertyDeclaration sldOLVAR2_var1_Property =
        CxvPropertyDeclaration.Register("sldOLVAR2_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.OLVAR2" });

        public static readonly CxvPropertyDeclaration sldOLVAR1_var1_Property =
        CxvPropertyDeclaration.Register("sldOLVAR1_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.OLVAR1" });

        public static readonly CxvPropertyDeclaration sldMAIN_var1_Property =
        CxvPropertyDeclaration.Register("sldMAIN_var1", typeof(MMMultifrac_Conver_Diagno_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.MAIN" });

        /// <summary>
        /// Getters return object, so this class applies no type conversion to the value and any
        /// cast is left to the caller.
        /// </summary>
        public object sldTERM_var1 => GetValue(sldTERM_var1_Property);

        public object sldTXYEST_var1 => GetValue(sldTXYEST_var1_Property);

        public object sldDESIGN_var1 => GetValue(sldDESIGN_var1_Property);

        public object sldEMBAL_var1 => GetValue(sldEMBAL_var1_Property);

        public object sldCMBAL_var1 => GetValue(sldCMBAL_var1_Property);

        public object sldOLVAR2_var1 => GetValue(sldOLVAR2_var1_Property);

        public object sldOLVAR1_var1 => GetValue(sldOLVAR1_var1_Property);

        public object sldMAIN_var1 => GetValue(sldMAIN_var1_Property);
    }

}
