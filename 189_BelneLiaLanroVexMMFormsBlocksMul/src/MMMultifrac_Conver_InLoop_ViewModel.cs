/*
 * Exposes eight input values to a tab page as read-only object properties. Each is backed by a
 * static CxvPropertyDeclaration whose CxvVariableProperty gives a DataPath under @main.Input, and
 * its getter returns GetValue for that declaration. Seven declarations set only a DataPath; the
 * one for JMETH also sets ExposeAs and DisplayedCase.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Conver_InLoop_ViewModel : MMTabPageViewModel 
    {
        public static readonly CxvPropertyDeclaration lbtuMAXSBI_var1_Property =
        CxvPropertyDeclaration.Register("lbtuMAXSBI_var1", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.MAXSBI" });

        public static readonly CxvPropertyDeclaration spnMaxil_var1_Property =
        CxvPropertyDeclaration.Register("spnMaxil_var1", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.MAXIL" });

        /// <summary>
        /// Unlike the other declarations, this one sets ExposeAs to CxvVariableTypeCode.StringArray
        /// and DisplayedCase to CxsDisplayedCase.EnsubPickup, and its registered name ends in
        /// _display rather than _var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboJmeth_display_Property =
        CxvPropertyDeclaration.Register("cboJmeth_display", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringArray, DataPath = @"@main.Input.JMETH", DisplayedCase = CxsDisplayedCase.EnsubPickup });

        /// <summary>
        /// TOLIL0, TOLILMIN and TOLILFAC are three separate paths, each read independently by its
        /// own getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTOLIL0_var1_Property =
        CxvPropertyDeclaration.Register("lbtuTOLIL0_var1", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.TOLIL0" });

        public static readonly CxvPropertyDeclaration lbtuTOLILMIN_var1_Property =
        CxvPropertyDeclaration.Register("lbtuTOLILMIN_var1", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.TOLILMIN" });

        public static readonly CxvPropertyDeclaration lbtuTOLILFAC_var1_Property =
        CxvPropertyDeclaration.Register("lbtuTOLILFAC_var1", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.TOLILFAC" });

        public static readonly CxvPropertyDeclaration lbtuQMINBWIL_var1_Property =
        CxvPropertyDeclaration.Register("lbtuQMINBWIL_var1", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.QMINBWIL" });

        public static readonly CxvPropertyDeclaration lbtuQMAXBWIL_var1_Property =
        CxvPropertyDeclaration.Register("lbtuQMAXBWIL_var1", typeof(MMMultifrac_Conver_InLoop_ViewModel),
            new CxvVariableProperty() { DataPath = @"@main.Input.QMAXBWIL" });

        public object lbtuMAXSBI_var1 => GetValue(lbtuMAXSBI_var1_Property);

        public object spnMaxil_var1 => GetValue(spnMaxil_var1_Property);

        /// <summary>
        /// Returns whatever GetValue yields for the StringArray-exposed declaration, still typed as
        /// object, so a caller must cast it itself.
        /// </summary>
        public object cboJmeth_display => GetValue(cboJmeth_display_Property);

        public object lbtuTOLIL0_var1 => GetValue(lbtuTOLIL0_var1_Property);

        public object lbtuTOLILMIN_var1 => GetValue(lbtuTOLILMIN_var1_Property);

        public object lbtuTOLILFAC_var1 => GetValue(lbtuTOLILFAC_var1_Property);

        public object lbtuQMINBWIL_var1 => GetValue(lbtuQMINBWIL_var1_Property);

        public object lbtuQMAXBWIL_var1 => GetValue(lbtuQMAXBWIL_var1_Property);
    }
}
