/*
 * Supplies the jacket heating and cooling results tab of a batch separation form with a view model
 * of logical conditions. Each condition is a registered logical property that tests input and node
 * values reached by data paths, or the computed HeatCoolMode, and its matching read-only getter
 * returns the evaluated result. HeatCoolMode combines the heating and cooling flags with a shared
 * jacket mode value. OnUpdateData raises a change notice for HeatCoolMode after each data update,
 * because it is computed rather than declared. The tab page class only builds its markup and names
 * this view model type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Modularity;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.Ads.Controls;
using BelneLia.Adb;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public class MMBatchSep_AdsResults_Jacket_ViewModel : MMViewModel
    {
        /// <summary>
        /// The heating grid condition tests HeatCoolMode against 1.0, and the cooling grid
        /// condition below tests it against 0.0. When both modes are on, HeatCoolMode returns the
        /// stored jacket mode, so these two grids then follow that stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdJacketHeating_Visibility_Property = CxvPropertyDeclaration.Register("grdJacketHeating_Visibility", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { PropertyPath = "HeatCoolMode", Value = 1.0 }}, Operator = CxvLogicalOperator.And});
        public static readonly CxvPropertyDeclaration grdJacketCooling_Visibility_Property = CxvPropertyDeclaration.Register("grdJacketCooling_Visibility", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { PropertyPath = "HeatCoolMode", Value = 0.0 }}, Operator = CxvLogicalOperator.And});
        /// <summary>
        /// The three JH_OPT equality tests are joined with Or, so this subcondition group matches
        /// when JH_OPT equals any one of the three strings. JCOPT below is built the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration JHOPT_Property = CxvPropertyDeclaration.Register("JHOPT", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "MASS-BR", Operator = CxvLogicalOperator.Equal }, new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "MOLE-BR", Operator = CxvLogicalOperator.Equal }, new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }}, Operator = CxvLogicalOperator.Or} }});
        public static readonly CxvPropertyDeclaration JCOPT_Property = CxvPropertyDeclaration.Register("JCOPT", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "MASS-BR", Operator = CxvLogicalOperator.Equal }, new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "MOLE-BR", Operator = CxvLogicalOperator.Equal }, new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }}, Operator = CxvLogicalOperator.Or} }});
        /// <summary>
        /// Holds only when JHSTMSPC numerically equals 1 and JH_OPT is DUTY. The two declarations
        /// after it add a third test on JH_STEAMLIMT, against HEAT for latent heat and against DUTY
        /// for maximum duty.
        /// </summary>
        public static readonly CxvPropertyDeclaration Steam_Property = CxvPropertyDeclaration.Register("Steam", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }}, Operator = CxvLogicalOperator.And} }});
        public static readonly CxvPropertyDeclaration SteamLatentHeat_Property = CxvPropertyDeclaration.Register("SteamLatentHeat", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }, new CxvLogicalTest { DataPath = "@main.Input.JH_STEAMLIMT", Value = "HEAT", Operator = CxvLogicalOperator.EqualNumeric }}, Operator = CxvLogicalOperator.And} }});
        public static readonly CxvPropertyDeclaration SteamMaximumDuty_Property = CxvPropertyDeclaration.Register("SteamMaximumDuty", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }, new CxvLogicalTest { DataPath = "@main.Input.JH_STEAMLIMT", Value = "DUTY", Operator = CxvLogicalOperator.EqualNumeric }}, Operator = CxvLogicalOperator.And} }});
        /// <summary>
        /// A single numeric test on the heating node flag; JCMDTMP below does the same for the
        /// cooling node.
        /// </summary>
        public static readonly CxvPropertyDeclaration JHMDTMP_Property = CxvPropertyDeclaration.Register("JHMDTMP", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JHMDTMP", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }}, Operator = CxvLogicalOperator.And});
        public static readonly CxvPropertyDeclaration JCMDTMP_Property = CxvPropertyDeclaration.Register("JCMDTMP", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JCMDTMP", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }}, Operator = CxvLogicalOperator.And});
        /// <summary>
        /// Both tests sit in one And list, so the heating LMTD node flag must be 1 and JH_OPT must
        /// be DUTY. LMTDCooling mirrors this with the JC names.
        /// </summary>
        public static readonly CxvPropertyDeclaration LMTDHeating_Property = CxvPropertyDeclaration.Register("LMTDHeating", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JHLMTD", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }}, Operator = CxvLogicalOperator.And});
        public static readonly CxvPropertyDeclaration LMTDCooling_Property = CxvPropertyDeclaration.Register("LMTDCooling", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JCLMTD", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }}, Operator = CxvLogicalOperator.And});
        /// <summary>
        /// The nested Or group is true when any of the three heating node flags (LMTD, MDTMP,
        /// steam) numerically equals 1, and the outer And then also requires JH_OPT to be DUTY. For
        /// example, JHMDTMP = 1 with JH_OPT = MASS-BR fails, while the same flag with DUTY passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferHeating_Property = CxvPropertyDeclaration.Register("HeatXferHeating", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JHLMTD", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.CC Nodes.JHMDTMP", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.CC Nodes.JHSTMSPC", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }}, Operator = CxvLogicalOperator.Or}, new CxvLogicalTest { DataPath = "@main.Input.JH_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }}, Operator = CxvLogicalOperator.And});
        /// <summary>
        /// Cooling counterpart of the rule above, but its Or group holds only two node flags,
        /// JCLMTD and JCMDTMP, with no steam flag.
        /// </summary>
        public static readonly CxvPropertyDeclaration HeatXferCooling_Property = CxvPropertyDeclaration.Register("HeatXferCooling", typeof(MMBatchSep_AdsResults_Jacket_ViewModel), new CxvLogicalProperty { Tests = { new CxvLogicalTest { SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.JCLMTD", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }, new CxvLogicalTest { DataPath = "@main.CC Nodes.JCMDTMP", Value = "1", Operator = CxvLogicalOperator.EqualNumeric }}, Operator = CxvLogicalOperator.Or}, new CxvLogicalTest { DataPath = "@main.Input.JC_OPT", Value = "DUTY", Operator = CxvLogicalOperator.Equal }}, Operator = CxvLogicalOperator.And});

        /// <summary>
        /// HeatCoolMode is computed on each read rather than registered as a declaration, so it is
        /// announced here explicitly. The notice comes after the base refresh, so readers of
        /// HeatCoolMode see the newly loaded data.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            OnPropertyChanged("HeatCoolMode");
        }
        /// <summary>
        /// Maps the two enable flags to a mode value. Heating only returns 1.0 and cooling only
        /// returns 0.0. Both on returns the stored JacketMode as a double, for example 0.3 when
        /// that value is stored. Both on with no stored value falls back to 1.0, and neither on
        /// returns null.
        /// </summary>
        public Object HeatCoolMode
        {
            get
            {
                var heatingEnabled = BelneLia.CydaRa.CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.JA_HEATING", "value"));
                var coolingEnabled = BelneLia.CydaRa.CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.Input.JA_COOLING", "value"));
                if (heatingEnabled == true)
                {
                    if (coolingEnabled == true)
                    {
                        //Determine what the heat/cool ratio is and return it
                        var opt = this.AdbGetElement("@main.SharedData.JacketMode", AdbTopProvider);
                        // If the shared JacketMode element or its value is missing, control leaves
                        // this block and reaches the 1.0 return. So heating takes precedence when
                        // both flags are on but no ratio is stored.
                        if (opt != null && opt.value != null)
                            return BelneLia.CydaRa.CxsConverter.ValueToDouble(opt.value);
                    }
                    return 1.0;
                }
                else if (coolingEnabled == true)
                {
                    return 0.0;
                }
                else
                {
                    // Neither jacket mode is enabled, so there is no mode to report, and the
                    // getter returns null rather than a number.
                    return null;
                }
            }
        }
        
        /// <summary>
        /// Each getter returns GetValue of its declaration, so the value is whatever is evaluated
        /// for that logical property. None of these has a setter.
        /// </summary>
        public Object grdJacketHeating_Visibility { get { return GetValue(grdJacketHeating_Visibility_Property); } }
        public Object grdJacketCooling_Visibility { get { return GetValue(grdJacketCooling_Visibility_Property); } }
        public Object JHOPT { get { return GetValue(JHOPT_Property); } }
        public Object JCOPT { get { return GetValue(JCOPT_Property); } }
	    public Object Steam { get { return GetValue(Steam_Property); } }
        public Object SteamLatentHeat { get { return GetValue(SteamLatentHeat_Property); } }
	    public Object SteamMaximumDuty { get { return GetValue(SteamMaximumDuty_Property); } }
	    public Object JHMDTMP { get { return GetValue(JHMDTMP_Property); } }
	    public Object JCMDTMP { get { return GetValue(JCMDTMP_Property); } }
        public Object LMTDHeating { get { return GetValue(LMTDHeating_Property); } }
        public Object LMTDCooling { get { return GetValue(LMTDCooling_Property); } }
        public Object HeatXferHeating { get { return GetValue(HeatXferHeating_Property); } }
        public Object HeatXferCooling { get { return GetValue(HeatXferCooling_Property); } }
    }

    [ProgId("MMBatchSep.MMBatchSep_AdsResults_Jacket")]
    public partial class MMBatchSep_AdsResults_Jacket : MMTabPage
    {
        /// <summary>
        /// InitializeComponent builds the markup-defined controls first. The page is then tied to
        /// the jacket view model only by setting ViewModelType to that class.
        /// </summary>
        public MMBatchSep_AdsResults_Jacket()
        {
            InitializeComponent();
            this.ViewModelType = typeof(MMBatchSep_AdsResults_Jacket_ViewModel);
        }
    }
}
