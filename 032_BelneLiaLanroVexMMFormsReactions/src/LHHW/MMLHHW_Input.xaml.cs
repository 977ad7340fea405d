/*
 * Declares a tab-page view model for an input form and the form class that uses it. Every public
 * property of the view model is a getter-only wrapper that returns GetValue for a static
 * CxvPropertyDeclaration registered under the same name at the bottom of the class. Three
 * declarations take their value from a named parameter, most from a data path under "@main.CC
 * Nodes", and four group other properties by their @-prefixed names into tab items. The form's
 * constructor points ViewModelType at this view model before loading its markup, which ties the
 * two classes together.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    /// <summary>
    /// Adds no behaviour of its own beyond MMTabPageViewModel. It consists of the registered
    /// declarations and the getters that read them, and each getter must pass the field whose
    /// registered name matches its own property name.
    /// </summary>
    public class MMLHHW_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backed by a parameter declaration rather than a data path, as are reactnok and reacno.
        /// The getter is the same either way and returns object, so callers must cast the result.
        /// </summary>
        public object reactnoe
        {
            get
            {
                return GetValue(reactnoe_Property);
            }
        }

        /// <summary>
        /// Reads the value registered for the REAC node; there is no setter, so this class never
        /// writes it.
        /// </summary>
        public object reac
        {
            get
            {
                return GetValue(reac_Property);
            }
        }

        public object rc1
        {
            get
            {
                return GetValue(rc1_Property);
            }
        }

        public object rc2
        {
            get
            {
                return GetValue(rc2_Property);
            }
        }

        public object df
        {
            get
            {
                return GetValue(df_Property);
            }
        }

        /// <summary>
        /// Read through its own getter like the others, but keq appears in none of the four tab
        /// lists declared below.
        /// </summary>
        public object keq
        {
            get
            {
                return GetValue(keq_Property);
            }
        }

        public object ads
        {
            get
            {
                return GetValue(ads_Property);
            }
        }

        public object stoi
        {
            get
            {
                return GetValue(stoi_Property);
            }
        }

        public object equil
        {
            get
            {
                return GetValue(equil_Property);
            }
        }

        public object reactnok
        {
            get
            {
                return GetValue(reactnok_Property);
            }
        }

        public object kinl
        {
            get
            {
                return GetValue(kinl_Property);
            }
        }

        public object eque
        {
            get
            {
                return GetValue(eque_Property);
            }
        }

        public object equl
        {
            get
            {
                return GetValue(equl_Property);
            }
        }

        public object reacno
        {
            get
            {
                return GetValue(reacno_Property);
            }
        }

        /// <summary>
        /// Unlike the plain node paths above, this path ends in .@reactnok, so the node it reads is
        /// qualified by the reactnok parameter rather than fixed.
        /// </summary>
        public object def1
        {
            get
            {
                return GetValue(def1_Property);
            }
        }

        public object def3
        {
            get
            {
                return GetValue(def3_Property);
            }
        }

        public object def4
        {
            get
            {
                return GetValue(def4_Property);
            }
        }

        public object def6
        {
            get
            {
                return GetValue(def6_Property);
            }
        }

        /// <summary>
        /// adsorp1 to adsorp6 map one-to-one onto ADS1 to ADS6, each with the same reactnok
        /// qualifier. ads, by contrast, reads the unqualified ADS node.
        /// </summary>
        public object adsorp1
        {
            get
            {
                return GetValue(adsorp1_Property);
            }
        }

        public object adsorp2
        {
            get
            {
                return GetValue(adsorp2_Property);
            }
        }

        public object adsorp3
        {
            get
            {
                return GetValue(adsorp3_Property);
            }
        }

        public object adsorp4
        {
            get
            {
                return GetValue(adsorp4_Property);
            }
        }

        public object adsorp5
        {
            get
            {
                return GetValue(adsorp5_Property);
            }
        }

        public object adsorp6
        {
            get
            {
                return GetValue(adsorp6_Property);
            }
        }

        /// <summary>
        /// act and entact are the pair that tab3_var names, with act in its complete list and
        /// entact in its entered list.
        /// </summary>
        public object act
        {
            get
            {
                return GetValue(act_Property);
            }
        }

        public object entact
        {
            get
            {
                return GetValue(entact_Property);
            }
        }

        /// <summary>
        /// The four tab getters read their values exactly like the scalar properties. Each returns
        /// whatever the CxvTabItemProperty registered for it yields from its path lists.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }

        /// <summary>
        /// Left empty because everything the view model exposes comes from the static declarations,
        /// which the runtime initialises before the first instance is built.
        /// </summary>
        public MMLHHW_Input_ViewModel()
        {
        }

        /// <summary>
        /// Register binds a property name and owner type to a source. The name string must match
        /// the getter's name, and for tab lists also the text after @, since those lists refer to
        /// properties by that string.
        /// </summary>
        public static readonly CxvPropertyDeclaration reactnoe_Property = CxvPropertyDeclaration.Register("reactnoe", typeof(MMLHHW_Input_ViewModel), new CxvParameterProperty() { Parameter = "reactnoe" });
        public static readonly CxvPropertyDeclaration reac_Property = CxvPropertyDeclaration.Register("reac", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.REAC" });
        public static readonly CxvPropertyDeclaration rc1_Property = CxvPropertyDeclaration.Register("rc1", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.RC1" });
        public static readonly CxvPropertyDeclaration rc2_Property = CxvPropertyDeclaration.Register("rc2", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.RC2" });
        public static readonly CxvPropertyDeclaration df_Property = CxvPropertyDeclaration.Register("df", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.DF" });
        public static readonly CxvPropertyDeclaration keq_Property = CxvPropertyDeclaration.Register("keq", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.KEQ" });
        public static readonly CxvPropertyDeclaration ads_Property = CxvPropertyDeclaration.Register("ads", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ADS" });
        public static readonly CxvPropertyDeclaration stoi_Property = CxvPropertyDeclaration.Register("stoi", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.STOI" });
        public static readonly CxvPropertyDeclaration equil_Property = CxvPropertyDeclaration.Register("equil", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUIL" });
        public static readonly CxvPropertyDeclaration reactnok_Property = CxvPropertyDeclaration.Register("reactnok", typeof(MMLHHW_Input_ViewModel), new CxvParameterProperty() { Parameter = "reactnok" });
        public static readonly CxvPropertyDeclaration kinl_Property = CxvPropertyDeclaration.Register("kinl", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.KINL" });
        public static readonly CxvPropertyDeclaration eque_Property = CxvPropertyDeclaration.Register("eque", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUE" });
        public static readonly CxvPropertyDeclaration equl_Property = CxvPropertyDeclaration.Register("equl", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.EQUL" });
        public static readonly CxvPropertyDeclaration reacno_Property = CxvPropertyDeclaration.Register("reacno", typeof(MMLHHW_Input_ViewModel), new CxvParameterProperty() { Parameter = "reacno" });
        /// <summary>
        /// Follows the same root and node pattern with an extra .@reactnok segment; reactnok is
        /// itself registered a few lines above as a parameter property.
        /// </summary>
        public static readonly CxvPropertyDeclaration def1_Property = CxvPropertyDeclaration.Register("def1", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.DF1.@reactnok" });
        public static readonly CxvPropertyDeclaration def3_Property = CxvPropertyDeclaration.Register("def3", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.DF3.@reactnok" });
        public static readonly CxvPropertyDeclaration def4_Property = CxvPropertyDeclaration.Register("def4", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.DF4.@reactnok" });
        public static readonly CxvPropertyDeclaration def6_Property = CxvPropertyDeclaration.Register("def6", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.DF6.@reactnok" });
        public static readonly CxvPropertyDeclaration adsorp1_Property = CxvPropertyDeclaration.Register("adsorp1", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ADS1.@reactnok" });
        public static readonly CxvPropertyDeclaration adsorp2_Property = CxvPropertyDeclaration.Register("adsorp2", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ADS2.@reactnok" });
        public static readonly CxvPropertyDeclaration adsorp3_Property = CxvPropertyDeclaration.Register("adsorp3", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ADS3.@reactnok" });
        public static readonly CxvPropertyDeclaration adsorp4_Property = CxvPropertyDeclaration.Register("adsorp4", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ADS4.@reactnok" });
        public static readonly CxvPropertyDeclaration adsorp5_Property = CxvPropertyDeclaration.Register("adsorp5", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ADS5.@reactnok" });
        public static readonly CxvPropertyDeclaration adsorp6_Property = CxvPropertyDeclaration.Register("adsorp6", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ADS6.@reactnok" });
        public static readonly CxvPropertyDeclaration act_Property = CxvPropertyDeclaration.Register("act", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ACT" });
        public static readonly CxvPropertyDeclaration entact_Property = CxvPropertyDeclaration.Register("entact", typeof(MMLHHW_Input_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTACT" });
        /// <summary>
        /// Tab 0 names only stoi, in its complete list, and has no other lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMLHHW_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@stoi" } });
        /// <summary>
        /// Tab 1 lists five complete paths and kinl as accessible. rc1 and rc2 also appear in tab
        /// 2's complete list, so one property can feed more than one tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMLHHW_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@ads", "@df", "@rc1", "@rc2", "@reac" }, AccessibleDataPaths = { "@kinl" } });
        /// <summary>
        /// Tab 2 is the only tab that uses all three lists: complete, accessible and entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMLHHW_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@equil", "@rc1", "@rc2" }, AccessibleDataPaths = { "@equl" }, EnteredDataPaths = { "@eque" } });
        /// <summary>
        /// Tab 3 pairs act as complete with entact as entered and has no accessible list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMLHHW_Input_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@act" }, EnteredDataPaths = { "@entact" } });
    }

    [System.Runtime.InteropServices.ProgId("MMLHHW.MMLHHW_Input")]
    public partial class MMLHHW_Input : MMTabTemplate
    {
        /// <summary>
        /// The class is partial, and InitializeComponent comes from the XAML half. The ProgId
        /// attribute gives the class a COM programmatic identifier.
        /// </summary>
        public MMLHHW_Input()
        {
            // Assigned before InitializeComponent so the view model type is already set while the
            // markup loads. The form names only the type, not an instance.
            ViewModelType = typeof(MMLHHW_Input_ViewModel);
            InitializeComponent();
        }
    }
}
