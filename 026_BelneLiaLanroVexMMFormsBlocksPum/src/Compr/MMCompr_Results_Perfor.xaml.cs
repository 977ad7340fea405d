/*
 * Defines a tab page and the view model that supplies it fifteen read-only values, each tied to a
 * path under @main.Output. Every value is declared as a static CxvPropertyDeclaration, registered
 * with the view model type and a CxvVariableProperty that holds its DataPath. The matching
 * instance property reads the value back through the inherited GetValue. The page class names this
 * view model type in its constructor before loading its markup. No code here writes a value; every
 * property has only a getter.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;



namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    #region View Model
    /// <summary>
    /// Adds nothing to MMTabPageViewModel beyond getter-only properties and their static
    /// declarations, so every read goes through the inherited GetValue keyed by a declaration
    /// field.
    /// </summary>
    public class MMCompr_Results_Perfor_ViewModel : MMTabPageViewModel
    {

        #region Properties
        /// <summary>
        /// Each property returns object rather than a typed value, so whatever GetValue yields for
        /// the path is passed on as is; the getter and its declaration share the name string given
        /// to Register.
        /// </summary>
        public object MMLBUText3_0_display
        {
            get
            {
                // The lookup key is the static field, not a string, and reading that field makes
                // C# run the class's static initializers first, so the declaration is registered
                // before any getter uses it.
                return GetValue(MMLBUText3_0_display_Property);
            }
        }

        public object MMLBUText31_0_display
        {
            get
            {
                return GetValue(MMLBUText31_0_display_Property);
            }
        }

        public object MMTextBox9_var1
        {
            get
            {
                return GetValue(MMTextBox9_var1_Property);
            }
        }

        public object MMTextBox7_var1
        {
            get
            {
                return GetValue(MMTextBox7_var1_Property);
            }
        }

        public object MMTextBox6_var1
        {
            get
            {
                return GetValue(MMTextBox6_var1_Property);
            }
        }

        public object MMTextBox5_var1
        {
            get
            {
                return GetValue(MMTextBox5_var1_Property);
            }
        }

        public object MMTextBox4_var1
        {
            get
            {
                return GetValue(MMTextBox4_var1_Property);
            }
        }

        public object MMTextBox3_var1
        {
            get
            {
                return GetValue(MMTextBox3_var1_Property);
            }
        }

        public object MMTextBox2_var1
        {
            get
            {
                return GetValue(MMTextBox2_var1_Property);
            }
        }

        public object MMTextBox24_var1
        {
            get
            {
                return GetValue(MMTextBox24_var1_Property);
            }
        }

        public object MMLBUText3_1_display
        {
            get
            {
                return GetValue(MMLBUText3_1_display_Property);
            }
        }

        public object MMLBUText31_1_display
        {
            get
            {
                return GetValue(MMLBUText31_1_display_Property);
            }
        }

        public object MMLBUText5_1_display
        {
            get
            {
                return GetValue(MMLBUText5_1_display_Property);
            }
        }

        public object MMTextBox1_var1
        {
            get
            {
                return GetValue(MMTextBox1_var1_Property);
            }
        }

        public object MMLBUText8_1_display
        {
            get
            {
                return GetValue(MMLBUText8_1_display_Property);
            }
        }





        #endregion
        #region PropertyDeclarations
        /// <summary>
        /// Register takes the property name as a string, the owning view model type and a
        /// CxvVariableProperty whose DataPath names where the value is read from; the string equals
        /// the property name above, and renaming only one of them leaves the pair mismatched.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_0_display_Property =
            CxvPropertyDeclaration.Register("MMLBUText3_0_display", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SWALL_FLOW"
            });

        public static readonly CxvPropertyDeclaration MMLBUText31_0_display_Property =
            CxvPropertyDeclaration.Register("MMLBUText31_0_display", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SWALL_HEAD"
            });

        /// <summary>
        /// The MMTextBox numbers do not follow path order either: MMTextBox9_var1 reads
        /// GEAR_RATIO_C, and MMTextBox24_var1, declared a few entries later, reads IN_MACH.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.GEAR_RATIO_C"
            });

        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.FLOW_COF"
            });

        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.HEAD_COF"
            });

        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SP_DIAM"
            });

        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SP_SPEED"
            });

        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.BELSWL"
            });

        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.ABVSRG"
            });

        /// <summary>
        /// Every path appears in exactly one declaration in this class, so no two properties read
        /// the same path; adding a value means adding both a declaration here and a getter above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox24_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox24_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.IN_MACH"
            });

        public static readonly CxvPropertyDeclaration MMLBUText3_1_display_Property =
            CxvPropertyDeclaration.Register("MMLBUText3_1_display", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SURGE_FLOW"
            });

        public static readonly CxvPropertyDeclaration MMLBUText31_1_display_Property =
            CxvPropertyDeclaration.Register("MMLBUText31_1_display", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SURGE_HEAD"
            });

        public static readonly CxvPropertyDeclaration MMLBUText5_1_display_Property =
            CxvPropertyDeclaration.Register("MMLBUText5_1_display", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.SH_SPEED"
            });

        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.TIP_MACH"
            });

        /// <summary>
        /// The last of the fifteen declarations; like the others it has no default or converter
        /// set, only a DataPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_1_display_Property =
            CxvPropertyDeclaration.Register("MMLBUText8_1_display", typeof(MMCompr_Results_Perfor_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.S_SONICV"
            });





        #endregion
    }
    #endregion

    [System.Runtime.InteropServices.ProgIdAttribute("MMCompr.MMCompr_Results_Perfor")]
    public partial class MMCompr_Results_Perfor : MMTabPage
    {
        /// <summary>
        /// The ProgIdAttribute on the class registers it for COM under
        /// MMCompr.MMCompr_Results_Perfor, and this public parameterless constructor is the form
        /// COM activation calls.
        /// </summary>
        public MMCompr_Results_Perfor()
        {
            // ViewModelType is assigned before InitializeComponent, so it already names
            // MMCompr_Results_Perfor_ViewModel while the markup is being loaded.
            this.ViewModelType = typeof(MMCompr_Results_Perfor_ViewModel);
            // InitializeComponent comes from the XAML half of this partial class and loads the
            // page's markup.
            this.InitializeComponent();
        }


    }
}
