/*
 * A view model for a tab page that declares named, bindable properties, each tied by a data path
 * to an input value or a node under "@main". Some declarations also carry a visibility or enabled
 * condition, which is a logical test read from a "CC Nodes" path. The static constructor fills
 * every declaration field once per type, before any instance or static member of the type is used,
 * as C# guarantees for static constructors. Each instance property is a read-only getter that
 * passes its matching declaration to GetValue, so all reads go through the base view model.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// The properties are declared rather than stored as fields, so each instance keeps no
    /// per-property state of its own; values come back from GetValue.
    /// </summary>
    public class MMDryer_Input_Conver_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Each declaration field is static and readonly, so it can be assigned only in the static
        /// constructor below, where every one of them gets a value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText1_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBTUText2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBTUText3_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBTUText4_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBTUText5_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBTUText6_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;

        public static readonly CxvPropertyDeclaration spnNpoint_display_Property;

        /// <summary>
        /// The three frame state declarations have no data path; they exist only to carry
        /// visibility and enabled conditions for a group box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;

        public static readonly CxvPropertyDeclaration MMFrame_Spray_state_Property;


        /// <summary>
        /// The four declarations starting here and MMLBTUText_MoistFactor_var1_Property form one
        /// block, but only four of the five are made visible by the SPRAORCON test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBTUText_NumofInt_var1_Property;

        public static readonly CxvPropertyDeclaration MMLBTUText_MaxNstep_var1_Property;

        public static readonly CxvPropertyDeclaration MMLBTUText_Tol_var1_Property;

        public static readonly CxvPropertyDeclaration MMLBTUText_MoistFactor_var1_Property;

        public static readonly CxvPropertyDeclaration MMLBTUText_InitStep_var1_Property;

        /// <summary>
        /// The getter returns object, so a caller that needs a number or a flag must cast or
        /// convert what GetValue hands back.
        /// </summary>
        public object MMLBTUText1_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText1_var1_Property);
            }
        }
        
        public object MMLBTUText2_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText2_var1_Property);
            }
        }
        
        public object MMLBTUText3_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText3_var1_Property);
            }
        }
        
        public object MMLBTUText4_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText4_var1_Property);
            }
        }
        
        public object MMLBTUText5_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText5_var1_Property);
            }
        }
        
        public object MMLBTUText6_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText6_var1_Property);
            }
        }
        
        /// <summary>
        /// The name here reads MMLBUText, not MMLBTUText, and it matches the string passed to
        /// Register for this declaration.
        /// </summary>
        public object MMLBUText10_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBUText10_var1_Property);
            }
        }
        
        public object MMLBUText11_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBUText11_var1_Property);
            }
        }

        /// <summary>
        /// Reads the same NPOINT input as MMLBTUText_NumofInt_var1, but through a declaration with
        /// no visibility condition.
        /// </summary>
        public object spnNpoint_display
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.spnNpoint_display_Property);
            }
        }

        /// <summary>
        /// Returns the group box state rather than a data value, since its declaration is a
        /// CxvGroupBoxProperty with only a condition set.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMFrame1_state_Property);
            }
        }

        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMFrame2_state_Property);
            }
        }

        /// <summary>
        /// Backed by a declaration whose only setting is a visibility test on MASSTRSHO.
        /// </summary>
        public object MMFrame_Spray_state
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMFrame_Spray_state_Property);
            }
        }

        public object MMLBTUText_NumofInt_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText_NumofInt_var1_Property);
            }
        }

        public object MMLBTUText_MaxNstep_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText_MaxNstep_var1_Property);
            }
        }

        public object MMLBTUText_Tol_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText_Tol_var1_Property);
            }
        }

        public object MMLBTUText_MoistFactor_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText_MoistFactor_var1_Property);
            }
        }

        public object MMLBTUText_InitStep_var1
        {
            get
            {
                return this.GetValue(MMDryer_Input_Conver_ViewModel.MMLBTUText_InitStep_var1_Property);
            }
        }
        
        /// <summary>
        /// Each Register call takes the property name as a string, the owning view model type and a
        /// property descriptor; in every call here the string equals the name of the instance
        /// getter that reads the result.
        /// </summary>
        static MMDryer_Input_Conver_ViewModel()
        {
            // A CxvVariableProperty with only a DataPath set has no visibility or enabled test, so
            // the value it links to is shown and editable with no condition applied.
            MMLBTUText1_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText1_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                       DataPath = "@main.Input.DTMAX"
                    });

            MMLBTUText2_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText2_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.DTCUTOFF"
                    });

            MMLBTUText3_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText3_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.MOIST_TOL"
                    });

            MMLBTUText4_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText4_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.TEMP_TOL"
                    });

            MMLBTUText5_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText5_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.MAXIT"
                    });

            // The only value declaration here with an enabled test: DTADBREC is tied to the RECALC
            // node, so it can be shown while disabled.
            MMLBTUText6_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText6_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.DTADBREC",
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.RECALC"
                        }
                    });

            // The trailing comma after DataPath is legal in a C# object initializer and does not
            // add a member.
            MMLBUText10_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBUText10_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.FLASH_MAXIT",
                    });

            MMLBUText11_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBUText11_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.FLASH_TOL",
                    });

            // NPOINT is declared twice in this constructor; this copy has no condition, while the
            // copy at MMLBTUText_NumofInt_var1 is hidden unless SPRAORCON tests true.
            spnNpoint_display_Property =
                CxvPropertyDeclaration.Register(
                    "spnNpoint_display",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.NPOINT"
                    });

            // MMFrame1 and MMFrame2 share the same visibility test on CONVECCOV, so they appear
            // and disappear together.
            MMFrame1_state_Property =
                CxvPropertyDeclaration.Register(
                    "MMFrame1_state",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvGroupBoxProperty
                    {
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.CONVECCOV"
                        }
                    });

            // On top of the shared CONVECCOV visibility, this frame is enabled only by COCUPAR, so
            // it can be visible yet disabled when CONVECCOV tests true and COCUPAR does not.
            MMFrame2_state_Property =
                CxvPropertyDeclaration.Register(
                    "MMFrame2_state",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvGroupBoxProperty
                    {
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.CONVECCOV"
                        },
                        IsEnabledCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.COCUPAR"
                        },
                    });


            // The spray frame uses a different node, MASSTRSHO, so its visibility is independent
            // of the two convergence frames above.
            MMFrame_Spray_state_Property =
                CxvPropertyDeclaration.Register(
                    "MMFrame_Spray_state",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvGroupBoxProperty
                    {
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.MASSTRSHO"
                        }
                    });


            // Visible only when SPRAORCON tests true; because it shares the NPOINT path with
            // spnNpoint_display, both properties refer to the same input.
            MMLBTUText_NumofInt_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText_NumofInt_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.NPOINT",
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.SPRAORCON"
                        }
                    });

            // MAX_NSTEP uses the same SPRAORCON visibility test as NumofInt, Tol and InitStep.
            MMLBTUText_MaxNstep_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText_MaxNstep_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.MAX_NSTEP",
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.SPRAORCON"
                        }
                    });

            // TOL is a separate input from FLASH_TOL, MOIST_TOL and TEMP_TOL above, and only this
            // one carries the SPRAORCON visibility test.
            MMLBTUText_Tol_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText_Tol_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.TOL",
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.SPRAORCON"
                        }
                    });

            // Unlike its neighbours, VAPPFACT has no visibility test, so it stays visible whatever
            // SPRAORCON holds.
            MMLBTUText_MoistFactor_var1_Property =
                CxvPropertyDeclaration.Register(
                "MMLBTUText_MoistFactor_var1",
                typeof(MMDryer_Input_Conver_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Input.VAPPFACT",
                });

            // The last registration; like the other SPRAORCON-gated entries, INIT_STEP is hidden
            // whenever that test is false.
            MMLBTUText_InitStep_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMLBTUText_InitStep_var1",
                    typeof(MMDryer_Input_Conver_ViewModel),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.INIT_STEP",
                        IsVisibleCondition = new CxvLogicalTest
                        {
                            DataPath = "@main.CC Nodes.SPRAORCON"
                        }
                    });
        }
    }
}
#pragma warning restore 1591
