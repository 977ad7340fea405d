/*
 * Declares a classifier input tab view and its view model. The view model reads classifier data at
 * fixed paths under "@main.CC Nodes" and exposes each value as a read-only property. Each variable
 * is registered once as a static CxvPropertyDeclaration that carries a CxvVariableProperty with
 * its DataPath. Each is then read through a getter that passes that declaration to GetValue. Five
 * tab item properties group the variables by naming them with "@" followed by their registered
 * name, so "@cpsizcu" refers to the cpsizcu declaration. Renaming a variable therefore means
 * updating the matching path strings as well.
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

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    [ProgId("MMClassifier.MMClassifier_Input")]
    public partial class MMClassifier_Input : MMTabTemplate, IComponentConnector
    {
        // View Model type associated to this view
        public MMClassifier_Input()
            : base()
        {
            // ViewModelType is assigned before InitializeComponent runs, so the type is already
            // set while the view's markup is loaded and connected.
            ViewModelType = typeof(MMClassifier_Input_ViewModel);
            this.InitializeComponent();
        }
    }
    /// <summary>
    /// The class holds only static declarations and getters, with no setters. Every value comes
    /// from GetValue, using the declaration registered under a string name and this owner type.
    /// </summary>
    public class MMClassifier_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Tab 0 lists the spec and outspec graph indicators as complete paths and the entspec
        /// status indicator as its entered path. Unlike tabs 1 to 3, it lists no accessible paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMClassifier_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@spec", "@outspec" },
            EnteredDataPaths = { "@entspec" }
        });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// Tabs 1 to 3 share one pattern: a curve identifier is the complete path, a data selection
        /// variable is the accessible path, and a curve sequence status indicator is the entered
        /// path. For size, these are cpsizcu, datclsel1 and entsizcu.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMClassifier_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@cpsizcu" },
            AccessibleDataPaths = { "@datclsel1" },
            EnteredDataPaths = { "@entsizcu" }
        });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// The velocity tab follows the same pattern with cpvelcu, datclsel2 and entvelcu.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMClassifier_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@cpvelcu" },
            AccessibleDataPaths = { "@datclsel2" },
            EnteredDataPaths = { "@entvelcu" }
        });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMClassifier_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@cpdencu" },
            AccessibleDataPaths = { "@datclsel" },
            EnteredDataPaths = { "@entdencu" }
        });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        /// <summary>
        /// Tab 4 lists only an entered path, entoufl, with no complete or accessible paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMClassifier_Input_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@entoufl" }
        });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }
        #region ENTSPEC - INLET PSD SPEC STATUS INDICATOR {N/Y}
        public static readonly CxvPropertyDeclaration entspec_Property = CxvPropertyDeclaration.Register("entspec", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTSPEC"
        });
        /// <summary>
        /// Each getter is typed as object, so callers cast or convert the value themselves.
        /// </summary>
        public object entspec
        {
            get { return GetValue(entspec_Property); }
        }
        #endregion
        #region SPEC - GRAPH INDICATOR (Y N) OF INLET PSD
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.SPEC"
        });
        public object spec
        {
            get { return GetValue(spec_Property); }
        }
        #endregion
        #region DATCLSEL1 - INLET SIZE WIDTH SELECTION (SIZE OR DIAM)
        /// <summary>
        /// DATCLSEL1 is the accessible path of tab 1, the size tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration datclsel1_Property = CxvPropertyDeclaration.Register("datclsel1", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DATCLSEL1"
        });
        public object datclsel1
        {
            get { return GetValue(datclsel1_Property); }
        }
        #endregion
        #region DATCLSEL2 - INLET VELOCITY DATA SELECTION(VEL, VPL,MEAN)
        /// <summary>
        /// DATCLSEL2 is the accessible path of tab 2, the velocity tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration datclsel2_Property = CxvPropertyDeclaration.Register("datclsel2", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DATCLSEL2"
        });
        public object datclsel2
        {
            get { return GetValue(datclsel2_Property); }
        }
        #endregion
        #region DATCLSEL - DENSITY DATA SELECTION(DENSITY OR SPMASS)
        public static readonly CxvPropertyDeclaration datclsel_Property = CxvPropertyDeclaration.Register("datclsel", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DATCLSEL"
        });
        public object datclsel
        {
            get { return GetValue(datclsel_Property); }
        }
        #endregion
        #region ENTOUFL - PRODUCT PSD SPEC STATUS INDICATOR {N/Y}
        /// <summary>
        /// ENTOUFL is the only path tab 4 lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration entoufl_Property = CxvPropertyDeclaration.Register("entoufl", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTOUFL"
        });
        public object entoufl
        {
            get { return GetValue(entoufl_Property); }
        }
        #endregion
        #region OUTSPEC - GRAPH RESULT INDICATOR {Y N} of product PSD
        /// <summary>
        /// OUTSPEC is listed alongside SPEC among tab 0's complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration outspec_Property = CxvPropertyDeclaration.Register("outspec", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.OUTSPEC"
        });
        public object outspec
        {
            get { return GetValue(outspec_Property); }
        }
        #endregion
        #region ENTSIZCU - SIZE CURVE SEQUENCE STATUS INDICATOR(N/Y)
        /// <summary>
        /// ENTSIZCU, ENTVELCU and ENTDENCU are the entered paths of tabs 1, 2 and 3 in that order.
        /// </summary>
        public static readonly CxvPropertyDeclaration entsizcu_Property = CxvPropertyDeclaration.Register("entsizcu", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTSIZCU"
        });
        public object entsizcu
        {
            get { return GetValue(entsizcu_Property); }
        }
        #endregion
        #region ENTVELCU - VELOCITY CURVE SEQUENCE STATUS INDICATOR(N/Y)
        public static readonly CxvPropertyDeclaration entvelcu_Property = CxvPropertyDeclaration.Register("entvelcu", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTVELCU"
        });
        public object entvelcu
        {
            get { return GetValue(entvelcu_Property); }
        }
        #endregion
        #region ENTDENCU - DENSITY CURVE SEQUENCE STATUS INDICATOR(N/Y)
        public static readonly CxvPropertyDeclaration entdencu_Property = CxvPropertyDeclaration.Register("entdencu", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTDENCU"
        });
        public object entdencu
        {
            get { return GetValue(entdencu_Property); }
        }
        #endregion
        #region CPSIZCU - INPUT SIZE DATA CURVE IDENTIFIER
        /// <summary>
        /// CPSIZCU, CPVELCU and CPDENCU are the complete paths of tabs 1, 2 and 3 in that order.
        /// </summary>
        public static readonly CxvPropertyDeclaration cpsizcu_Property = CxvPropertyDeclaration.Register("cpsizcu", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPSIZCU"
        });
        public object cpsizcu
        {
            get { return GetValue(cpsizcu_Property); }
        }
        #endregion
        #region CPVELCU - INPUT VELOCITY DATA CURVE IDENTIFIER(VEL,VPL OR MWV)
        public static readonly CxvPropertyDeclaration cpvelcu_Property = CxvPropertyDeclaration.Register("cpvelcu", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPVELCU"
        });
        public object cpvelcu
        {
            get { return GetValue(cpvelcu_Property); }
        }
        #endregion
        #region CPDENCU - INPUT DENSITY DATA CURVE IDENTIFIER
        public static readonly CxvPropertyDeclaration cpdencu_Property = CxvPropertyDeclaration.Register("cpdencu", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CPDENCU"
        });
        public object cpdencu
        {
            get { return GetValue(cpdencu_Property); }
        }
        #endregion
        #region OUTLETSEL - OUTLET SELECTION INDICATOR(1.COARSE OUTLET 2. FINE OUTLET)
        /// <summary>
        /// OUTLETSEL appears in none of the tab item path lists above, so its own getter is the
        /// only member here that reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration outletsel_Property = CxvPropertyDeclaration.Register("outletsel", typeof(MMClassifier_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.OUTLETSEL"
        });
        public object outletsel
        {
            get { return GetValue(outletsel_Property); }
        }
        #endregion
    }
}
