/*
 * Backs a report options tab page with a view model whose eight properties each link a control to
 * input data through a declaration. Six are on/off switches, each with its own input path and a
 * string for each state. One is a group box with only an enabling test. One is a format drop-down
 * that pairs two choices with two values of a single input entry. The static constructor registers
 * every declaration once, before any getter can read it, and the page hands this view model type
 * to its base class before loading its markup.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Provides a view model for the MMMultifrac_Report_Proper user interface.
    /// </summary>
    public class MMMultifrac_Report_Proper_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Identifies the <see cref="chkHydana_var1"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkHydana_var1_Property;

        /// <summary>
        /// Identifies the <see cref="chkTarget_var1"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkTarget_var1_Property;

        /// <summary>
        /// Identifies the <see cref="chkHydraulic_var1"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkHydraulic_var1_Property;

        /// <summary>
        /// Identifies the <see cref="chkEnth_ENTH"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkEnth_ENTH_Property;

        /// <summary>
        /// Identifies the <see cref="chkComps_COMPS"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkComps_COMPS_Property;

        /// <summary>
        /// Identifies the <see cref="chkProfile_PROFILE"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkProfile_PROFILE_Property;

        /// <summary>
        /// Identifies the <see cref="fraExthyd_state"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraExthyd_state_Property;

        /// <summary>
        /// Identifies the <see cref="cboFormat_MultiMap"/> property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboFormat_MultiMap_Property;

        /// <summary>
        /// Read-only: there is no setter, so this class never changes the value itself. The getter
        /// asks the base class's GetValue for whatever the declaration registered in the static
        /// constructor holds. The seven properties below follow the same pattern, each with its own
        /// declaration.
        /// </summary>
        public object chkHydana_var1
        {
            get
            {
                // Returns object rather than bool, so callers must cast or compare the value
                // themselves.
                return this.GetValue(chkHydana_var1_Property);
            }
        }

        public object chkTarget_var1
        {
            get
            {
                return this.GetValue(chkTarget_var1_Property);
            }
        }

        public object chkHydraulic_var1
        {
            get
            {
                return this.GetValue(chkHydraulic_var1_Property);
            }
        }

        public object chkEnth_ENTH
        {
            get
            {
                return this.GetValue(chkEnth_ENTH_Property);
            }
        }

        public object chkComps_COMPS
        {
            get
            {
                return this.GetValue(chkComps_COMPS_Property);
            }
        }

        public object chkProfile_PROFILE
        {
            get
            {
                return this.GetValue(chkProfile_PROFILE_Property);
            }
        }

        /// <summary>
        /// Unlike the switch properties, this one exposes the group box declaration's state, which
        /// is configured only with an enabling test and no data path of its own.
        /// </summary>
        public object fraExthyd_state
        {
            get
            {
                return this.GetValue(fraExthyd_state_Property);
            }
        }

        /// <summary>
        /// Exposes the drop-down declaration, whose chosen option is tied through its variable to a
        /// single input entry.
        /// </summary>
        public object cboFormat_MultiMap
        {
            get
            {
                return this.GetValue(cboFormat_MultiMap_Property);
            }
        }

        /// <summary>  
        /// Initialize a new instance of the <see cref="MMMultifrac_Report_Proper_ViewModel"/> class.
        /// </summary>  
        public MMMultifrac_Report_Proper_ViewModel()
        {
        }

        /// <summary>  
        /// Initializes the <see cref="MMMultifrac_Report_Proper_ViewModel"/> class.
        /// </summary>  
        static MMMultifrac_Report_Proper_ViewModel()
        {
            // The C# static constructor runs before the first instance is created or any static
            // member is used, so these fields are filled before any getter calls GetValue. Each
            // Register call names the property exactly as its getter does and records this type as
            // its owner. This switch and the next two default to false.
            chkHydana_var1_Property = CxvPropertyDeclaration.Register("chkHydana_var1", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvBooleanProperty
            {
                 
                DataPath = "@main.Input.HYDANAL", 
                 
                TrueValue = "HYDANAL", 
                 
                FalseValue = "NOHYDANAL", 
                 
                DefaultValue = false
            });
            // Follows the keyword pattern: TARGET when on, NOTARGET when off, and off by default.
            chkTarget_var1_Property = CxvPropertyDeclaration.Register("chkTarget_var1", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvBooleanProperty
            {
                 
                DataPath = "@main.Input.TARGET", 
                 
                TrueValue = "TARGET", 
                 
                FalseValue = "NOTARGET", 
                 
                DefaultValue = false
            });
            // Unlike the other five switches, this one uses YES and NO instead of a keyword and
            // its NO-prefixed form, so anything that reads @main.Input.HYDRAUL must expect those
            // two strings.
            chkHydraulic_var1_Property = CxvPropertyDeclaration.Register("chkHydraulic_var1", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvBooleanProperty
            {
                 
                DataPath = "@main.Input.HYDRAUL", 
                 
                TrueValue = "YES", 
                 
                FalseValue = "NO", 
                 
                DefaultValue = false
            });
            // This switch and the next two default to true, the opposite of the first three. For
            // example, an input with no ENTH value should show this box checked, paired with the
            // string ENTH.
            chkEnth_ENTH_Property = CxvPropertyDeclaration.Register("chkEnth_ENTH", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvBooleanProperty
            {
                 
                DataPath = "@main.Input.ENTH", 
                 
                TrueValue = "ENTH", 
                 
                FalseValue = "NOENTH", 
                 
                DefaultValue = true
            });
            chkComps_COMPS_Property = CxvPropertyDeclaration.Register("chkComps_COMPS", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvBooleanProperty
            {
                 
                DataPath = "@main.Input.COMPS", 
                 
                TrueValue = "COMPS", 
                 
                FalseValue = "NOCOMPS", 
                 
                DefaultValue = true
            });
            chkProfile_PROFILE_Property = CxvPropertyDeclaration.Register("chkProfile_PROFILE", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvBooleanProperty
            {
                 
                DataPath = "@main.Input.PROFILE", 
                 
                TrueValue = "PROFILE", 
                 
                FalseValue = "NOPROFILE", 
                 
                DefaultValue = true
            });
            // The enabling test reads @main.CC Nodes.EXTHYD, a different path from
            // @main.Input.EXTHYD, which the drop-down below is tied to. The drop-down repeats the
            // same test, so the two controls share one enabled condition.
            fraExthyd_state_Property = CxvPropertyDeclaration.Register("fraExthyd_state", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvGroupBoxProperty
            {
                 
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EXTHYD"
                }
            });
            // Two pieces make up the mapping. The variable list names the input path, and each
            // option lists the value that variable takes when that option is picked.
            cboFormat_MultiMap_Property = CxvPropertyDeclaration.Register("cboFormat_MultiMap", typeof(MMMultifrac_Report_Proper_ViewModel), new CxvMultiMapProperty
            {
                 
                Variables = 
                {
                    new CxvMultiMapVariable
                    {
                         
                        // The options' Values entries refer back to this Name, so renaming it
                        // means changing both Variable entries as well.
                        Name = "cboFormat_display", 
                         
                        DataPath = "@main.Input.EXTHYD"
                    }
                }, 
                 
                Options = 
                {
                    new CxvMultiMapOption
                    {
                         
                        // Worked case: picking "Conventional report" gives the option value
                        // cboFormat_MultiMapOption_1 and pairs cboFormat_display, and so
                        // @main.Input.EXTHYD, with NOEXTHYD. The resource key sits beside the
                        // literal text for the displayed label.
                        Display = "Conventional report", 
                         
                        DisplayResourceKey = "MMMultifrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report", 
                         
                        Value = "cboFormat_MultiMapOption_1", 
                         
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                 
                                // Must match the Name declared above exactly, or this option's
                                // value is not tied to any input path.
                                Variable = "cboFormat_display", 
                                 
                                Value = "NOEXTHYD"
                            }
                        }
                    },
                     
 
                    new CxvMultiMapOption
                    {
                         
                        Display = "Extended report with feed properties ", 
                         
                        DisplayResourceKey = "MMMultifrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_feed_properties", 
                         
                        Value = "cboFormat_MultiMapOption_2", 
                         
                        Values = 
                        {
                            new CxvMultiMapValue
                            {
                                 
                                // The second option pairs the same variable with EXTHYD, so the
                                // two choices differ only in this string, and a NOEXTHYD input
                                // lines up with the first entry.
                                Variable = "cboFormat_display", 
                                 
                                Value = "EXTHYD"
                            }
                        }
                    }
                }, 
                 
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EXTHYD"
                }
            });
        }
    }

    /// <summary>
    /// Interaction logic for MMMultifrac_Report_Proper.xaml
    /// </summary>
    [ProgIdAttribute("MMMultifrac.MMMultifrac_Report_Proper")]
    public partial class MMMultifrac_Report_Proper : MMTabPage
    {
        /// <summary>  
        /// Initialize a new instance of the <see cref="MMMultifrac_Report_Proper"/> class.
        /// </summary>  
        public MMMultifrac_Report_Proper()
        {
            // Assigned before InitializeComponent, so the view model type is already set on the
            // base tab page when the markup loads.
            base.ViewModelType = typeof(MMMultifrac_Report_Proper_ViewModel);
            // Loads the XAML partial that declares the controls matching the property names above.
            this.InitializeComponent();
        }
    }
}
