/*
 * Declares the bindings for a tab of pipe input controls as static property declarations rather
 * than as code that runs. Each declaration ties a control either to one path under @main.Input or,
 * for drop-downs, to a variable with that path plus a list of options. Each option pairs a display
 * text and a resource key with the code it stands for. Many declarations also name a path under
 * @main.CC Nodes as an enabled or visible test. Each of the twenty instance properties is a getter
 * that hands its own static declaration to the inherited GetValue, so reading a property does
 * nothing here beyond that lookup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    /// <summary>
    /// The class has no instance fields or constructors; what a property returns comes from the
    /// inherited GetValue. The declarations are static readonly fields with initialisers, so the
    /// runtime sets them, in the order written, before any instance getter can read them. Adding a
    /// control takes two matching parts: a Register call naming the property and this type, and a
    /// getter that passes that same field to GetValue.
    /// </summary>
    public class MMPipe_Advanc_Method_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Multi Increment field ogpSoluMeth_MultiMap. Single Select
        /// </summary>
        public object ogpSoluMeth_MultiMap
        {
            // No setter is declared, so C# code can only read this property. How a picked option
            // reaches @main.Input.METHOD depends on how the base class and its framework handle
            // the declaration, not on anything in this getter.
            get
            {
                // GetValue receives the declaration object, not the property name, so this getter
                // has to name the field registered for this same control; pointing it at another
                // field would read that other declaration instead. The string
                // "ogpSoluMeth_MultiMap" given to Register matches the property name, and renaming
                // one without the other breaks that match.
                return GetValue(MMPipe_Advanc_Method_ViewModel.ogpSoluMeth_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.ogpSoluMeth_MultiMap property : Multi Increment ogpSoluMeth_MultiMap. Single Select.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogpSoluMeth_MultiMap_Property = CxvPropertyDeclaration.Register("ogpSoluMeth_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable Name is a key that only matters inside
				                        	// this declaration: each option's CxvMultiMapValue
				                        	// refers back to it through Variable, so
				                        	// "ogpSoluMeth_method" must be spelled identically in
				                        	// all three places. The DataPath next to it is the
				                        	// input the variable stands for.
				                        	Name = "ogpSoluMeth_method", 
				                        	DataPath = @"@main.Input.METHOD"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Three options are declared, with Value strings
				                        	// suffixed _1 to _3 so they stay distinct within this
				                        	// list. Each option sets one value on the single
				                        	// variable. Worked case: choosing "Closed form
				                        	// equation" picks option _2, whose value pairs
				                        	// CLOSED-FORM with ogpSoluMeth_method and so with
				                        	// @main.Input.METHOD. This declaration sets no enabled
				                        	// or visible test, unlike most of the drop-downs that
				                        	// follow.
				                        	Value = "ogpSoluMeth_MultiMapOption_1", 
				                        	Display = "Numerical integration", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Numerical_integration",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "ogpSoluMeth_method",  Value = "INTEGRATE"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "ogpSoluMeth_MultiMapOption_2", 
				                        	Display = "Closed form equation", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Closed_form_equation",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "ogpSoluMeth_method",  Value = "CLOSED-FORM"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "ogpSoluMeth_MultiMapOption_3", 
				                        	Display = "Constant dP/dL", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Constant_dP_dL",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "ogpSoluMeth_method",  Value = "CONST-DP-DL"}
				                        	}
				                        }
				}
			}

			
											);
        /// <summary>
        /// Multi Increment field MMPipe_Paked_Bed. Single Select
        /// </summary>
        public object MMComboBox1_MultiMap
        {
            // The C# name says nothing about its content: this getter reads the declaration that
            // binds @main.Input.PACKED_BED to a Yes/No choice. If it is renamed, the Register
            // string and the field reference in the getter must change with it, or the name match
            // between them is lost.
            get
            {
                // As in every getter here, the field MMComboBox1_MultiMap_Property, and not the
                // text "MMComboBox1_MultiMap", is what GetValue receives.
                return GetValue(MMPipe_Advanc_Method_ViewModel.MMComboBox1_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.MMComboBox1_MultiMap property : Multi Increment MMPipe_Paked_Bed. Single Select.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The single variable, MMComboBox1_var1, carries
				                        	// @main.Input.PACKED_BED; both options below name it
				                        	// in their Values, so the string must stay the same in
				                        	// all three places.
				                        	Name = "MMComboBox1_var1", 
				                        	DataPath = @"@main.Input.PACKED_BED"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// There are two options: "Yes" stands for YES and "No"
				                        	// for NO. The display text, the resource key and the
				                        	// stored code are separate fields, so changing the
				                        	// shown text or its translation does not change the
				                        	// code that the option carries. This declaration also
				                        	// has no enabled or visible test.
				                        	Value = "MMComboBox1_MultiMapOption_1", 
				                        	Display = "Yes", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Yes",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "MMComboBox1_var1",  Value = "YES"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "MMComboBox1_MultiMapOption_2", 
				                        	Display = "No", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_No",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "MMComboBox1_var1",  Value = "NO"}
				                        	}
				                        }
				}
			}

			
											);
        /// <summary>
        /// Multi Increment field cboCFmethod_MultiMap. Single Select
        /// </summary>
        public object cboCFmethod_MultiMap
        {
            // The drop-down read here is bound to @main.Input.CL_FORM_METH, and it is the first
            // map in the class whose declaration adds an IsEnabledCondition, pointing at "@main.CC
            // Nodes.MET".
            get
            {
                // The getter returns whatever GetValue yields for this declaration as a plain
                // object; callers have to cast it themselves, because the property type gives no
                // hint of what is stored.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboCFmethod_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboCFmethod_MultiMap property : Multi Increment cboCFmethod_MultiMap. Single Select.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCFmethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboCFmethod_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// This variable name starts with an underscore,
				                        	// "_cboCFmethod_cl_form_meth", and all seven options
				                        	// repeat it exactly in their Variable entries. If one
				                        	// of them differed, that option's value would name a
				                        	// variable that this declaration does not declare.
				                        	Name = "_cboCFmethod_cl_form_meth", 
				                        	DataPath = @"@main.Input.CL_FORM_METH"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Seven options, suffixed _1 to _7. The stored code is
				                        	// not always the display text in upper case:
				                        	// "Hazen-Williams" carries HAZEN-WILL, and "Panhandle
				                        	// A" and "Panhandle B" carry PANHANDLE-A and
				                        	// PANHANDLE-B. Code that compares against what was
				                        	// picked must use the code strings listed here, not
				                        	// the display strings. The enabled test on "@main.CC
				                        	// Nodes.MET" sits after the option list but belongs to
				                        	// the same declaration.
				                        	Value = "cboCFmethod_MultiMapOption_1", 
				                        	Display = "Smith", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Smith",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboCFmethod_cl_form_meth",  Value = "SMITH"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboCFmethod_MultiMapOption_2", 
				                        	Display = "Weymouth", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Weymouth",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboCFmethod_cl_form_meth",  Value = "WEYMOUTH"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboCFmethod_MultiMapOption_3", 
				                        	Display = "AGA", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_AGA",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboCFmethod_cl_form_meth",  Value = "AGA"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboCFmethod_MultiMapOption_4", 
				                        	Display = "Oliphant", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Oliphant",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboCFmethod_cl_form_meth",  Value = "OLIPHANT"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboCFmethod_MultiMapOption_5", 
				                        	Display = "Panhandle A", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_A",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboCFmethod_cl_form_meth",  Value = "PANHANDLE-A"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboCFmethod_MultiMapOption_6", 
				                        	Display = "Panhandle B", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_B",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboCFmethod_cl_form_meth",  Value = "PANHANDLE-B"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboCFmethod_MultiMapOption_7", 
				                        	Display = "Hazen-Williams", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hazen_Williams",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboCFmethod_cl_form_meth",  Value = "HAZEN-WILL"}
				                        	}
				                        }
				},
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.MET"}
			}
											);
        /// <summary>
        /// Input field lbtuEfficiency
        /// </summary>
        public object lbtuEfficiency_efficiency
        {
            // This plain input is declared with CxvVariableProperty, which has a single DataPath,
            // @main.Input.EFFICIENCY, instead of a variable and option list. It also carries an
            // enabled test on "@main.CC Nodes.PEFFI".
            get
            {
                // The property name joins the control name and the lower-cased name of the input,
                // lbtuEfficiency and efficiency. The same pattern holds for the two inputs after
                // it, and the Register string has to match it.
                return GetValue(MMPipe_Advanc_Method_ViewModel.lbtuEfficiency_efficiency_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.lbtuEfficiency_efficiency property : Input field lbtuEfficiency.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuEfficiency_efficiency_Property = CxvPropertyDeclaration.Register("lbtuEfficiency_efficiency", typeof(MMPipe_Advanc_Method_ViewModel), new CxvVariableProperty{
				DataPath = @"@main.Input.EFFICIENCY",
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.PEFFI"}
				}
											);
        /// <summary>
        /// Input field _lbtuHWCoeff
        /// </summary>
        public object _lbtuHWCoeff_h_w_coeff
        {
            // This property, whose name starts with an underscore, reads the declaration for
            // @main.Input.H_W_COEFF. That declaration is enabled by the test at "@main.CC
            // Nodes.COEF", a path separate from the one on the closed-form method drop-down.
            get
            {
                // As with the other inputs, nothing in this getter checks or converts what it
                // returns; any range or type rule for H_W_COEFF has to be kept somewhere outside
                // this class.
                return GetValue(MMPipe_Advanc_Method_ViewModel._lbtuHWCoeff_h_w_coeff_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel._lbtuHWCoeff_h_w_coeff property : Input field _lbtuHWCoeff.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuHWCoeff_h_w_coeff_Property = CxvPropertyDeclaration.Register("_lbtuHWCoeff_h_w_coeff", typeof(MMPipe_Advanc_Method_ViewModel), new CxvVariableProperty{
				DataPath = @"@main.Input.H_W_COEFF",
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.COEF"}
				}
											);
        /// <summary>
        /// Input field lbtuProfInterv
        /// </summary>
        public object lbtuProfInterv_npoint
        {
            // This getter reads the declaration for @main.Input.NPOINT. That declaration is
            // enabled by "@main.CC Nodes.INTR", so whether the input can be edited depends on a
            // different path from the solution-method choice shown above it.
            get
            {
                // The value comes back as object; this class does not say whether it is a number,
                // text or unset.
                return GetValue(MMPipe_Advanc_Method_ViewModel.lbtuProfInterv_npoint_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.lbtuProfInterv_npoint property : Input field lbtuProfInterv.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuProfInterv_npoint_Property = CxvPropertyDeclaration.Register("lbtuProfInterv_npoint", typeof(MMPipe_Advanc_Method_ViewModel), new CxvVariableProperty{
				DataPath = @"@main.Input.NPOINT",
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.INTR"}
				}
											);
        /// <summary>
        /// Frame fraHoldCorr
        /// </summary>
        public object fraHoldCorr_state
        {
            // fraHoldCorr is declared with CxvGroupBoxProperty, which carries no DataPath. It sets
            // only an enabled test, on "@main.CC Nodes.COR", so its state value comes from that
            // test rather than from an input.
            get
            {
                // The four holdup drop-downs that follow each declare their own enabled test as
                // well. A change to this frame's test therefore leaves their own tests as they
                // are.
                return GetValue(MMPipe_Advanc_Method_ViewModel.fraHoldCorr_state_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.fraHoldCorr_state property : Frame fraHoldCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraHoldCorr_state_Property = CxvPropertyDeclaration.Register("fraHoldCorr_state", typeof(MMPipe_Advanc_Method_ViewModel), new CxvGroupBoxProperty
			{
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.COR"}
			}
											);
        /// <summary>
        /// Multi Increment field cboDownHoldCorr
        /// </summary>
        public object cboDownHoldCorr_MultiMap
        {
            // This getter reads the declaration for the drop-down bound to
            // @main.Input.HOLDUP_DOWNH. That declaration is enabled by "@main.CC Nodes.DHILL".
            get
            {
                // The field name here and the Register string "cboDownHoldCorr_MultiMap" both
                // follow the property name, so a rename has to touch all three.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboDownHoldCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboDownHoldCorr_MultiMap property : Multi Increment cboDownHoldCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDownHoldCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboDownHoldCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboDownHoldCorr_holdup_downh" carries
				                        	// @main.Input.HOLDUP_DOWNH; the Variable string in
				                        	// each of the four options below must match it
				                        	// exactly.
				                        	Name = "_cboDownHoldCorr_holdup_downh", 
				                        	DataPath = @"@main.Input.HOLDUP_DOWNH"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Four options, _1 to _4. "User Subroutine" carries
				                        	// USER-SUBR, the same code used by the other holdup
				                        	// and friction maps; the codes are shared across
				                        	// paths, while each declaration writes to its own
				                        	// input.
				                        	Value = "cboDownHoldCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownHoldCorr_holdup_downh",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboDownHoldCorr_MultiMapOption_2", 
				                        	Display = "Slack", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Slack",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownHoldCorr_holdup_downh",  Value = "SLACK"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboDownHoldCorr_MultiMapOption_3", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownHoldCorr_holdup_downh",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboDownHoldCorr_MultiMapOption_4", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownHoldCorr_holdup_downh",  Value = "HTFS"}
				                        	}
				                        }
				},
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.DHILL"}
			}
											);
        /// <summary>
        /// Multi Increment field cboInclHoldCorr
        /// </summary>
        public object cboInclHoldCorr_MultiMap
        {
            // This getter reads the drop-down for @main.Input.HOLDUP_INCL. Its declaration is
            // enabled by "@main.CC Nodes.INCLI".
            get
            {
                // Like its three holdup siblings, the getter passes its own field and nothing
                // else, so it cannot return another holdup choice by accident unless the field
                // name is changed.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboInclHoldCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboInclHoldCorr_MultiMap property : Multi Increment cboInclHoldCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboInclHoldCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboInclHoldCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboInclHoldCorr_holdup_incl" is
				                        	// declared once and named in all seven options.
				                        	Name = "_cboInclHoldCorr_holdup_incl", 
				                        	DataPath = @"@main.Input.HOLDUP_INCL"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Seven options, _1 to _7. Display texts repeated from
				                        	// the map for @main.Input.HOLDUP_DOWNH get resource
				                        	// keys with a numeric suffix, such as Beggs_Brill_1
				                        	// and HTFS_1, so each option's key stays unique across
				                        	// the class. Several codes are shortened:
				                        	// "Orkiszewski" carries ORKI, "Angel-Welchon-Ros" AWR,
				                        	// and "Hagedorn-Brown" H-BROWN.
				                        	Value = "cboInclHoldCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclHoldCorr_holdup_incl",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclHoldCorr_MultiMapOption_2", 
				                        	Display = "Flanigan", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Flanigan",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclHoldCorr_holdup_incl",  Value = "FLANIGAN"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclHoldCorr_MultiMapOption_3", 
				                        	Display = "Orkiszewski", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclHoldCorr_holdup_incl",  Value = "ORKI"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclHoldCorr_MultiMapOption_4", 
				                        	Display = "Angel-Welchon-Ros", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclHoldCorr_holdup_incl",  Value = "AWR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclHoldCorr_MultiMapOption_5", 
				                        	Display = "Hagedorn-Brown", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclHoldCorr_holdup_incl",  Value = "H-BROWN"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclHoldCorr_MultiMapOption_6", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclHoldCorr_holdup_incl",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclHoldCorr_MultiMapOption_7", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclHoldCorr_holdup_incl",  Value = "HTFS"}
				                        	}
				                        }
				},
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.INCLI"}
			}
											);
        /// <summary>
        /// Multi Increment field cboHorizHoldCorr
        /// </summary>
        public object cboHorizHoldCorr_MultiMap
        {
            // This getter reads the drop-down for @main.Input.HOLDUP_HORIZ. Its declaration is
            // enabled by "@main.CC Nodes.HORIZ".
            get
            {
                // The property type is object, so a caller that needs the picked option has to
                // cast the result; this class gives no typed access to it.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboHorizHoldCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboHorizHoldCorr_MultiMap property : Multi Increment cboHorizHoldCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHorizHoldCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboHorizHoldCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboHorizHoldCorr_holdup_horiz"
				                        	// carries @main.Input.HOLDUP_HORIZ for all seven
				                        	// options.
				                        	Name = "_cboHorizHoldCorr_holdup_horiz", 
				                        	DataPath = @"@main.Input.HOLDUP_HORIZ"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Seven options, _1 to _7. This list has its own
				                        	// shortened codes: "Lockhart-Martinelli" carries
				                        	// LOCK-MART, "Hoogendorn" HOOG, and "Hughmark" HUGH.
				                        	// Resource keys continue the numbering: Beggs_Brill_2,
				                        	// User_Subroutine_2, HTFS_2.
				                        	Value = "cboHorizHoldCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizHoldCorr_holdup_horiz",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizHoldCorr_MultiMapOption_2", 
				                        	Display = "Eaton", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Eaton",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizHoldCorr_holdup_horiz",  Value = "EATON"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizHoldCorr_MultiMapOption_3", 
				                        	Display = "Lockhart-Martinelli", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizHoldCorr_holdup_horiz",  Value = "LOCK-MART"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizHoldCorr_MultiMapOption_4", 
				                        	Display = "Hoogendorn", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizHoldCorr_holdup_horiz",  Value = "HOOG"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizHoldCorr_MultiMapOption_5", 
				                        	Display = "Hughmark", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hughmark",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizHoldCorr_holdup_horiz",  Value = "HUGH"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizHoldCorr_MultiMapOption_6", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_2",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizHoldCorr_holdup_horiz",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizHoldCorr_MultiMapOption_7", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizHoldCorr_holdup_horiz",  Value = "HTFS"}
				                        	}
				                        }
				},
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.HORIZ"}
			}
											);
        /// <summary>
        /// Multi Increment field cboVertHoldCorr
        /// </summary>
        public object cboVertHoldCorr_MultiMap
        {
            // This getter reads the drop-down for @main.Input.HOLDUP_VERTI. Its declaration is
            // enabled by "@main.CC Nodes.VERTI", the last of the four holdup tests.
            get
            {
                // The getter follows the same single-call pattern; any change to how the value is
                // read belongs in the shared GetValue, not here.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboVertHoldCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboVertHoldCorr_MultiMap property : Multi Increment cboVertHoldCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVertHoldCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboVertHoldCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboVertHoldCorr_holdup_verti" carries
				                        	// @main.Input.HOLDUP_VERTI for all six options.
				                        	Name = "_cboVertHoldCorr_holdup_verti", 
				                        	DataPath = @"@main.Input.HOLDUP_VERTI"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Six options, _1 to _6. This list shares ORKI, AWR
				                        	// and H-BROWN with the map for @main.Input.HOLDUP_INCL
				                        	// but leaves out FLANIGAN. Which codes are offered for
				                        	// one path therefore says nothing about another path.
				                        	// Resource keys go on with suffix _3 for Beggs-Brill,
				                        	// HTFS and User Subroutine, and _1 for Orkiszewski,
				                        	// Angel-Welchon-Ros and Hagedorn-Brown.
				                        	Value = "cboVertHoldCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertHoldCorr_holdup_verti",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertHoldCorr_MultiMapOption_2", 
				                        	Display = "Orkiszewski", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertHoldCorr_holdup_verti",  Value = "ORKI"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertHoldCorr_MultiMapOption_3", 
				                        	Display = "Angel-Welchon-Ros", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertHoldCorr_holdup_verti",  Value = "AWR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertHoldCorr_MultiMapOption_4", 
				                        	Display = "Hagedorn-Brown", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertHoldCorr_holdup_verti",  Value = "H-BROWN"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertHoldCorr_MultiMapOption_5", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_3",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertHoldCorr_holdup_verti",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertHoldCorr_MultiMapOption_6", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertHoldCorr_holdup_verti",  Value = "HTFS"}
				                        	}
				                        }
				},
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.VERTI"}
			}
											);
        /// <summary>
        /// Frame MMFrame1
        /// </summary>
        public object MMFrame1_state
        {
            // MMFrame1 is a group box like fraHoldCorr, but its declaration sets a visible test,
            // on "@main.CC Nodes.PBEDY", and no enabled test.
            get
            {
                // The frame has no input of its own; its state comes from the group box
                // declaration and its visible test alone.
                return GetValue(MMPipe_Advanc_Method_ViewModel.MMFrame1_state_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.MMFrame1_state property : Frame MMFrame1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMPipe_Advanc_Method_ViewModel), new CxvGroupBoxProperty
			{
					IsVisibleCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.PBEDY"}
			}
											);
        /// <summary>
        /// Input field MMLBUText3
        /// </summary>
        public object MMLBUText3_var1
        {
            // The declaration for @main.Input.DIA_PART sets no enabled or visible test, so this
            // class itself puts no condition on it.
            get
            {
                // The property name ends in _var1 rather than naming the input; the Register
                // string "MMLBUText3_var1" follows that name, not the path.
                return GetValue(MMPipe_Advanc_Method_ViewModel.MMLBUText3_var1_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.MMLBUText3_var1 property : Input field MMLBUText3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPipe_Advanc_Method_ViewModel), new CxvVariableProperty{
				DataPath = @"@main.Input.DIA_PART"
				}
											);
        /// <summary>
        /// Input field MMLBUText2
        /// </summary>
        public object MMLBUText2_var1
        {
            // The declaration for @main.Input.SPHERICITY, like the two inputs beside it, has only
            // a DataPath and no test of its own.
            get
            {
                // The getter returns the raw object from GetValue; nothing in this class limits
                // its range.
                return GetValue(MMPipe_Advanc_Method_ViewModel.MMLBUText2_var1_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.MMLBUText2_var1 property : Input field MMLBUText2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPipe_Advanc_Method_ViewModel), new CxvVariableProperty{
				DataPath = @"@main.Input.SPHERICITY"
				}
											);
        /// <summary>
        /// Input field MMLBUText1
        /// </summary>
        public object MMLBUText1_var1
        {
            // The declaration for @main.Input.VOIDAGE has no condition, the same as the DIA_PART
            // and SPHERICITY inputs.
            get
            {
                // MMLBUText1, 2 and 3 differ only in their data paths; keeping each getter on its
                // own field keeps the three inputs apart.
                return GetValue(MMPipe_Advanc_Method_ViewModel.MMLBUText1_var1_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.MMLBUText1_var1 property : Input field MMLBUText1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPipe_Advanc_Method_ViewModel), new CxvVariableProperty{
				DataPath = @"@main.Input.VOIDAGE"
				}
											);
        /// <summary>
        /// Frame fraFricCorr
        /// </summary>
        public object fraFricCorr_state
        {
            // fraFricCorr's declaration sets two separate tests: enabled on "@main.CC Nodes.FCOR"
            // and visible on "@main.CC Nodes.PBEDN". MMFrame1 uses a different path for its
            // visible test.
            get
            {
                // The friction drop-downs that follow declare no enabled or visible test of their
                // own, unlike the holdup drop-downs. Any conditions on them in this class come
                // only from this frame's two tests.
                return GetValue(MMPipe_Advanc_Method_ViewModel.fraFricCorr_state_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.fraFricCorr_state property : Frame fraFricCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraFricCorr_state_Property = CxvPropertyDeclaration.Register("fraFricCorr_state", typeof(MMPipe_Advanc_Method_ViewModel), new CxvGroupBoxProperty
			{
					IsEnabledCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.FCOR"}
,
					IsVisibleCondition=new CxvLogicalTest { DataPath = "@main.CC Nodes.PBEDN"}
			}
											);
        /// <summary>
        /// Multi Increment field cboDownFrCorr
        /// </summary>
        public object cboDownFrCorr_MultiMap
        {
            // This getter reads the drop-down for @main.Input.FRIC_DOWNHIL; its declaration has
            // options but no condition.
            get
            {
                // The getter reads the field cboDownFrCorr_MultiMap_Property, registered under the
                // matching name "cboDownFrCorr_MultiMap".
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboDownFrCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboDownFrCorr_MultiMap property : Multi Increment cboDownFrCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDownFrCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboDownFrCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboDownFrCorr_fric_downhil" carries
				                        	// @main.Input.FRIC_DOWNHIL; the Variable strings in
				                        	// all five options must match it.
				                        	Name = "_cboDownFrCorr_fric_downhil", 
				                        	DataPath = @"@main.Input.FRIC_DOWNHIL"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Five options, _1 to _5. Compared with the map for
				                        	// @main.Input.HOLDUP_DOWNH, this list adds "Darcy",
				                        	// which carries DARCY. Resource keys go on with
				                        	// Beggs_Brill_4, Slack_1, User_Subroutine_4 and
				                        	// HTFS_4, while plain Darcy takes the unsuffixed key.
				                        	Value = "cboDownFrCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownFrCorr_fric_downhil",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboDownFrCorr_MultiMapOption_2", 
				                        	Display = "Slack", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Slack_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownFrCorr_fric_downhil",  Value = "SLACK"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboDownFrCorr_MultiMapOption_3", 
				                        	Display = "Darcy", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownFrCorr_fric_downhil",  Value = "DARCY"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboDownFrCorr_MultiMapOption_4", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_4",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownFrCorr_fric_downhil",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboDownFrCorr_MultiMapOption_5", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboDownFrCorr_fric_downhil",  Value = "HTFS"}
				                        	}
				                        }
				}
			}
											);
        /// <summary>
        /// Multi Increment field cboInclFrCorr
        /// </summary>
        public object cboInclFrCorr_MultiMap
        {
            // This getter reads the drop-down for @main.Input.FRIC_INCL, which has eight options,
            // the longest list in the class, and no condition of its own.
            get
            {
                // The return value is the untyped result of GetValue for this declaration.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboInclFrCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboInclFrCorr_MultiMap property : Multi Increment cboInclFrCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboInclFrCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboInclFrCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboInclFrCorr_fric_incl" carries
				                        	// @main.Input.FRIC_INCL for all eight options.
				                        	Name = "_cboInclFrCorr_fric_incl", 
				                        	DataPath = @"@main.Input.FRIC_INCL"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Eight options, _1 to _8. "Dukler" carries DUKLER,
				                        	// and ORKI, AWR and H-BROWN come back with their
				                        	// resource keys now numbered _2. Darcy_1 continues the
				                        	// Darcy numbering. Worked case: choosing
				                        	// "Hagedorn-Brown" picks option _5 and pairs H-BROWN
				                        	// with @main.Input.FRIC_INCL.
				                        	Value = "cboInclFrCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclFrCorr_MultiMapOption_2", 
				                        	Display = "Dukler", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Dukler",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "DUKLER"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclFrCorr_MultiMapOption_3", 
				                        	Display = "Orkiszewski", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "ORKI"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclFrCorr_MultiMapOption_4", 
				                        	Display = "Angel-Welchon-Ros", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "AWR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclFrCorr_MultiMapOption_5", 
				                        	Display = "Hagedorn-Brown", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "H-BROWN"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclFrCorr_MultiMapOption_6", 
				                        	Display = "Darcy", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "DARCY"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclFrCorr_MultiMapOption_7", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_5",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboInclFrCorr_MultiMapOption_8", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboInclFrCorr_fric_incl",  Value = "HTFS"}
				                        	}
				                        }
				}
			}
											);
        /// <summary>
        /// Multi Increment field cboHorizFrCorr
        /// </summary>
        public object cboHorizFrCorr_MultiMap
        {
            // This getter reads the drop-down for @main.Input.FRIC_HORIZ; its declaration has no
            // condition of its own.
            get
            {
                // As elsewhere, the getter's only step is the GetValue call with its own
                // declaration field.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboHorizFrCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboHorizFrCorr_MultiMap property : Multi Increment cboHorizFrCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHorizFrCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboHorizFrCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboHorizFrCorr_fric_horiz" carries
				                        	// @main.Input.FRIC_HORIZ for all six options.
				                        	Name = "_cboHorizFrCorr_fric_horiz", 
				                        	DataPath = @"@main.Input.FRIC_HORIZ"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Six options, _1 to _6. This list mixes codes seen
				                        	// elsewhere, DUKLER, LOCK-MART and DARCY, with
				                        	// Beggs-Brill, User Subroutine and HTFS. Its resource
				                        	// keys are numbered Dukler_1, Lockhart_Martinelli_1
				                        	// and Darcy_2, with _6 for the other three, so a new
				                        	// option here needs a key not already used in the
				                        	// class.
				                        	Value = "cboHorizFrCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizFrCorr_fric_horiz",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizFrCorr_MultiMapOption_2", 
				                        	Display = "Dukler", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizFrCorr_fric_horiz",  Value = "DUKLER"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizFrCorr_MultiMapOption_3", 
				                        	Display = "Lockhart-Martinelli", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizFrCorr_fric_horiz",  Value = "LOCK-MART"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizFrCorr_MultiMapOption_4", 
				                        	Display = "Darcy", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_2",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizFrCorr_fric_horiz",  Value = "DARCY"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizFrCorr_MultiMapOption_5", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_6",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizFrCorr_fric_horiz",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboHorizFrCorr_MultiMapOption_6", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboHorizFrCorr_fric_horiz",  Value = "HTFS"}
				                        	}
				                        }
				}
			}
											);
        /// <summary>
        /// Multi Increment field cboVertFrCorr
        /// </summary>
        public object cboVertFrCorr_MultiMap
        {
            // This getter reads the drop-down for @main.Input.FRIC_VERTICA, the last declaration
            // in the class; it has no condition of its own.
            get
            {
                // The getter passes cboVertFrCorr_MultiMap_Property, whose Register string
                // "cboVertFrCorr_MultiMap" matches this property name.
                return GetValue(MMPipe_Advanc_Method_ViewModel.cboVertFrCorr_MultiMap_Property);
            }
        }

        /// <summary>
        /// Register MMPipe_Advanc_Method_ViewModel.cboVertFrCorr_MultiMap property : Multi Increment cboVertFrCorr.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVertFrCorr_MultiMap_Property = CxvPropertyDeclaration.Register("cboVertFrCorr_MultiMap", typeof(MMPipe_Advanc_Method_ViewModel), new CxvMultiMapProperty{
				Variables = 
				{
				new CxvMultiMapVariable{
				                        	// The variable "_cboVertFrCorr_fric_vertica" carries
				                        	// @main.Input.FRIC_VERTICA; all seven options name it.
				                        	Name = "_cboVertFrCorr_fric_vertica", 
				                        	DataPath = @"@main.Input.FRIC_VERTICA"
				}
				},
				Options = 
				{
				new CxvMultiMapOption{
				                        	// Seven options, _1 to _7: the same codes as the map
				                        	// for @main.Input.HOLDUP_VERTI, with DARCY added as
				                        	// option _5. The resource keys close each numbering
				                        	// run: Beggs_Brill_7, Orkiszewski_3,
				                        	// Angel_Welchon_Ros_3, Hagedorn_Brown_3, Darcy_3,
				                        	// User_Subroutine_7 and HTFS_7.
				                        	Value = "cboVertFrCorr_MultiMapOption_1", 
				                        	Display = "Beggs-Brill", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertFrCorr_fric_vertica",  Value = "BEGGS-BRILL"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertFrCorr_MultiMapOption_2", 
				                        	Display = "Orkiszewski", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertFrCorr_fric_vertica",  Value = "ORKI"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertFrCorr_MultiMapOption_3", 
				                        	Display = "Angel-Welchon-Ros", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertFrCorr_fric_vertica",  Value = "AWR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertFrCorr_MultiMapOption_4", 
				                        	Display = "Hagedorn-Brown", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertFrCorr_fric_vertica",  Value = "H-BROWN"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertFrCorr_MultiMapOption_5", 
				                        	Display = "Darcy", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_Darcy_3",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertFrCorr_fric_vertica",  Value = "DARCY"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertFrCorr_MultiMapOption_6", 
				                        	Display = "User Subroutine", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_7",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertFrCorr_fric_vertica",  Value = "USER-SUBR"}
				                        	}
				                        },
				new CxvMultiMapOption{
				                        	Value = "cboVertFrCorr_MultiMapOption_7", 
				                        	Display = "HTFS", 
											DisplayResourceKey = "MMPipe_Advanc_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7",
				                        	Values = 
				                        	{
				                        		new CxvMultiMapValue{ Variable = "_cboVertFrCorr_fric_vertica",  Value = "HTFS"}
				                        	}
				                        }
				}
			}
											);
    }

}
