/*
 * Binds a tabbed setup form to eight values under the @main.CC Nodes path and groups those values
 * into five tab entries. Each value is a static declaration registered with a CxvVariableProperty
 * whose DataPath names its source, and it is read through an object getter that calls GetValue
 * with that declaration. The tab entries list the same strings the variables are registered under,
 * prefixed with @, and every one of the eight variables appears in exactly one tab list. A rename
 * therefore has to change the Register string and the tab list together to keep them matching. The
 * MMBCryst_Setup view class only assigns this view model type and then loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using BelneLia.Engineering.GridControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    /// <summary>
    /// Every property in this class has only a getter, so values are read from this side through
    /// GetValue and nothing here writes them.
    /// </summary>
    public class MMBCryst_Setup_ViewModel : MMTabPageViewModel
    {
        #region Variable Properties

        /// <summary>
        /// The string passed to Register is the same as the public property name and the last
        /// segment of the DataPath. The owner type argument ties the declaration to this view
        /// model.
        /// </summary>
        public static readonly CxvPropertyDeclaration NOCHEM_Property = CxvPropertyDeclaration.Register(
                              "NOCHEM",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.NOCHEM",
                              });
        /// <summary>
        /// Returns whatever GetValue yields for the declaration, typed as object, so bindings and
        /// callers get no compile-time type for the value.
        /// </summary>
        public object NOCHEM
        {
            get
            {
                return this.GetValue(NOCHEM_Property);
            }
        }

        /// <summary>
        /// Same pattern as NOCHEM: the registered name, the property name and the DataPath tail are
        /// all SEED.
        /// </summary>
        public static readonly CxvPropertyDeclaration SEED_Property = CxvPropertyDeclaration.Register(
                              "SEED",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.SEED",
                              });
        public object SEED
        {
            get
            {
                return this.GetValue(SEED_Property);
            }
        }

        public static readonly CxvPropertyDeclaration SPEC_Property = CxvPropertyDeclaration.Register(
                              "SPEC",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.SPEC",
                              });
        public object SPEC
        {
            get
            {
                return this.GetValue(SPEC_Property);
            }
        }

        public static readonly CxvPropertyDeclaration EXTFP_Property = CxvPropertyDeclaration.Register(
                              "EXTFP",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.EXTFP",
                              });
        public object EXTFP
        {
            get
            {
                return this.GetValue(EXTFP_Property);
            }
        }

        public static readonly CxvPropertyDeclaration FPROF_Property = CxvPropertyDeclaration.Register(
                              "FPROF",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.FPROF",
                              });
        public object FPROF
        {
            get
            {
                return this.GetValue(FPROF_Property);
            }
        }

        public static readonly CxvPropertyDeclaration GROW_Property = CxvPropertyDeclaration.Register(
                              "GROW",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.GROW",
                              });
        public object GROW
        {
            get
            {
                return this.GetValue(GROW_Property);
            }
        }

        /// <summary>
        /// SPEC2 is listed in the same tab as SPEC (tab0) and not in a tab of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration SPEC2_Property = CxvPropertyDeclaration.Register(
                              "SPEC2",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.SPEC2",
                              });
        public object SPEC2
        {
            get
            {
                return this.GetValue(SPEC2_Property);
            }
        }

        /// <summary>
        /// SOLUBC is grouped with NOCHEM under tab4.
        /// </summary>
        public static readonly CxvPropertyDeclaration SOLUBC_Property = CxvPropertyDeclaration.Register(
                              "SOLUBC",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.CC Nodes.SOLUBC",
                              });
        public object SOLUBC
        {
            get
            {
                return this.GetValue(SOLUBC_Property);
            }
        }

        /// <summary>
        /// Tab entries use CxvTabItemProperty instead of a DataPath. tab0 lists two variables, SPEC
        /// and SPEC2, in CompleteDataPaths and gives no AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
                              "tab0_var",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvTabItemProperty()
                              {
                                  CompleteDataPaths = { "@SPEC", "@SPEC2", },
                              });
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
        /// <summary>
        /// tab1 lists only SEED in CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
                              "tab1_var",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvTabItemProperty()
                              {
                                  CompleteDataPaths = { "@SEED", },
                              });
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }
        /// <summary>
        /// Unlike tabs 0, 1 and 3, this entry also fills AccessibleDataPaths, with EXTFP, which is
        /// kept separate from the FPROF entry in CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
                              "tab2_var",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvTabItemProperty()
                              {
                                  CompleteDataPaths = { "@FPROF", },
                                  AccessibleDataPaths = { "@EXTFP", },
                              });
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }
        /// <summary>
        /// tab3 lists only GROW in CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
                              "tab3_var",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvTabItemProperty()
                              {
                                  CompleteDataPaths = { "@GROW", },
                              });
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }
        /// <summary>
        /// Same two-list shape as tab2: SOLUBC goes in CompleteDataPaths and NOCHEM goes in
        /// AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
                              "tab4_var",
                              typeof(MMBCryst_Setup_ViewModel),
                              new CxvTabItemProperty()
                              {
                                  CompleteDataPaths = { "@SOLUBC", },
                                  AccessibleDataPaths = { "@NOCHEM", },
                              });
        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }

        #endregion
    }

    [ProgId("MMBCryst.MMBCryst_Setup")]
    public partial class MMBCryst_Setup : MMTabTemplate
    {
        /// <remarks>Constructor</remarks>
        public MMBCryst_Setup()
        {
            // Set before InitializeComponent, so the view model type is already assigned when this
            // partial class loads its markup. The base MMTabTemplate receives a type, not an
            // instance.
            this.ViewModelType = typeof(MMBCryst_Setup_ViewModel);
            this.InitializeComponent();
        }
    }
}
