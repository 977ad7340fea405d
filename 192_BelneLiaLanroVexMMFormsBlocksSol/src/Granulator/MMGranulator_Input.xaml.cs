/*
 * Declares a tab page exposed to COM and its view model, which exposes values read from nodes
 * under "@main.CC Nodes" as read-only object properties. Each variable property is registered with
 * a data path naming one node, and its getter returns GetValue for that declaration. Three
 * tab-item properties then list some of those values, either by a property's registered name with
 * an "@" prefix or by a full node path, in CompleteDataPaths and EnteredDataPaths. The page ties
 * itself to this view model by setting ViewModelType in its constructor before its XAML content is
 * built.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
    /// <summary>
    /// All members follow one pattern: a static CxvPropertyDeclaration registered against this
    /// type, paired with a get-only property of the same name. No setters are declared here, so any
    /// writes would have to go through the base class machinery rather than these properties.
    /// </summary>
    public class MMGranulator_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration disen_Property = CxvPropertyDeclaration.Register(
            "disen",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DISEN",
            });

        /// <summary>
        /// Returns object rather than a typed value, so callers and bindings get whatever GetValue
        /// yields for the node and must handle its type themselves.
        /// </summary>
        public object disen
        {
            get { return GetValue(disen_Property); }
        }

        public static readonly CxvPropertyDeclaration psden_Property = CxvPropertyDeclaration.Register(
            "psden",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PSDEN",
            });

        public object psden
        {
            get { return GetValue(psden_Property); }
        }

        public static readonly CxvPropertyDeclaration flash_Property = CxvPropertyDeclaration.Register(
            "flash",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.FLASH",
            });

        public object flash
        {
            get { return GetValue(flash_Property); }
        }

        public static readonly CxvPropertyDeclaration psd_Property = CxvPropertyDeclaration.Register(
            "psd",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PSD",
            });

        public object psd
        {
            get { return GetValue(psd_Property); }
        }


        public static readonly CxvPropertyDeclaration psd1_Property = CxvPropertyDeclaration.Register(
            "psd1",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PSD1",
            });

        public object psd1
        {
            get { return GetValue(psd1_Property); }
        }

        public static readonly CxvPropertyDeclaration entsat_Property = CxvPropertyDeclaration.Register(
            "entsat",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTSAT",
            });

        public object entsat
        {
            get { return GetValue(entsat_Property); }
        }


        /// <summary>
        /// The property name does not always equal the node name. Here "entspec" reads node
        /// UENTSPEC, and "entconv" further down reads UENTCONV, so the data path is the only
        /// reliable guide to the source node.
        /// </summary>
        public static readonly CxvPropertyDeclaration entspec_Property = CxvPropertyDeclaration.Register(
            "entspec",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTSPEC",
            });

        public object entspec
        {
            get { return GetValue(entspec_Property); }
        }

        /// <summary>
        /// The property "distrfunc" reads node DISTR, another case where the two names differ.
        /// </summary>
        public static readonly CxvPropertyDeclaration distrfunc_Property = CxvPropertyDeclaration.Register(
            "distrfunc",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DISTR",
            });

        public object distrfunc
        {
            get { return GetValue(distrfunc_Property); }
        }

        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register(
            "spec",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SPEC",
            });
        public object spec
        {
            get { return GetValue(spec_Property); }
        }

        public static readonly CxvPropertyDeclaration spec1_Property = CxvPropertyDeclaration.Register(
            "spec1",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SPEC1",
            });
        public object spec1
        {
            get { return GetValue(spec1_Property); }
        }

        public static readonly CxvPropertyDeclaration gasliq_Property = CxvPropertyDeclaration.Register(
            "gasliq",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.GASLIQ",
            });
        public object gasliq
        {
            get { return GetValue(gasliq_Property); }
        }

        public static readonly CxvPropertyDeclaration entconv_Property = CxvPropertyDeclaration.Register(
            "entconv",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTCONV",
            });
        public object entconv
        {
            get { return GetValue(entconv_Property); }
        }

        public static readonly CxvPropertyDeclaration SUBLOCC_Property = CxvPropertyDeclaration.Register(
            "SUBLOCC",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SUBLOCC",
            });
        public object SUBLOCC
        {
            get { return GetValue(SUBLOCC_Property); }
        }

        /// <summary>
        /// "psdovdist" reads node OVDISTC, not a node named after the property.
        /// </summary>
        public static readonly CxvPropertyDeclaration psdovdist_Property = CxvPropertyDeclaration.Register(
            "psdovdist",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.OVDISTC",
            });
        public object psdovdist
        {
            get { return GetValue(psdovdist_Property); }
        }

        public static readonly CxvPropertyDeclaration psdsubdist_Property = CxvPropertyDeclaration.Register(
            "psdsubdist",
            typeof(MMGranulator_Input_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PSDCOMA",
            });
        public object psdsubdist
        {
            get { return GetValue(psdsubdist_Property); }
        }


        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMGranulator_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@gasliq", "@spec", "@spec1", "@psdovdist", "@psdsubdist", "@SUBLOCC" },
            });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }


        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMGranulator_Input_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entconv" }
            });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof(MMGranulator_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@flash" },
                EnteredDataPaths = { "@main.CC Nodes.UENTFLS" }
            });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }
    }


    [ProgId("MMGranulator.MMGranulator_Input")]
    public partial class MMGranulator_Input : MMTabTemplate
    {
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent runs, so the view model type is already
        /// set while the XAML-defined content is created. Keep this order when changing the
        /// constructor.
        /// </summary>
        public MMGranulator_Input()
        {
            ViewModelType = typeof(MMGranulator_Input_ViewModel);
            InitializeComponent();
        }
    }
}
