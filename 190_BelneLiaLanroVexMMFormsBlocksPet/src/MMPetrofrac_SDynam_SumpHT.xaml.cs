/*
 * Declares a tab page view model with seven registered properties, and the page class that uses
 * it. Each property is declared once as a static registration that carries either a data path or
 * an enabling condition. A read-only getter then returns the value held for that registration
 * through GetValue. The three values and two checkboxes read paths under @main.Input, while every
 * enabling condition tests a path under @main.CC Nodes. The page assigns ViewModelType to this
 * view model before it loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// No setters are declared, so code can only read these values. Each value is tied to its
    /// registration, not to a backing field.
    /// </summary>
    public class MMPetrofrac_SDynam_SumpHT_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Group box entry with no data path of its own. Its only setting is an enabling condition
        /// tested against the SSHT3HF3 node; MMFrame1_state below does the same with SSHT3HF2.
        /// </summary>
        public static readonly CxvPropertyDeclaration FraDynEqpenv_state_Property =
            CxvPropertyDeclaration.Register("FraDynEqpenv_state", typeof(MMPetrofrac_SDynam_SumpHT_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SSHT3HF3.@id" }
            });

        /// <summary>
        /// The name passed to Register matches the property name below. Keep both spellings
        /// identical when renaming, since the registration is looked up by this string.
        /// </summary>
        public static readonly CxvPropertyDeclaration LbtuDynEqpEnvU_ssump_htceqp_Property =
            CxvPropertyDeclaration.Register("LbtuDynEqpEnvU_ssump_htceqp", typeof(MMPetrofrac_SDynam_SumpHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SSUMP_HTCEQP.@id",
            });

        public static readonly CxvPropertyDeclaration MMFrame1_state_Property =
            CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPetrofrac_SDynam_SumpHT_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SSHT3HF2.@id" }
            });

        public static readonly CxvPropertyDeclaration LbtuDynEqpHCCp_ssump_cpeqp_Property =
            CxvPropertyDeclaration.Register("LbtuDynEqpHCCp_ssump_cpeqp", typeof(MMPetrofrac_SDynam_SumpHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SSUMP_CPEQP.@id",
            });

        /// <summary>
        /// Unlike its neighbours, this name starts with a lowercase letter, and the getter repeats
        /// that casing. Any reference to it must use this exact spelling, because C# names are
        /// case-sensitive.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynEqpHCM_ssump_maseqp_Property =
            CxvPropertyDeclaration.Register("lbtuDynEqpHCM_ssump_maseqp", typeof(MMPetrofrac_SDynam_SumpHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.SSUMP_MASEQP.@id",
            });

        /// <summary>
        /// Checkbox stored as the strings YES and NO: true is written as YES, false as NO, and
        /// DefaultValue is false. It also carries an enabling condition on the SSHT3HO2 node.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT2_ssump_ht2env_Property =
            CxvPropertyDeclaration.Register("ChkDynEqHT2_ssump_ht2env", typeof(MMPetrofrac_SDynam_SumpHT_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.SSUMP_HT2ENV.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
                IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SSHT3HO2.@id" }
            });

        /// <summary>
        /// Same YES/NO mapping and default as the checkbox above, but with no IsEnabledCondition.
        /// Nothing here ties its enabled state to a CC Nodes path.
        /// </summary>
        public static readonly CxvPropertyDeclaration ChkDynEqHT1_ssump_eqphcp_Property =
            CxvPropertyDeclaration.Register("ChkDynEqHT1_ssump_eqphcp", typeof(MMPetrofrac_SDynam_SumpHT_ViewModel),
            new CxvBooleanProperty
            {
                DataPath = "@main.Input.SSUMP_EQPHCP.@id",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false
            });

        /// <summary>
        /// Each getter returns object, so callers cast the value themselves. Each one passes its
        /// own registration to GetValue.
        /// </summary>
        public object FraDynEqpenv_state
        {
            get { return this.GetValue(FraDynEqpenv_state_Property); }
        }

        public object LbtuDynEqpEnvU_ssump_htceqp
        {
            get { return this.GetValue(LbtuDynEqpEnvU_ssump_htceqp_Property); }
        }

        public object MMFrame1_state
        {
            get { return this.GetValue(MMFrame1_state_Property); }
        }

        public object LbtuDynEqpHCCp_ssump_cpeqp
        {
            get { return this.GetValue(LbtuDynEqpHCCp_ssump_cpeqp_Property); }
        }

        public object lbtuDynEqpHCM_ssump_maseqp
        {
            get { return this.GetValue(lbtuDynEqpHCM_ssump_maseqp_Property); }
        }

        public object ChkDynEqHT2_ssump_ht2env
        {
            get { return this.GetValue(ChkDynEqHT2_ssump_ht2env_Property); }
        }

        public object ChkDynEqHT1_ssump_eqphcp
        {
            get { return this.GetValue(ChkDynEqHT1_ssump_eqphcp_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMPetrofrac_SDynam_SumpHT.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SDynam_sumpHT")]
    public partial class MMPetrofrac_SDynam_SumpHT : MMTabPage
    {
        public MMPetrofrac_SDynam_SumpHT()
        {
            // ViewModelType is assigned before InitializeComponent, so it already holds this view
            // model type while the markup is loaded.
            this.ViewModelType = typeof(MMPetrofrac_SDynam_SumpHT_ViewModel);
            this.InitializeComponent();
        }
    }
}
