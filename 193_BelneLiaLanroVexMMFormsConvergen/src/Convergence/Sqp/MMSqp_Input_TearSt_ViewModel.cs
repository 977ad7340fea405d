/*
 * Backs the MMSqp_Input_TearSt page with one grid whose rows follow the children of
 * @main.Input.SID_TOL. The page-level vector declaration creates one item view model per row and
 * names the row index y. Each item reaches its own entry in the COMPS, STATE, TRACE and SID_TOL
 * input nodes by ending its data path with @y, so a single template serves every row. The SYS, TPL
 * and WRP blocks are partial declarations of one class, so all registrations end up on the same
 * type. Every property declares only a getter that reads through GetValue; no setter is declared
 * here.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    //SYS >>
    public partial class MMSqp_Input_TearSt_ViewModel: MMTabPageViewModel
    {
    }
    //TPL >>
    public partial class MMSqp_Input_TearSt_ViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            "MMScrollArea1_GridData",
            typeof(MMSqp_Input_TearSt_ViewModel),
            new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.SID_TOL", UseChildId = true, Name = "y" },
                ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
            });
        /// <summary>
        /// Returns whatever GetValue yields for the vector declaration above; with no setter, the
        /// row collection cannot be replaced through this property.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return GetValue(MMScrollArea1_GridData_Property);
            }
        }
    }
    //WRP >>
    public partial class MMSqp_Input_TearSt_ViewModel
    {
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Binds the row's COMPS entry with ExposeAs Variable, in contrast to cboSid_var1
            /// below, which exposes its entry as a NameReference.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboComps_var1_Property = CxvPropertyDeclaration.Register(
                "cboComps_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Variable,
                    DataPath = "@main.Input.COMPS.@y"
                });
            public object cboComps_var1
            {
                get
                {
                    return GetValue(cboComps_var1_Property);
                }
            }
            public static readonly CxvPropertyDeclaration cboState_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboState_MultiMap",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvMultiMapProperty
                {
                    Variables = 
                    {
                        new CxvMultiMapVariable
                        {
                            // The options' Values refer to this Name through their Variable
                            // entries, so renaming it means changing every option's Variable as
                            // well.
                            Name = "cboState_var1",
                            DataPath = "@main.Input.STATE.@y",
                        }
                    },
                    Options = 
                    {
                        new CxvMultiMapOption
                        {
                            // Display holds the English text, DisplayResourceKey names a resource
                            // entry for it, and Value is the option's own key, which is distinct
                            // from the PH code written to the data.
                            Display = "Pressure & enthalpy",
                            DisplayResourceKey = "MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure___enthalpy",
                            Value = "cboState_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboState_var1",
                                    Value = "PH",
                                }
                            }
                         },
                        new CxvMultiMapOption
                        {
                            Display = "Pressure",
                            DisplayResourceKey = "MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Pressure",
                            Value = "cboState_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboState_var1",
                                    Value = "P",
                                }
                            }
                         },
                        new CxvMultiMapOption
                        {
                            Display = "Enthalpy",
                            DisplayResourceKey = "MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display_Enthalpy",
                            Value = "cboState_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboState_var1",
                                    Value = "H",
                                }
                            }
                         },
                        new CxvMultiMapOption
                        {
                            Display = "(None)",
                            DisplayResourceKey = "MMSqp_Input_TearSt_ViewModel__CxvMultiMapOption_Display__None_",
                            Value = "cboState_MultiMapOption_4",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "cboState_var1",
                                    Value = "NONE",
                                }
                            }
                         },
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEAR1.@y" }
                });
            /// <summary>
            /// Returns the multimap declared above through GetValue; there is no setter here.
            /// </summary>
            public object cboState_MultiMap
            {
                get
                {
                    return GetValue(cboState_MultiMap_Property);
                }
            }
            /// <summary>
            /// Plain binding of the row's TRACE entry with no ExposeAs, unlike the COMPS and
            /// SID_TOL bindings.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTrace_var1_Property = CxvPropertyDeclaration.Register(
                "txtTrace_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.TRACE.@y"
                });
            public object txtTrace_var1
            {
                get
                {
                    return GetValue(txtTrace_var1_Property);
                }
            }
            /// <summary>
            /// Binds the row's own SID_TOL entry, the same node whose children set the row count,
            /// so each row shows the entry it was built from.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSidTol_var1_Property = CxvPropertyDeclaration.Register(
                "txtSidTol_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.SID_TOL.@y"
                });
            public object txtSidTol_var1
            {
                get
                {
                    return GetValue(txtSidTol_var1_Property);
                }
            }
            /// <summary>
            /// Same path as txtSidTol_var1 but exposed as NameReference, so the row's SID_TOL entry
            /// is offered twice: as a value and as a name reference.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboSid_var1_Property = CxvPropertyDeclaration.Register(
                "cboSid_var1",
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.NameReference,
                    DataPath = "@main.Input.SID_TOL.@y"
                });
            public object cboSid_var1
            {
                get
                {
                    return GetValue(cboSid_var1_Property);
                }
            }
        }
    }
}
