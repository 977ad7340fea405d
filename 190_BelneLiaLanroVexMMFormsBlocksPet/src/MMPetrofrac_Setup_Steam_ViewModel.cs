namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    // ViewModel. This class must match the name defined in XAML x:Class
    public partial class MMPetrofrac_Setup_Steam_ViewModel : MMTabPageViewModel
    {
        
        // Public accessors for view
        // View accessor for cboSSname_var1 [ method='LogicalCombo' ]
        public object cboSSname_var1
        {
            // Bound to @main.Input.MAIN_STEAM, the steam stream choice.
            get { return GetValue(cboSSname_var1_Property); }
        }
        // View accessor for MMLBUText1_var1 [ method='DataPath' ]
        public object MMLBUText1_var1
        {
            // Bound to @main.Input.STEAM:PROD; enabled only when @main.CC Nodes.GEMSTEMPROD tests
            // true.
            get { return GetValue(MMLBUText1_var1_Property); }
        }
    }
}
