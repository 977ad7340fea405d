/*
 * Declares a settings tab page and the view model behind it, which exposes 17 read-only values,
 * each bound to one entry under the "@main.Unit-Types" data path. Every value is registered once
 * as a static declaration and read back through a matching property that calls GetValue, so the
 * view model's property store holds the state and the properties only read it. The page class
 * links itself to this view model by type in its constructor before loading its markup. All
 * registrations share the same settings: exposed as a string variable and sorted, differing only
 * in name and data path.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// View model for the page; it adds no fields or logic of its own and only declares bound
    /// values on top of MMTabPageViewModel.
    /// </summary>
    public class MMSetup_Units_Sizing_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each registration passes the wrapper property's exact name and this class as owner, then
        /// describes the binding: ExposeAs selects string exposure, DataPath names the source
        /// entry, and Sorted is set to true. Adding a new value means repeating this
        /// declaration-plus-getter pair with a unique name and path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_16_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_16_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.PACK-FACTOR",Sorted=true});
        /// <summary>
        /// Typed as object with no setter, so this wrapper only reads the current stored value; any
        /// change has to go through the property system rather than this property.
        /// </summary>
        public object MMComboBox18_16_var1
        {
            get
            {
                return GetValue(MMComboBox18_16_var1_Property);
            }
        }
        /// <summary>
        /// Same pattern as above, bound to the F-FACTOR entry instead of PACK-FACTOR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox83_var1_Property = CxvPropertyDeclaration.Register("MMComboBox83_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.F-FACTOR",Sorted=true});
        public object MMComboBox83_var1
        {
            get
            {
                return GetValue(MMComboBox83_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox27_var1_Property = CxvPropertyDeclaration.Register("MMComboBox27_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.TEMP-VOLUME",Sorted=true});
        public object MMComboBox27_var1
        {
            get
            {
                return GetValue(MMComboBox27_var1_Property);
            }
        }
        /// <summary>
        /// The field name and the string passed to Register must stay in step with the wrapper
        /// below, because GetValue is keyed by this declaration object, not by the property name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox26_var1_Property = CxvPropertyDeclaration.Register("MMComboBox26_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.POWER-VOLUME",Sorted=true});
        public object MMComboBox26_var1
        {
            get
            {
                return GetValue(MMComboBox26_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox25_var1_Property = CxvPropertyDeclaration.Register("MMComboBox25_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.AREA-USAGE",Sorted=true});
        public object MMComboBox25_var1
        {
            get
            {
                return GetValue(MMComboBox25_var1_Property);
            }
        }
        /// <summary>
        /// The "_11" suffix is only part of the name as registered; the binding itself is set
        /// solely by DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox24_11_var1_Property = CxvPropertyDeclaration.Register("MMComboBox24_11_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.VOLUME-USAGE",Sorted=true});
        public object MMComboBox24_11_var1
        {
            get
            {
                return GetValue(MMComboBox24_11_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox23_var1_Property = CxvPropertyDeclaration.Register("MMComboBox23_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.MOL-FLOW-LEN",Sorted=true});
        public object MMComboBox23_var1
        {
            get
            {
                return GetValue(MMComboBox23_var1_Property);
            }
        }
        /// <summary>
        /// Shares the "MMComboBox18" prefix with the PACK-FACTOR declaration, but the suffixes keep
        /// the two registrations and their data paths separate.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox18_12_var1_Property = CxvPropertyDeclaration.Register("MMComboBox18_12_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.AREA",Sorted=true});
        public object MMComboBox18_12_var1
        {
            get
            {
                return GetValue(MMComboBox18_12_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox19_var1_Property = CxvPropertyDeclaration.Register("MMComboBox19_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.INVERSE-AREA",Sorted=true});
        public object MMComboBox19_var1
        {
            get
            {
                return GetValue(MMComboBox19_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox20_var1_Property = CxvPropertyDeclaration.Register("MMComboBox20_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.INVERSE-LENG",Sorted=true});
        public object MMComboBox20_var1
        {
            get
            {
                return GetValue(MMComboBox20_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox21_var1_Property = CxvPropertyDeclaration.Register("MMComboBox21_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.LENGTH",Sorted=true});
        public object MMComboBox21_var1
        {
            get
            {
                return GetValue(MMComboBox21_var1_Property);
            }
        }
        /// <summary>
        /// Bound to the SPECIFICAREA entry; the path segment is written without a hyphen, unlike
        /// most others here, and is passed as it stands.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox22_var1_Property = CxvPropertyDeclaration.Register("MMComboBox22_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.SPECIFICAREA",Sorted=true});
        public object MMComboBox22_var1
        {
            get
            {
                return GetValue(MMComboBox22_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox28_var1_Property = CxvPropertyDeclaration.Register("MMComboBox28_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.SHORT-LENGTH",Sorted=true});
        public object MMComboBox28_var1
        {
            get
            {
                return GetValue(MMComboBox28_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox29_var1_Property = CxvPropertyDeclaration.Register("MMComboBox29_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.WEIR-LOAD",Sorted=true});
        public object MMComboBox29_var1
        {
            get
            {
                return GetValue(MMComboBox29_var1_Property);
            }
        }
        /// <summary>
        /// Points to the DOWNCOMER-LD entry; like the rest, the path is a literal string, so a typo
        /// here is not caught when compiling.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox30_var1_Property = CxvPropertyDeclaration.Register("MMComboBox30_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.DOWNCOMER-LD",Sorted=true});
        public object MMComboBox30_var1
        {
            get
            {
                return GetValue(MMComboBox30_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMComboBox31_var1_Property = CxvPropertyDeclaration.Register("MMComboBox31_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.MASSFL-AREA",Sorted=true});
        public object MMComboBox31_var1
        {
            get
            {
                return GetValue(MMComboBox31_var1_Property);
            }
        }
        /// <summary>
        /// Last of the 17 bound values; its name breaks the numbering order of the others, which
        /// does not matter because each pairing is set only by the field and the string passed to
        /// Register.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox132_var1_Property = CxvPropertyDeclaration.Register("MMComboBox132_var1", typeof(MMSetup_Units_Sizing_ViewModel), new CxvVariableProperty() { ExposeAs= CxvVariableTypeCode.StringVariable,DataPath="@main.Unit-Types.VELOCIT-FLUX",Sorted=true});
        public object MMComboBox132_var1
        {
            get
            {
                return GetValue(MMComboBox132_var1_Property);
            }
        }
    }
	[System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Units_Sizing")]
    /// <summary>
    /// Interaction logic for MMSetup_Units_Sizing.xaml
    /// </summary>
    public partial class MMSetup_Units_Sizing : MMTabPage
    {
        /// <summary>
        /// Hands the view model type to the base page instead of building an instance here, so this
        /// page holds no direct reference to its view model.
        /// </summary>
        public MMSetup_Units_Sizing()
        {
            // Set before InitializeComponent so the type is already in place while the markup
            // loads and its bindings are created.
            ViewModelType = typeof(MMSetup_Units_Sizing_ViewModel);
            // Loads the page's XAML, whose controls presumably bind to the properties declared in
            // the view model above.
            InitializeComponent();
        }
    }
}
