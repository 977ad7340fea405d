/*
 * Defines the view model for a tab that shows one grid row per child of "@main.Input.SCALE". Each
 * row exposes that child's tolerance, scale, step, maximum step and bounds through data paths that
 * substitute the row's child id for "@y". Each row also keeps the option prompts of its scale
 * drop-down current. The prompts are rebuilt when the drop-down's value changes or when the data
 * they were read from changes, which a CxvPropertyWatch tracks and reports. Each prompt is the
 * variable type's display name followed by labelled values from the Define tab's prompt table.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    public class MMCalcul_Input_TearVa_ViewModel : MMTabPageViewModel
    {
        #region Properties

        public static readonly CxvPropertyDeclaration SATear_GridData_Property = CxvPropertyDeclaration.Register(
            "SATear_GridData",
            typeof (MMCalcul_Input_TearVa_ViewModel),
            new CxvVectorProperty()
                {
                    ItemType = typeof (MMCalcul_Input_TearVa_ViewModel.SATear_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                                     {
                                         Name = "y",
                                         DataPath = "@main.Input.SCALE",
                                         UseChildId = true
                                     }
                });

        public object SATear_GridData
        {
            get { return GetValue(SATear_GridData_Property); }
        }

        #endregion


        #region Methods

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
        }

        #endregion

        #region Child Class(es)

        public class SATear_GridData_ItemTemplate: MMViewModel
        {
            #region Properties

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof (SATear_GridData_ItemTemplate),
                new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.TVAR_TOL.@y"
                    });

            /// <summary>
            /// Binds to the same data as txtScale_var1, but exposed as decision options so the
            /// drop-down gets an option list with per-option prompts.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTearV_var1_Property = CxvPropertyDeclaration.Register(
                "cboTearV_var1",
                typeof (SATear_GridData_ItemTemplate),
                new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.SCALE.@y",
                        ExposeAs = CxvVariableTypeCode.DecisionParamOptions
                    });

            public static readonly CxvPropertyDeclaration txtMaxStep_var1_Property = CxvPropertyDeclaration.Register(
                "txtMaxStep_var1",
                typeof (SATear_GridData_ItemTemplate),
                new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.MAX_STEP.@y"
                    });

            public static readonly CxvPropertyDeclaration txtStep_var1_Property = CxvPropertyDeclaration.Register(
                "txtStep_var1",
                typeof (SATear_GridData_ItemTemplate),
                new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.STEP.@y"
                    });

            public static readonly CxvPropertyDeclaration txtUpper_var1_Property = CxvPropertyDeclaration.Register(
                "txtUpper_var1",
                typeof (SATear_GridData_ItemTemplate),
                new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.UPPER.@y"
                    });

            public static readonly CxvPropertyDeclaration txtLower_var1_Property = CxvPropertyDeclaration.Register(
                "txtLower_var1",
                typeof (SATear_GridData_ItemTemplate),
                new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.LOWER.@y"
                    });

            public static readonly CxvPropertyDeclaration txtScale_var1_Property = CxvPropertyDeclaration.Register(
                "txtScale_var1",
                typeof (SATear_GridData_ItemTemplate),
                new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.SCALE.@y"
                    });

            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            public object cboTearV_var1
            {
                get { return GetValue(cboTearV_var1_Property); }
            }

            public object txtMaxStep_var1
            {
                get { return GetValue(txtMaxStep_var1_Property); }
            }

            public object txtStep_var1
            {
                get { return GetValue(txtStep_var1_Property); }
            }

            public object txtUpper_var1
            {
                get { return GetValue(txtUpper_var1_Property); }
            }

            public object txtLower_var1
            {
                get { return GetValue(txtLower_var1_Property); }
            }

            public object txtScale_var1
            {
                get { return GetValue(txtScale_var1_Property); }
            }

            #endregion

            #region Method

            /// <summary>
            /// Rebuilds prompts only when the drop-down's Value changes, before the base class
            /// handles the notification.
            /// </summary>
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                if (pd.Name == "cboTearV_var1" && subPropertyName == "Value")
                {
                    UpdateOptionsPrompts();
                }

                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }

            /// <summary>
            /// Records the data read while building prompts; it is kept between rebuilds and
            /// cleared each time.
            /// </summary>
            private CxvPropertyWatch watch;

            private void watch_PropertyDependencyChanged(object sender, System.EventArgs e)
            {
                UpdateOptionsPrompts();
            }
            /// <summary>
            /// Looks up child_ids_options through the watch, then rewrites the prompt of each
            /// listed id that already has an OptionPrompts key; ids without a key are skipped, not
            /// added. Returns early when the drop-down holds no CxvVariableData.
            /// </summary>
            private void UpdateOptionsPrompts()
            {
                var varData = cboTearV_var1 as CxvVariableData;
                if (varData == null)
                {
                    return;
                }

                if (watch == null)
                {
                    watch = new CxvPropertyWatch();
                }
                else
                {
                    // The handler is detached and old dependencies are cleared before the new
                    // read, so the handler is not attached twice and changes to data that is no
                    // longer read do not fire it.
                    watch.PropertyDependencyChanged -= new System.EventHandler(watch_PropertyDependencyChanged);
                    watch.Clear();
                }


                var childIDs = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.SCALE", "child_ids_options", null, watch));
                if (childIDs != null)
                {
                    foreach (var childID in childIDs)
                    {
                        if (varData.OptionPrompts != null && varData.OptionPrompts.ContainsKey(childID))
                        {
                            varData.OptionPrompts[childID] = GetOptionPrompt(childID);
                        }
                    }
                }
                // The handler is attached only if the read recorded at least one dependency.
                if (!watch.IsEmpty)
                    watch.PropertyDependencyChanged += new System.EventHandler(watch_PropertyDependencyChanged);
 
            }
            /// <summary>
            /// Builds the display prompt for one option id. Returns null if the id has no
            /// FVN_VARTYPE value.
            /// </summary>
            string GetOptionPrompt(string optionId)
            {
                string prompt = null;
                string varType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + optionId, "value"));
                if (varType == null) return prompt;

                // Starts the prompt with the mixed-case name of the first type whose upper-case
                // name equals the stored value. If no type matches, prompt stays null, and any
                // appended text then begins with a space.
                foreach (MMCalcul_Input_Define_ViewModel.VarType type in MMCalcul_Input_Define_ViewModel.VarTypes)
                {
                    if (varType == type.UCase)
                    {
                        prompt = type.MCase;
                        break;
                    }
                }

                // Each prompt entry adds " " + Label + value for this option. For example, Label
                // "Block=" and value "B1" appended to "Var" give "Var Block=B1". Empty or missing
                // values add nothing.
                foreach (MMCalcul_Input_Define_ViewModel.PromptType prt in MMCalcul_Input_Define_ViewModel.Prompts)
                {
                    string opt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + prt.Variable + "." + optionId, "value"));
                    string opt_can_enter = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + prt.Variable + "." + optionId, "can_enter"));
                    // A missing can_enter counts as "0", so HideWhenLocked entries show only when
                    // can_enter is exactly "1".
                    if (opt_can_enter == null) opt_can_enter = "0"; //Default if not specified.

                    if (!string.IsNullOrEmpty(opt))
                    {
                        if (!(prt.HideWhenLocked && opt_can_enter != "1"))
                        {
                            if (prt.ConvertToMixedCase)
                            {
                                opt = MMCalcul_Input_Define_ViewModel.StrConvMixCase(opt);
                            }
                            prompt += " " + prt.Label + opt;
                        }
                    }
                }

                return prompt;
            }

            #endregion
        }

        #endregion
    }
}
