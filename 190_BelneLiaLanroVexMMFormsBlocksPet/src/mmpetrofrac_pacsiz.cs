/*
 * Exposes a packing-sizing tab's values to its view. The static constructor registers one static
 * declaration per value, and each read-only getter passes its declaration to GetValue. Most
 * declarations bind a data-tree path under @main, either in CC Nodes or in Output. The six
 * tab*_var declarations instead group sibling properties by their registered names, and one of
 * them also carries a visibility test. The MMPetrofrac_PacSiz template names this view-model type
 * before loading its generated component, and every declaration is assigned once, before the type
 * is first used.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms.Blocks.Petrofrac;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Holds no instance state of its own: every public property is a getter that forwards to
    /// GetValue on the base type with the matching static declaration, so adding a value means
    /// adding a field, a getter and a Register call that all use the same name string.
    /// </summary>
    public class MMPetrofrac_PacSiz_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declarations are static readonly and written only in the static constructor below; each
        /// field name is the registered name with _Property appended, and the tab groups refer to
        /// that registered name with an @ prefix.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTPSIZOPT_Property;
        public static readonly CxvPropertyDeclaration UENTPSIZPRS_Property;
        public static readonly CxvPropertyDeclaration UENTPSIZSTI_Property;
        public static readonly CxvPropertyDeclaration PSOVERM_Property;
        public static readonly CxvPropertyDeclaration TRPSOVEM_Property;
        public static readonly CxvPropertyDeclaration PSTROVEM_Property;
        public static readonly CxvPropertyDeclaration PSPROVEM_Property;
        public static readonly CxvPropertyDeclaration PRPSOVEM_Property;
        public static readonly CxvPropertyDeclaration PSOMAA_Property;
        public static readonly CxvPropertyDeclaration PSOMAC_Property;
        public static readonly CxvPropertyDeclaration PSOMBC_Property;
        public static readonly CxvPropertyDeclaration PSOMDD_Property;
        public static readonly CxvPropertyDeclaration START_STG3_Property;
        public static readonly CxvPropertyDeclaration STOP_STG4_Property;
        public static readonly CxvPropertyDeclaration HT_FROM_TOP2_Property;
        public static readonly CxvPropertyDeclaration FLOOD_FAC3_Property;
        public static readonly CxvPropertyDeclaration THEMEFF11_Property;
        /// <summary>
        /// The six tab declarations carry no data path of their own; their getters return whatever
        /// GetValue yields for a CxvTabItemProperty registration built from the sibling properties
        /// listed in the static constructor.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property;
        public static readonly CxvPropertyDeclaration tab1_var_Property;
        public static readonly CxvPropertyDeclaration tab2_var_Property;
        public static readonly CxvPropertyDeclaration tab3_var_Property;
        public static readonly CxvPropertyDeclaration tab4_var_Property;
        public static readonly CxvPropertyDeclaration tab5_var_Property;

        /// <summary>
        /// Typed as object, so consumers get the raw value GetValue returns and must cast or
        /// convert it themselves; there is no setter, so the value cannot be assigned through this
        /// property.
        /// </summary>
        public object UENTPSIZOPT
        {
            get
            {
                return GetValue(UENTPSIZOPT_Property);
            }
        }

        public object UENTPSIZPRS
        {
            get
            {
                return GetValue(UENTPSIZPRS_Property);
            }
        }

        public object UENTPSIZSTI
        {
            get
            {
                return GetValue(UENTPSIZSTI_Property);
            }
        }

        public object PSOVERM
        {
            get
            {
                return GetValue(PSOVERM_Property);
            }
        }

        public object TRPSOVEM
        {
            get
            {
                return GetValue(TRPSOVEM_Property);
            }
        }

        public object PSTROVEM
        {
            get
            {
                return GetValue(PSTROVEM_Property);
            }
        }

        public object PSPROVEM
        {
            get
            {
                return GetValue(PSPROVEM_Property);
            }
        }

        public object PRPSOVEM
        {
            get
            {
                return GetValue(PRPSOVEM_Property);
            }
        }

        public object PSOMAA
        {
            get
            {
                return GetValue(PSOMAA_Property);
            }
        }

        public object PSOMAC
        {
            get
            {
                return GetValue(PSOMAC_Property);
            }
        }

        public object PSOMBC
        {
            get
            {
                return GetValue(PSOMBC_Property);
            }
        }

        public object PSOMDD
        {
            get
            {
                return GetValue(PSOMDD_Property);
            }
        }

        public object START_STG3
        {
            get
            {
                return GetValue(START_STG3_Property);
            }
        }

        public object STOP_STG4
        {
            get
            {
                return GetValue(STOP_STG4_Property);
            }
        }

        public object HT_FROM_TOP2
        {
            get
            {
                return GetValue(HT_FROM_TOP2_Property);
            }
        }

        public object FLOOD_FAC3
        {
            get
            {
                return GetValue(FLOOD_FAC3_Property);
            }
        }

        public object THEMEFF11
        {
            get
            {
                return GetValue(THEMEFF11_Property);
            }
        }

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

        public object tab4_var
        {
            get
            {
                return GetValue(tab4_var_Property);
            }
        }

        public object tab5_var
        {
            get
            {
                return GetValue(tab5_var_Property);
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so every static field is set before any
        /// instance calls GetValue. Each Register call passes the property name, this view-model
        /// type as owner, and a descriptor. The name string must match the field and getter it
        /// backs, because the tab groups below refer to properties by that string.
        /// </summary>
        static MMPetrofrac_PacSiz_ViewModel()
        {
            // CxvVariableProperty binds the declaration to one path; here the path runs from @main
            // through the CC Nodes folder to the UENTPSIZOPT node and ends in its @id segment, and
            // the next eleven entries follow the same pattern with their own node names.
            UENTPSIZOPT_Property = CxvPropertyDeclaration.Register("UENTPSIZOPT", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTPSIZOPT.@id"
            });
            UENTPSIZPRS_Property = CxvPropertyDeclaration.Register("UENTPSIZPRS", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTPSIZPRS.@id"
            });
            UENTPSIZSTI_Property = CxvPropertyDeclaration.Register("UENTPSIZSTI", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.UENTPSIZSTI.@id"
            });
            PSOVERM_Property = CxvPropertyDeclaration.Register("PSOVERM", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSOVERM.@id"
            });
            TRPSOVEM_Property = CxvPropertyDeclaration.Register("TRPSOVEM", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.TRPSOVEM.@id"
            });
            PSTROVEM_Property = CxvPropertyDeclaration.Register("PSTROVEM", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSTROVEM.@id"
            });
            PSPROVEM_Property = CxvPropertyDeclaration.Register("PSPROVEM", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSPROVEM.@id"
            });
            PRPSOVEM_Property = CxvPropertyDeclaration.Register("PRPSOVEM", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PRPSOVEM.@id"
            });
            PSOMAA_Property = CxvPropertyDeclaration.Register("PSOMAA", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSOMAA.@id"
            });
            PSOMAC_Property = CxvPropertyDeclaration.Register("PSOMAC", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSOMAC.@id"
            });
            PSOMBC_Property = CxvPropertyDeclaration.Register("PSOMBC", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSOMBC.@id"
            });
            PSOMDD_Property = CxvPropertyDeclaration.Register("PSOMDD", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.PSOMDD.@id"
            });
            // From here, four variable declarations switch to paths under @main.Output, with the
            // registered name repeated as the folder, so START_STG3 maps to
            // @main.Output.START_STG3.@id.
            START_STG3_Property = CxvPropertyDeclaration.Register("START_STG3", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.START_STG3.@id"
            });
            STOP_STG4_Property = CxvPropertyDeclaration.Register("STOP_STG4", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.STOP_STG4.@id"
            });
            HT_FROM_TOP2_Property = CxvPropertyDeclaration.Register("HT_FROM_TOP2", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.HT_FROM_TOP2.@id"
            });
            FLOOD_FAC3_Property = CxvPropertyDeclaration.Register("FLOOD_FAC3", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.Output.FLOOD_FAC3.@id"
            });
            THEMEFF11_Property = CxvPropertyDeclaration.Register("THEMEFF11", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.THEMEFF11"
            });
            // Tab-item declarations list other properties of this view model by their @-prefixed
            // registered names instead of a data path. tab0 lists five CC Nodes properties under
            // CompleteDataPaths, and four of them (PSOMAC, PSOVERM, PSPROVEM, PSTROVEM) recur in
            // tab2's list, so renaming or rebinding one of those touches both tabs.
            tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@PSOMAA",
                    "@PSOMAC",
                    "@PSOVERM",
                    "@PSPROVEM",
                    "@PSTROVEM"
                }
            });
            // tab1 splits its sibling references into CompleteDataPaths (PSOMBC) and
            // EnteredDataPaths (UENTPSIZOPT), so one tab draws on two separately named lists.
            tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@PSOMBC"
                },
                EnteredDataPaths = {
                    "@UENTPSIZOPT"
                }
            });
            // tab2 is the widest group, with six complete entries plus UENTPSIZPRS as entered, and
            // it is the only group that names THEMEFF11.
            tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = {
                    "@PSOMAC",
                    "@PSOMBC",
                    "@PSOVERM",
                    "@PSPROVEM",
                    "@PSTROVEM",
                    "@THEMEFF11"
                },
                EnteredDataPaths = {
                    "@UENTPSIZPRS"
                }
            });
            // tab3 has no complete list, only UENTPSIZSTI as entered, and it is the only tab with
            // IsVisibleCondition; that CxvLogicalTest reads @main.CC Nodes.GEPSSTICHLM.@id
            // directly rather than through a registered property, so that node is not declared on
            // this view model.
            tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = {
                    "@UENTPSIZSTI"
                },
                IsVisibleCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.GEPSSTICHLM.@id"
                }
            });
            // tab4 and tab5 use AccessibleDataPaths and name only the @main.Output-backed
            // properties, two each: START_STG3 and STOP_STG4 here, FLOOD_FAC3 and HT_FROM_TOP2 in
            // tab5.
            tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvTabItemProperty()
            {
                AccessibleDataPaths = {
                    "@START_STG3",
                    "@STOP_STG4"
                }
            });
            tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPetrofrac_PacSiz_ViewModel), new CxvTabItemProperty()
            {
                AccessibleDataPaths = {
                    "@FLOOD_FAC3",
                    "@HT_FROM_TOP2"
                }
            });
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Tab template for Packing Sizing
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_PacSiz")]
    public partial class MMPetrofrac_PacSiz : MMTabTemplate
    {
        /// <summary>
        /// The ProgId attribute above exposes this template under a COM ProgID, and the partial
        /// class pairs with generated markup code that supplies InitializeComponent.
        /// </summary>
        public MMPetrofrac_PacSiz()
        {
            // ViewModelType is assigned before InitializeComponent, so the view-model type is
            // already set on this instance while the generated markup loads; swapping the two
            // lines would run that loading before this constructor has set the type.
            ViewModelType = typeof(MMPetrofrac_PacSiz_ViewModel);
            InitializeComponent();
        }
    }
}
