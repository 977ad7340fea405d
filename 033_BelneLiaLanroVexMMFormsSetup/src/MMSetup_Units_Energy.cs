/*
 * Declares a view model of sixteen read-only values, each registered against a path under
 * @main.Unit-Types, and a tab page that uses that view model. Each static declaration is
 * registered once, with the view model type as its owner. Its matching property reads the current
 * value back through GetValue with that same declaration, so the name given to Register and the
 * property name stay paired. The tab page only names its view model type and then loads its
 * markup; it keeps no state of its own. The paths cover heat, enthalpy, entropy, heat-flux and
 * related unit types.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Windows.Shell;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Holds no fields of its own: every value is reached through the inherited GetValue, keyed by
    /// the static declarations below. None of the properties has a setter, so code that uses this
    /// class can only read the values.
    /// </summary>
    public class MMSetup_Units_Energy_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox48_var1_Property = CxvPropertyDeclaration.Register("MMComboBox48_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.MASS-HEAT-CA", Sorted = true });
        /// <summary>
        /// Typed as object, so callers get whatever GetValue returns for this declaration and must
        /// cast it themselves.
        /// </summary>
        public object MMComboBox48_var1
        {
            get { return GetValue(MMComboBox48_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox49_var1_Property = CxvPropertyDeclaration.Register("MMComboBox49_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.MOLE-HEAT-CA", Sorted = true });
        public object MMComboBox49_var1
        {
            get { return GetValue(MMComboBox49_var1_Property); }
        }

        /// <summary>
        /// Keeps the 18_5 form in its name; the registered string, the field and the property all
        /// use that same form.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_5_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_5_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.VOL-HEAT-CAP", Sorted = true });
        public object MMComboBox18_5_var1
        {
            get { return GetValue(MMComboBox18_5_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox36_var1_Property = CxvPropertyDeclaration.Register("MMComboBox36_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.VOL-ENTHALPY", Sorted = true });
        public object MMComboBox36_var1
        {
            get { return GetValue(MMComboBox36_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox33_var1_Property = CxvPropertyDeclaration.Register("MMComboBox33_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.MOLE-ENTHALP", Sorted = true });
        public object MMComboBox33_var1
        {
            get { return GetValue(MMComboBox33_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox34_var1_Property = CxvPropertyDeclaration.Register("MMComboBox34_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.MASS-ENTHALP", Sorted = true });
        public object MMComboBox34_var1
        {
            get { return GetValue(MMComboBox34_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox35_var1_Property = CxvPropertyDeclaration.Register("MMComboBox35_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.ENTHALPY-FLO", Sorted = true });
        public object MMComboBox35_var1
        {
            get { return GetValue(MMComboBox35_var1_Property); }
        }

        /// <summary>
        /// Reads ENTHALPY, which is separate from the MOLE-ENTHALP and MASS-ENTHALP paths above.
        /// Each path has its own registration, so the three values are read independently of each
        /// other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_3_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.ENTHALPY", Sorted = true });
        public object MMComboBox18_3_var1
        {
            get { return GetValue(MMComboBox18_3_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox37_var1_Property = CxvPropertyDeclaration.Register("MMComboBox37_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.MOLE-ENTROPY", Sorted = true });
        public object MMComboBox37_var1
        {
            get { return GetValue(MMComboBox37_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox38_var1_Property = CxvPropertyDeclaration.Register("MMComboBox38_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.MASS-ENTROPY", Sorted = true });
        public object MMComboBox38_var1
        {
            get { return GetValue(MMComboBox38_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox39_var1_Property = CxvPropertyDeclaration.Register("MMComboBox39_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.ENTROPY", Sorted = true });
        public object MMComboBox39_var1
        {
            get { return GetValue(MMComboBox39_var1_Property); }
        }

        /// <summary>
        /// Reads the UA path; like its neighbours, it differs from the other entries only in name
        /// and DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox46_var1_Property = CxvPropertyDeclaration.Register("MMComboBox46_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.UA", Sorted = true });
        public object MMComboBox46_var1
        {
            get { return GetValue(MMComboBox46_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox45_var1_Property = CxvPropertyDeclaration.Register("MMComboBox45_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.INVERSE-HT-C", Sorted = true });
        public object MMComboBox45_var1
        {
            get { return GetValue(MMComboBox45_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMComboBox44_var1_Property = CxvPropertyDeclaration.Register("MMComboBox44_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.HEAT-TRANS-C", Sorted = true });
        public object MMComboBox44_var1
        {
            get { return GetValue(MMComboBox44_var1_Property); }
        }

        /// <summary>
        /// HEAT-FLUX and the HEAT path below are two distinct registrations, so changing one
        /// DataPath leaves the other untouched.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_6_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_6_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.HEAT-FLUX", Sorted = true });
        public object MMComboBox18_6_var1
        {
            get { return GetValue(MMComboBox18_6_var1_Property); }
        }

        /// <summary>
        /// Last declaration. Like the others it is static readonly, so the registration runs once
        /// for the type rather than once per instance.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox47_var1_Property = CxvPropertyDeclaration.Register("MMComboBox47_var1", typeof(MMSetup_Units_Energy_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.DefineVariable, DataPath = "@main.Unit-Types.HEAT", Sorted = true });
        public object MMComboBox47_var1
        {
            get { return GetValue(MMComboBox47_var1_Property); }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Units_Energy")]
    public partial class MMSetup_Units_Energy : MMTabPage
    {
        /// <summary>
        /// Builds the tab page: the base constructor runs first, then the view model type is set,
        /// then the markup is loaded.
        /// </summary>
        public MMSetup_Units_Energy() : base()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads. It names the view model whose declarations above define this page's values.
            this.ViewModelType = typeof(MMSetup_Units_Energy_ViewModel);
            // Loads the page's markup as the last step of construction.
            this.InitializeComponent();
        }
    }
}
