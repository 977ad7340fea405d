/*
 * Declares the values an input page binds to for stage heat capacity. Each property pairs a static
 * declaration, registered with a data path, with a read-only getter that fetches the value through
 * GetValue. Scalar entries read fixed input paths, and two of them carry an enabled condition read
 * from another path. The grid entry is a vector property whose rows use the nested item template.
 * Those rows are indexed by a basis named "y", which the "@y" suffix on each row path refers to.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    using System.Data;
    using Microsoft.Win32;
    using System.ComponentModel.Composition;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Controls.Ribbon;
    using System.Windows.Media.Animation;
    using System.Windows.Markup;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;
    using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
    using System.ComponentModel.Composition.Hosting;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.ObjectBuilder2;
    using Microsoft.Practices.Unity;
    

    /// <summary>
    /// Declares no instance fields: every getter goes through GetValue with its matching static
    /// declaration.
    /// </summary>
    public class MMBatchSep_HeatXfer_HeatCapacity_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Registered under a string equal to the getter's name and against this owning type; no
        /// enabled condition is attached, unlike the drum entries below.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration AmbTemp_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("AmbTemp_var", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.TAMB" });
        
        /// <summary>
        /// Getters are read-only and typed object, and the path behind each is fixed at
        /// registration.
        /// </summary>
        public object AmbTemp_var { get { return this.GetValue(AmbTemp_var_Property); } }
        
        /// <summary>
        /// IsEnabledCondition attaches a logical test read from a separate path, DRUMMS, so this
        /// entry's enabled state follows that node rather than its own data path.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration DrumMass_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("DrumMass_var", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.DRUM_MASS", IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.DRUMMS"}});
        
        public object DrumMass_var { get { return this.GetValue(DrumMass_var_Property); } }
        
        /// <summary>
        /// Same pattern as the drum mass, gated instead by the DRUMHCAP test.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration DrumHeatCapacity_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("DrumHeatCapacity_var", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.DRUM_CP" , IsEnabledCondition = new CxvLogicalTest{ DataPath = @"@main.CC Nodes.DRUMHCAP"}});
        
        public object DrumHeatCapacity_var { get { return this.GetValue(DrumHeatCapacity_var_Property); } }
        
        public static readonly CxsViewModel.CxvPropertyDeclaration StageMassUnits_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("StageMassUnits_var1", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.HC_MASS"});
        
        public object StageMassUnits_var1 { get { return this.GetValue(StageMassUnits_var1_Property); } }
        
        public static readonly CxsViewModel.CxvPropertyDeclaration PotMass_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("PotMass_var", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.POT_MASS"});
        
        public object PotMass_var { get { return this.GetValue(PotMass_var_Property); } }
        
        public static readonly CxsViewModel.CxvPropertyDeclaration PotHeatCapacity_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("PotHeatCapacity_var", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.POT_CP"});
        
        public object PotHeatCapacity_var { get { return this.GetValue(PotHeatCapacity_var_Property); } }
        
        /// <summary>
        /// Likewise reads HC_HCP unindexed, the base path of each row's StageHeatCapacity_var1.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration StageHeatCapacityUnits_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("StageHeatCapacityUnits_var1", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.HC_HCP"});
        
        public object StageHeatCapacityUnits_var1 { get { return this.GetValue(StageHeatCapacityUnits_var1_Property); } }
        
        /// <summary>
        /// Vector property: rows are instances of grdPress_Prof_GridData_ItemTemplate, indexed by a
        /// child-count basis named "y" over HC_ENDSTG with UseChildId set. The whole grid carries
        /// the NSTGGT2HC enabled test.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration grdPress_Prof_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("grdPress_Prof_GridData", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel), new CxsViewModel.CxvVectorProperty { ItemType = typeof(grdPress_Prof_GridData_ItemTemplate), IndexBasis=new CxsViewModel.CxvChildCountIndexBasis { Name = "y", DataPath="@main.Input.HC_ENDSTG", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest{ DataPath = @"@main.CC Nodes.NSTGGT2HC"}});
        
        public object grdPress_Prof_GridData { get { return this.GetValue(grdPress_Prof_GridData_Property); } }
        
        public class grdPress_Prof_GridData_ItemTemplate : MMViewModel {
            
            public static readonly CxsViewModel.CxvPropertyDeclaration spnSTAGE_Start_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("spnSTAGE_Start_var1", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.HC_STARTSTG.@y"});
            
            public object spnSTAGE_Start_var1 { get { return this.GetValue(spnSTAGE_Start_var1_Property); } }
            
            public static readonly CxsViewModel.CxvPropertyDeclaration StageMass_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("StageMass_var1", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.HC_MASS.@y"});
            
            public object StageMass_var1 { get { return this.GetValue(StageMass_var1_Property); } }
            
            public static readonly CxsViewModel.CxvPropertyDeclaration spnSTAGE_End_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("spnSTAGE_End_var1", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.HC_ENDSTG.@y"});
            
            public object spnSTAGE_End_var1 { get { return this.GetValue(spnSTAGE_End_var1_Property); } }
            
            public static readonly CxsViewModel.CxvPropertyDeclaration StageHeatCapacity_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("StageHeatCapacity_var1", typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel.grdPress_Prof_GridData_ItemTemplate), new CxsViewModel.CxvVariableProperty { DataPath = "@main.Input.HC_HCP.@y"});
            
            public object StageHeatCapacity_var1 { get { return this.GetValue(StageHeatCapacity_var1_Property); } }
        }
    }
}
