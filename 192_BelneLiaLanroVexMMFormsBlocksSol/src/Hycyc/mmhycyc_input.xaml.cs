/*
 * Declares the view model for a tab template, and the tab view that uses it. Each entry in the
 * view model pairs a static declaration registered under this type with a read-only getter that
 * returns its value through GetValue. The first group of declarations maps names to data paths
 * under "@main.CC Nodes". The tab item declarations then list paths, and several of those paths
 * start with "@" followed by a name registered in this same class, such as "@outspec" or
 * "@dimactive". The view class sets ViewModelType before building its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Resources;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
    /// <summary>
    /// All members follow one pattern: a static CxvPropertyDeclaration registered with this type,
    /// then an object getter of the same name. To add a value, declare both parts and keep the
    /// registered string identical to the getter's name.
    /// </summary>
    public class MMHycyc_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration dimactive_Property = CxvPropertyDeclaration.Register("dimactive", typeof(MMHycyc_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.DIMACTIVE"
        });
        /// <summary>
        /// The getter returns the raw object from GetValue with no cast or conversion. There is no
        /// setter, so callers read the value only through this property.
        /// </summary>
        public object dimactive
        {
            get
            {
                return this.GetValue(dimactive_Property);
            }
        }

        public static readonly CxvPropertyDeclaration ratactive_Property = CxvPropertyDeclaration.Register("ratactive", typeof(MMHycyc_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.RATACTIVE"
        });
        public object ratactive
        {
            get
            {
                return this.GetValue(ratactive_Property);
            }
        }

        public static readonly CxvPropertyDeclaration effactive_Property = CxvPropertyDeclaration.Register("effactive", typeof(MMHycyc_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EFFACTIVE"
        });
        public object effactive
        {
            get
            {
                return this.GetValue(effactive_Property);
            }
        }

        public static readonly CxvPropertyDeclaration effspec_Property = CxvPropertyDeclaration.Register("effspec", typeof(MMHycyc_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.EFFSPEC"
        });
        public object effspec
        {
            get
            {
                return this.GetValue(effspec_Property);
            }
        }

        public static readonly CxvPropertyDeclaration outfladis_Property = CxvPropertyDeclaration.Register("outfladis", typeof(MMHycyc_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OUTFLADIS"
        });
        public object outfladis
        {
            get
            {
                return this.GetValue(outfladis_Property);
            }
        }

        public static readonly CxvPropertyDeclaration outspec_Property = CxvPropertyDeclaration.Register("outspec", typeof(MMHycyc_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.OUTSPEC"
        });
        public object outspec
        {
            get
            {
                return this.GetValue(outspec_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entoufl_Property = CxvPropertyDeclaration.Register("entoufl", typeof(MMHycyc_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTOUFL"
        });
        public object entoufl
        {
            get
            {
                return this.GetValue(entoufl_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMHycyc_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = 
            {
                "@main.CC Nodes.SPEC", 
                "@outspec"
            }
        });
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMHycyc_Input_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = 
            {
                "@dimactive"
            },
            CompleteDataPaths = 
            {
                "@main.CC Nodes.DIMENSPEC"
            }
        });
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// The declarations appear in the order tab4 then tab3, and no tab2 is registered in this
        /// class.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMHycyc_Input_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = 
            {
                "@ratactive"
            },
            CompleteDataPaths = 
            {
                "@main.CC Nodes.RATIOSPEC"
            }
        });
        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMHycyc_Input_ViewModel), new CxvTabItemProperty
        {
            AccessibleDataPaths = 
            {
                "@effactive"
            },
            CompleteDataPaths = 
            {
                "@effspec"
            }
        });
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMHycyc_Input_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = 
            {
                "@entoufl"
            }
        });
        public object tab5_var
        {
            get
            {
                return this.GetValue(tab5_var_Property);
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMHycyc_Input.xaml
    /// </summary>
    [ProgId("MMHycyc.MMHycyc_Input")]
    public partial class MMHycyc_Input : MMTabTemplate
    {
        /// <summary>
        /// Constructor where the xaml initialized and the the view model type is set
        /// </summary>
        public MMHycyc_Input()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the XAML content is built.
            this.ViewModelType = typeof(MMHycyc_Input_ViewModel);
            this.InitializeComponent();
        }
    }
}
