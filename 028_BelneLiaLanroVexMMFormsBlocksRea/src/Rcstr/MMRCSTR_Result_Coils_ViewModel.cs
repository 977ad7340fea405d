/*
 * Works out which coil result sections a reactor results tab shows. Each section is a named
 * logical property whose tests read flags and option strings from the "@main" data tree, or the
 * computed HeatCoolMode value, and is combined with And or Or. The read-only properties return
 * these through GetValue. HeatCoolMode is computed from data rather than declared, so OnUpdateData
 * raises its change notification after each refresh. The tab page class at the end names this view
 * model as its ViewModelType.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    /// <summary>
    /// Nearly every public member reads one of the static declarations below; only HeatCoolMode
    /// does its own computation.
    /// </summary>
    public class MMRCSTR_Result_Coils_ViewModel : MMViewModel
    {
        /// <summary>
        /// Tests the view model's own HeatCoolMode property, not a data path, and is true when it
        /// equals 1d; the cooling grid below uses 0d, so at most one grid is true at a time.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCoilsHeating_Visibility_Property = CxvPropertyDeclaration.Register("grdCoilsHeating_Visibility", typeof(MMRCSTR_Result_Coils_ViewModel),
            new CxvLogicalProperty { Tests = { new CxvLogicalTest { PropertyPath = "HeatCoolMode", Value = 1d } }, Operator = CxvLogicalOperator.And });
        /// <summary>
        /// When HeatCoolMode is null, neither 1d nor 0d matches, so both grids test false.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCoilsCooling_Visibility_Property = CxvPropertyDeclaration.Register("grdCoilsCooling_Visibility", typeof(MMRCSTR_Result_Coils_ViewModel),
            new CxvLogicalProperty { Tests = { new CxvLogicalTest { PropertyPath = "HeatCoolMode", Value = 0d } }, Operator = CxvLogicalOperator.And });

        /// <summary>
        /// True only when the CC Nodes flag holds the string "1"; CCMDTMP below repeats this for
        /// the cooling-side node.
        /// </summary>
        public static readonly CxvPropertyDeclaration CHMDTMP_Property = CxvPropertyDeclaration.Register("CHMDTMP", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { new CxvLogicalTest { DataPath = @"@main.CC Nodes.CHMDTMP", Value = "1", Operator = CxvLogicalOperator.Equals } }, Operator = CxvLogicalOperator.And });
        public static readonly CxvPropertyDeclaration CCMDTMP_Property = CxvPropertyDeclaration.Register("CCMDTMP", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { new CxvLogicalTest { DataPath = @"@main.CC Nodes.CCMDTMP", Value = "1", Operator = CxvLogicalOperator.Equals } }, Operator = CxvLogicalOperator.And });

        /// <summary>
        /// The three NotEquals tests joined by And mean CH_OPT must be none of MASS-BR, MOLE-BR or
        /// DUTY; any other value, including one not listed, makes this true.
        /// </summary>
        public static readonly CxvPropertyDeclaration CHOPT_Property = CxvPropertyDeclaration.Register("CHOPT", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = {
        new CxvLogicalTest { SubConditions = {
            new CxvLogicalTest { DataPath = "@main.Input.CH_OPT", Value = "MASS-BR", Operator = CxvLogicalOperator.NotEquals },
            new CxvLogicalTest { DataPath = "@main.Input.CH_OPT", Value = "MOLE-BR", Operator = CxvLogicalOperator.NotEquals },
            new CxvLogicalTest { DataPath = "@main.Input.CH_OPT", Value = "DUTY",     Operator = CxvLogicalOperator.NotEquals}}, Operator = CxvLogicalOperator.And } },
        Operator = CxvLogicalOperator.And });
        /// <summary>
        /// Same test as CHOPT, but it reads CC_OPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration CCOPT_Property = CxvPropertyDeclaration.Register("CCOPT", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = {
        new CxvLogicalTest { SubConditions = {
            new CxvLogicalTest { DataPath = "@main.Input.CC_OPT", Value = "MASS-BR", Operator = CxvLogicalOperator.NotEquals },
            new CxvLogicalTest { DataPath = "@main.Input.CC_OPT", Value = "MOLE-BR", Operator = CxvLogicalOperator.NotEquals },
            new CxvLogicalTest { DataPath = "@main.Input.CC_OPT", Value = "DUTY",     Operator = CxvLogicalOperator.NotEquals}}, Operator = CxvLogicalOperator.And } },
        Operator = CxvLogicalOperator.And });


        /// <summary>
        /// Steam data needs the CHSTMSPC node flag to be "1" and the heating option COIHETOPT to be
        /// anything but DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration Steam_Property = CxvPropertyDeclaration.Register("Steam", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { 
        new CxvLogicalTest { SubConditions = { 
            new CxvLogicalTest { DataPath = @"@main.CC Nodes.CHSTMSPC", Value = "1", Operator = CxvLogicalOperator.Equals },
            new CxvLogicalTest { DataPath = "@main.Input.COIHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.NotEquals }}, Operator = CxvLogicalOperator.And} },        
        Operator = CxvLogicalOperator.And });
        
        /// <summary>
        /// Adds COIHETOPLM equal to HEAT to the Steam test. SteamMaximumDuty instead needs DUTY, so
        /// the two are never true together.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamLatentHeat_Property = CxvPropertyDeclaration.Register("SteamLatentHeat", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { 
        new CxvLogicalTest { SubConditions = { 
            new CxvLogicalTest { DataPath = @"@main.CC Nodes.CHSTMSPC", Value = "1", Operator = CxvLogicalOperator.Equals },
            new CxvLogicalTest { DataPath = "@main.Input.COIHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.NotEquals },
            new CxvLogicalTest { DataPath = "@main.Input.COIHETOPLM", Value = "HEAT", Operator = CxvLogicalOperator.Equals }}, Operator = CxvLogicalOperator.And} },        
        Operator = CxvLogicalOperator.And });

        /// <summary>
        /// Example: CHSTMSPC "1", COIHETOPT "TEMP", COIHETOPLM "DUTY" makes this true and
        /// SteamLatentHeat false.
        /// </summary>
        public static readonly CxvPropertyDeclaration SteamMaximumDuty_Property = CxvPropertyDeclaration.Register("SteamMaximumDuty", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { 
        new CxvLogicalTest { SubConditions = { 
            new CxvLogicalTest { DataPath = @"@main.CC Nodes.CHSTMSPC", Value = "1", Operator = CxvLogicalOperator.Equals },
            new CxvLogicalTest { DataPath = "@main.Input.COIHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.NotEquals },
            new CxvLogicalTest { DataPath = "@main.Input.COIHETOPLM", Value = "DUTY", Operator = CxvLogicalOperator.Equals }}, Operator = CxvLogicalOperator.And} },        
        Operator = CxvLogicalOperator.And });


        /// <summary>
        /// The heating side reads COIHETOPT and the cooling side below reads COICOLOPT; both show
        /// LMTD only when their option is not DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDHeating_Property = CxvPropertyDeclaration.Register("LMTDHeating", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { 
            new CxvLogicalTest { DataPath = @"@main.CC Nodes.CHLMTD", Value = "1", Operator = CxvLogicalOperator.Equals },
            new CxvLogicalTest { DataPath = "@main.Input.COIHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.NotEquals }},
        Operator = CxvLogicalOperator.And });
        
        /// <summary>
        /// The cooling-side match to LMTDHeating, using the CCLMTD flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDCooling_Property = CxvPropertyDeclaration.Register("LMTDCooling", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { 
            new CxvLogicalTest { DataPath = @"@main.CC Nodes.CCLMTD", Value = "1", Operator = CxvLogicalOperator.Equals },
            new CxvLogicalTest { DataPath = "@main.Input.COICOLOPT", Value = "DUTY", Operator = CxvLogicalOperator.NotEquals }},
        Operator = CxvLogicalOperator.And });

        /// <summary>
        /// The inner Or lets either the LMTD flag or the MDTMP flag show heat transfer, and the
        /// outer And still hides it when COIHETOPT is DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferHeating_Property = CxvPropertyDeclaration.Register("HeatXferHeating", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { 
            new CxvLogicalTest { SubConditions = {
                new CxvLogicalTest { DataPath = @"@main.CC Nodes.CHLMTD", Value = "1", Operator = CxvLogicalOperator.Equals },
                new CxvLogicalTest { DataPath = @"@main.CC Nodes.CHMDTMP", Value = "1", Operator = CxvLogicalOperator.Equals } }, Operator = CxvLogicalOperator.Or },
            new CxvLogicalTest { DataPath = "@main.Input.COIHETOPT", Value = "DUTY", Operator = CxvLogicalOperator.NotEquals }},
        Operator = CxvLogicalOperator.And });

        /// <summary>
        /// The cooling-side match to HeatXferHeating; it uses CCLMTD, CCMDTMP and COICOLOPT.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCooling_Property = CxvPropertyDeclaration.Register("HeatXferCooling", typeof(MMRCSTR_Result_Coils_ViewModel),
        new CxvLogicalProperty { Tests = { 
            new CxvLogicalTest { SubConditions = {
                new CxvLogicalTest { DataPath = @"@main.CC Nodes.CCLMTD", Value = "1", Operator = CxvLogicalOperator.Equals },
                new CxvLogicalTest { DataPath = @"@main.CC Nodes.CCMDTMP", Value = "1", Operator = CxvLogicalOperator.Equals } }, Operator = CxvLogicalOperator.Or },
            new CxvLogicalTest { DataPath = "@main.Input.COICOLOPT", Value = "DUTY", Operator = CxvLogicalOperator.NotEquals }},
        Operator = CxvLogicalOperator.And });

        /// <summary>
        /// Runs after the data has been refreshed, and the base refresh runs first.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // HeatCoolMode has no declaration, so without this notice views bound to it, and the
            // grid visibility tests that read it, would keep the old mode.
            OnPropertyChanged("HeatCoolMode");            
        }


        /// <summary>
        /// Gives 1d for heating, 0d for cooling, or null when neither mode is on.
        /// </summary>
        public object HeatCoolMode
        {
            get
            {                
                // Each mode flag goes through ValueToBoolean and is compared with true. This way a
                // null or unconvertible result counts as off.
                if (CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.COIHETMODE", "value")) == true)
                {
                    // With both modes on, COIINITMODE chooses the mode, falling back to 1d when
                    // that gives null. Example: COIINITMODE "0" returns 0, so the cooling grid
                    // shows.
                    if (CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.COICOLMODE", "value")) == true)
                        return (object)CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.COIINITMODE", "value")) ?? 1d;
                    // Only heating is on.
                    return 1d;
                }
                // Reached only when heating is off.
                if (CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.COICOLMODE", "value")) == true)
                    return 0d;
                else                
                    // Not defined status
                    return null;                
            }
        }

        /// <summary>
        /// These getters only evaluate their declarations through GetValue.
        /// </summary>
        public object grdCoilsHeating_Visibility => GetValue(grdCoilsHeating_Visibility_Property);

        public object grdCoilsCooling_Visibility => GetValue(grdCoilsCooling_Visibility_Property);

        public object CHMDTMP => GetValue(CHMDTMP_Property);

        public object CCMDTMP => GetValue(CCMDTMP_Property);

        public object CHOPT => GetValue(CHOPT_Property);

        public object CCOPT => GetValue(CCOPT_Property);

        public object Steam => GetValue(Steam_Property);

        public object SteamLatentHeat => GetValue(SteamLatentHeat_Property);

        public object SteamMaximumDuty => GetValue(SteamMaximumDuty_Property);


        public object LMTDHeating => GetValue(LMTDHeating_Property);

        public object LMTDCooling => GetValue(LMTDCooling_Property);

        public object HeatXferHeating => GetValue(HeatXferHeating_Property);
        
        public object HeatXferCooling => GetValue(HeatXferCooling_Property);
    }

    [System.Runtime.InteropServices.ProgId("MMRCSTR.MMRCSTR_Result_Coils")]
    public partial class MMRCSTR_Result_Coils : MMTabPage
    {
        /// <summary>
        /// Exposed to COM under the ProgId given in the attribute.
        /// </summary>
        public MMRCSTR_Result_Coils()
        {
            InitializeComponent();
            // Names the view model this tab page uses. It is set after InitializeComponent has
            // built the page's controls.
            ViewModelType = typeof(MMRCSTR_Result_Coils_ViewModel);
        }
    }

}
