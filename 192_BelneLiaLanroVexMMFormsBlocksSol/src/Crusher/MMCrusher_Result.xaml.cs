/*
 * Declares a crusher result summary page and a view model of nine read-only values taken from
 * "@main.Output": total power, inlet and outlet D80 and D50, fine product D80 and D50, and Sauter
 * mean diameter in and out. Each value is a static CxvVariableProperty declaration plus an object
 * getter that calls GetValue. The names follow a numbered label pattern rather than the quantity,
 * so only the region header and DataPath tie a name to its meaning. Unlike the other view models
 * here, it declares no tab item properties.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Baml2006;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    [ProgId("MMCrusher.MMCrusher_Result_Summar")]
    public partial class MMCrusher_Result_Summar : MMTabPage, IComponentConnector
    {
        // View Model type associated to this view
        public MMCrusher_Result_Summar()
            : base()
        {
            // This view derives from MMTabPage rather than MMTabTemplate, but it still sets
            // ViewModelType before InitializeComponent, in the same order as the other views.
            ViewModelType = typeof(MMCrusher_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
    /// <summary>
    /// The string passed to each Register call equals the name of the getter that reads it, for
    /// example "MMLBUText3_var1" for OUTLET_D80. Keep the two in step when renaming.
    /// </summary>
    public class MMCrusher_Result_Summar_ViewModel : MMTabPageViewModel
    {
        #region POWER - TOTAL POWER REQUIREMENT
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.POWER"
        });
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        #endregion
        #region INLET_D80 - 80. PERCENTILE OF INLET PARTICLE SIZE DISTRIBUTION
        /// <summary>
        /// Properties 2 and 3 form the inlet and outlet D80 pair, and properties 4 and 5 form the
        /// D50 pair.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.INLET_D80"
        });
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        #endregion
        #region OUTLET_D80 - 80. PERCENTILE OF OUTLET PARTICLE SIZE DISTRIBUTION
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.OUTLET_D80"
        });
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        #endregion
        #region INLET_D50 - 50. PERCENTILE OF INLET PARTICLE SIZE DISTRIBUTION
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.INLET_D50"
        });
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
        #endregion
        #region OUTLET_D50 - 50. PERCENTILE OF OUTLET PARTICLE SIZE DISTRIBUTION
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.OUTLET_D50"
        });
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
        #endregion
        #region FP_D80 - FINE PRODUCTS PARTICLE SIZE AT 80 CUMULATIVE PERCENTAGE
        /// <summary>
        /// Properties 6 and 7 read fine product sizes at 80 and 50 cumulative percent, from FP_
        /// nodes that are separate from the OUTLET_ nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FP_D80"
        });
        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }
        #endregion
        #region FP_D50 - FINE PRODUCTS PARTICLE SIZE AT 50 CUMULATIVE PERCENTAGE
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FP_D50"
        });
        public object MMLBUText7_var1
        {
            get { return GetValue(MMLBUText7_var1_Property); }
        }
        #endregion
        #region SAUTER_IN - SAUTERS SURFACE MEAN DIAMETER IN
        /// <summary>
        /// Properties 8 and 9 read the Sauter surface mean diameter at the inlet and the outlet.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.SAUTER_IN"
        });
        public object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }
        #endregion
        #region SAUTER_OUT - SAUTERS SURFACE MEAN DIAMETER OUT
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMCrusher_Result_Summar_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.SAUTER_OUT"
        });
        /// <summary>
        /// Like the other getters, this returns object and has no matching setter.
        /// </summary>
        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }
        #endregion
    }
}
