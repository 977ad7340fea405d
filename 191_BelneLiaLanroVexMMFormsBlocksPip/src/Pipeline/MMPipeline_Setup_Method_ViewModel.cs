/*
 * Declares the view model for a pipeline setup tab where calculation methods are chosen. Each
 * setting is a static CxvPropertyDeclaration registered against this type and paired with a
 * read-only instance property that passes that declaration to the inherited GetValue. Eleven
 * multi-map declarations each bind one variable under "@main.Input" and list options that pair
 * display text and a resource key with the literal value for that variable. Both group-box
 * declarations and six of the multi-maps carry an IsEnabledCondition testing a path under
 * "@main.CC Nodes". The class declares no instance fields, so all per-instance state comes through
 * the base class lookups.
 */
using System.Xml.Serialization;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
    /// <summary>
    /// Implements the interaction logic for MMPipeline_Setup_Method.
    /// </summary>
	//AUTO GENERATED CODE: DO NOT MODIFY!
    public class MMPipeline_Setup_Method_ViewModel : MMTabPageViewModel
    {
		public static readonly CxvPropertyDeclaration fraFric_Correl_state_Property =  CxvPropertyDeclaration.Register("fraFric_Correl_state", typeof(MMPipeline_Setup_Method_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.FRICCORR"}});

		/// <summary>
		/// Read-only wrapper typed as object. It has no setter and no cache of its own, so every
		/// read hands the static declaration to the inherited GetValue and returns whatever that
		/// lookup yields.
		/// </summary>
		public object fraFric_Correl_state
		{
			get
			{
				return this.GetValue(fraFric_Correl_state_Property);
			}
		}
		/// <summary>
		/// Declares the vertical friction choice as a multi-map with one variable and seven
		/// options. Each option's Values entry names its variable by the Name string, not by
		/// reference, so that string must match exactly. No IsEnabledCondition is set here, whereas
		/// every holdup list below has one.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFric_Vertica_MultiMap_Property =  CxvPropertyDeclaration.Register("cboFric_Vertica_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // The Name is the key the option values refer back to. DataPath places the
                    // chosen literal under "@main.Input.FRIC_VERTICA". For example, picking the
                    // first option pairs this variable with "BEGGS-BRILL".
                    Name = "cboFric_Vertica_FRIC_VERTICA",
                    DataPath = "@main.Input.FRIC_VERTICA"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Display gives the text and DisplayResourceKey a separate key for it.
                    // "Beggs-Brill" appears in eight lists, so the keys are kept distinct by a
                    // numeric suffix: none here, then _1 through _7 in the order the lists are
                    // declared. The Value "cboFric_Vertica_MultiMapOption_1" identifies the option
                    // itself and is separate from the data literal.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill", 
                    Value = "cboFric_Vertica_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // The literal for the variable is the upper-case, hyphenated code
                            // "BEGGS-BRILL", not the display text "Beggs-Brill".
                            Variable = "cboFric_Vertica_FRIC_VERTICA",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Orkiszewski", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski", 
                    Value = "cboFric_Vertica_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Orkiszewski stores the short code "ORKI". The inclined friction,
                            // inclined holdup and vertical holdup lists use the same code, but
                            // each writes it to its own DataPath.
                            Variable = "cboFric_Vertica_FRIC_VERTICA",
                            Value = "ORKI"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Angel-Welchon-Ros", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros", 
                    Value = "cboFric_Vertica_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Angel-Welchon-Ros maps to "AWR". Its key has no suffix here, while
                            // the later copies in the inclined friction, inclined holdup and
                            // vertical holdup lists end in _1, _2 and _3.
                            Variable = "cboFric_Vertica_FRIC_VERTICA",
                            Value = "AWR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hagedorn-Brown", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown", 
                    Value = "cboFric_Vertica_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hagedorn-Brown keeps its hyphen in the code "H-BROWN". It is the
                            // fourth option, so its option identifier ends in _4.
                            Variable = "cboFric_Vertica_FRIC_VERTICA",
                            Value = "H-BROWN"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Darcy", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy", 
                    Value = "cboFric_Vertica_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Darcy maps to "DARCY". This key is unsuffixed, and the horizontal,
                            // inclined and downhill friction lists repeat it with _1, _2 and _3.
                            // No holdup list offers Darcy.
                            Variable = "cboFric_Vertica_FRIC_VERTICA",
                            Value = "DARCY"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine", 
                    Value = "cboFric_Vertica_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // User Subroutine stores "USER-SUBR". It appears in all four friction
                            // lists and all four holdup lists, but not in the integration,
                            // line-form or integration-method lists.
                            Variable = "cboFric_Vertica_FRIC_VERTICA",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS", 
                    Value = "cboFric_Vertica_MultiMapOption_7",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS stores the same text it displays. It is the last option in each
                            // of the eight friction and holdup lists, so an entry appended after
                            // it needs the next option number after HTFS's.
                            Variable = "cboFric_Vertica_FRIC_VERTICA",
                            Value = "HTFS"
                        }
                    }
                }
			}
		});

		/// <summary>
		/// Exposes the vertical friction declaration through the inherited GetValue. The getter
		/// performs a fresh lookup on every read.
		/// </summary>
		public object cboFric_Vertica_MultiMap
		{
			get
			{
				return this.GetValue(cboFric_Vertica_MultiMap_Property);
			}
		}
		/// <summary>
		/// Horizontal friction has the same structure with six options. It drops Orkiszewski,
		/// Angel-Welchon-Ros and Hagedorn-Brown and adds Dukler and Lockhart-Martinelli. Because
		/// option identifiers restart at 1 in each list, they do not line up by position with the
		/// vertical list.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFric_Horiz_MultiMap_Property =  CxvPropertyDeclaration.Register("cboFric_Horiz_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // This variable targets "@main.Input.FRIC_HORIZ". A literal such as
                    // "BEGGS-BRILL" chosen here is tied only to that path and is independent of
                    // the vertical choice.
                    Name = "cboFric_Horiz_FRIC_HORIZ",
                    DataPath = "@main.Input.FRIC_HORIZ"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // This is the second "Beggs-Brill" entry declared in the class, hence the
                    // resource-key suffix _1.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_1", 
                    Value = "cboFric_Horiz_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboFric_Horiz_FRIC_HORIZ",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Dukler", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Dukler", 
                    Value = "cboFric_Horiz_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Dukler stores "DUKLER" and appears only in the horizontal and
                            // inclined friction lists.
                            Variable = "cboFric_Horiz_FRIC_HORIZ",
                            Value = "DUKLER"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Lockhart-Martinelli", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli", 
                    Value = "cboFric_Horiz_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Lockhart-Martinelli is stored as the shortened code "LOCK-MART". The
                            // horizontal holdup list uses the same code with key suffix _1.
                            Variable = "cboFric_Horiz_FRIC_HORIZ",
                            Value = "LOCK-MART"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Darcy", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_1", 
                    Value = "cboFric_Horiz_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Darcy is fourth here. The same "DARCY" literal therefore sits behind
                            // option identifier _4, not _5 as in the vertical list.
                            Variable = "cboFric_Horiz_FRIC_HORIZ",
                            Value = "DARCY"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_1", 
                    Value = "cboFric_Horiz_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // The key suffix _1 marks the second User Subroutine entry in the
                            // class. The stored literal is still "USER-SUBR".
                            Variable = "cboFric_Horiz_FRIC_HORIZ",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_1", 
                    Value = "cboFric_Horiz_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS closes this list as option _6, with key suffix _1.
                            Variable = "cboFric_Horiz_FRIC_HORIZ",
                            Value = "HTFS"
                        }
                    }
                }
			}
		});

		/// <summary>
		/// Read-only wrapper over the horizontal friction declaration. It returns the inherited
		/// GetValue result unchanged.
		/// </summary>
		public object cboFric_Horiz_MultiMap
		{
			get
			{
				return this.GetValue(cboFric_Horiz_MultiMap_Property);
			}
		}
		/// <summary>
		/// Inclined friction is the largest list, with eight options. It contains every vertical
		/// and horizontal friction choice except Lockhart-Martinelli, and its option identifiers
		/// run from _1 to _8. Like the other friction lists, it has no IsEnabledCondition.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFric_Incl_MultiMap_Property =  CxvPropertyDeclaration.Register("cboFric_Incl_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // Chosen literals are bound to "@main.Input.FRIC_INCL".
                    Name = "cboFric_Incl_FRIC_INCL",
                    DataPath = "@main.Input.FRIC_INCL"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Third Beggs-Brill entry in the class, so key suffix _2.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_2", 
                    Value = "cboFric_Incl_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Dukler", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Dukler_1", 
                    Value = "cboFric_Incl_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Dukler sits second here, as in the horizontal list, and its key
                            // carries suffix _1.
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "DUKLER"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Orkiszewski", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_1", 
                    Value = "cboFric_Incl_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Orkiszewski is third here but second in the vertical list. The
                            // option identifier differs (_3 against _2) even though the literal
                            // "ORKI" is the same.
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "ORKI"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Angel-Welchon-Ros", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_1", 
                    Value = "cboFric_Incl_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Angel-Welchon-Ros again stores "AWR", with key suffix _1.
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "AWR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hagedorn-Brown", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_1", 
                    Value = "cboFric_Incl_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hagedorn-Brown stores "H-BROWN", with key suffix _1, as option _5.
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "H-BROWN"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Darcy", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_2", 
                    Value = "cboFric_Incl_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Darcy is sixth here: identifier _6, key suffix _2.
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "DARCY"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_2", 
                    Value = "cboFric_Incl_MultiMapOption_7",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Third User Subroutine entry, key suffix _2.
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_2", 
                    Value = "cboFric_Incl_MultiMapOption_8",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS is the eighth and final option of this list.
                            Variable = "cboFric_Incl_FRIC_INCL",
                            Value = "HTFS"
                        }
                    }
                }
			}
		});

		/// <summary>
		/// Wrapper over the inclined friction declaration, read-only and uncached.
		/// </summary>
		public object cboFric_Incl_MultiMap
		{
			get
			{
				return this.GetValue(cboFric_Incl_MultiMap_Property);
			}
		}
		/// <summary>
		/// Downhill friction offers five options and introduces Slack. It omits Orkiszewski,
		/// Angel-Welchon-Ros, Hagedorn-Brown and Dukler, and it has no IsEnabledCondition.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFric_Downhill_MultiMap_Property =  CxvPropertyDeclaration.Register("cboFric_Downhill_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // The variable is spelled FRIC_DOWNHIL, with one L, in both the Name and the
                    // DataPath. Every Variable reference below repeats that exact spelling.
                    Name = "cboFric_Downhill_FRIC_DOWNHIL",
                    DataPath = "@main.Input.FRIC_DOWNHIL"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Fourth Beggs-Brill entry, key suffix _3.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_3", 
                    Value = "cboFric_Downhill_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboFric_Downhill_FRIC_DOWNHIL",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Slack", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Slack", 
                    Value = "cboFric_Downhill_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Slack maps to "SLACK". The downhill holdup list also offers it, with
                            // key suffix _1.
                            Variable = "cboFric_Downhill_FRIC_DOWNHIL",
                            Value = "SLACK"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Darcy", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Darcy_3", 
                    Value = "cboFric_Downhill_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Darcy is the third option here and carries suffix _3; it is the last
                            // Darcy entry in the class.
                            Variable = "cboFric_Downhill_FRIC_DOWNHIL",
                            Value = "DARCY"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_3", 
                    Value = "cboFric_Downhill_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // User Subroutine with key suffix _3.
                            Variable = "cboFric_Downhill_FRIC_DOWNHIL",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_3", 
                    Value = "cboFric_Downhill_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS as option _5, key suffix _3.
                            Variable = "cboFric_Downhill_FRIC_DOWNHIL",
                            Value = "HTFS"
                        }
                    }
                }
			}
		});

		/// <summary>
		/// Wrapper over the downhill friction declaration.
		/// </summary>
		public object cboFric_Downhill_MultiMap
		{
			get
			{
				return this.GetValue(cboFric_Downhill_MultiMap_Property);
			}
		}
		/// <summary>
		/// Declares a two-way choice between numerical integration and a closed-form equation. It
		/// is stored as a yes/no literal rather than a method code, and it has no enable test.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrIntegration_MultiMap_Property =  CxvPropertyDeclaration.Register("ogrIntegration_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // The flag is bound to "@main.Input.INTEGRATION".
                    Name = "ogrIntegration_INTEGRATION",
                    DataPath = "@main.Input.INTEGRATION"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Numerical integration is option _1.
                    Display = "Numerical integration", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Numerical_integration", 
                    Value = "ogrIntegration_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Selecting numerical integration pairs the variable with "YES".
                            Variable = "ogrIntegration_INTEGRATION",
                            Value = "YES"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Closed-Form equation", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Closed_Form_equation", 
                    Value = "ogrIntegration_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Closed-Form equation pairs the variable with "NO", so "YES"
                            // corresponds to numerical integration and "NO" to the closed-form
                            // equation.
                            Variable = "ogrIntegration_INTEGRATION",
                            Value = "NO"
                        }
                    }
                }
			}
		});

		/// <summary>
		/// Wrapper over the integration flag declaration.
		/// </summary>
		public object ogrIntegration_MultiMap
		{
			get
			{
				return this.GetValue(ogrIntegration_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboCL_Form_Method_MultiMap_Property =  CxvPropertyDeclaration.Register("cboCL_Form_Method_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // Chosen literals are bound to "@main.Input.CL_FORM_METH".
                    Name = "cboCL_Form_Method_CL_FORM_METH",
                    DataPath = "@main.Input.CL_FORM_METH"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Display texts in this list end in " method". Each key mirrors its display
                    // text with spaces and punctuation turned into underscores, so "Smith method"
                    // becomes a key ending "_Smith_method".
                    Display = "Smith method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Smith_method", 
                    Value = "cboCL_Form_Method_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Smith stores "SMITH".
                            Variable = "cboCL_Form_Method_CL_FORM_METH",
                            Value = "SMITH"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Weymouth method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Weymouth_method", 
                    Value = "cboCL_Form_Method_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Weymouth stores "WEYMOUTH".
                            Variable = "cboCL_Form_Method_CL_FORM_METH",
                            Value = "WEYMOUTH"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "AGA method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_AGA_method", 
                    Value = "cboCL_Form_Method_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // AGA stores "AGA".
                            Variable = "cboCL_Form_Method_CL_FORM_METH",
                            Value = "AGA"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Oliphant method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Oliphant_method", 
                    Value = "cboCL_Form_Method_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Oliphant stores "OLIPHANT".
                            Variable = "cboCL_Form_Method_CL_FORM_METH",
                            Value = "OLIPHANT"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Panhandle A method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_A_method", 
                    Value = "cboCL_Form_Method_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Panhandle A and B are separate options, at positions 5 and 6, with
                            // the literals "PANHANDLE-A" and "PANHANDLE-B".
                            Variable = "cboCL_Form_Method_CL_FORM_METH",
                            Value = "PANHANDLE-A"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Panhandle B method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Panhandle_B_method", 
                    Value = "cboCL_Form_Method_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Panhandle B's literal differs from A's only in its last letter.
                            Variable = "cboCL_Form_Method_CL_FORM_METH",
                            Value = "PANHANDLE-B"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hazen-Williams method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hazen_Williams_method", 
                    Value = "cboCL_Form_Method_MultiMapOption_7",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hazen-Williams is shortened to "HAZEN-WILL".
                            Variable = "cboCL_Form_Method_CL_FORM_METH",
                            Value = "HAZEN-WILL"
                        }
                    }
                }
			},
			IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.CLFMETH"}
		});

		/// <summary>
		/// Wrapper over the line-form method declaration, including its enable test.
		/// </summary>
		public object cboCL_Form_Method_MultiMap
		{
			get
			{
				return this.GetValue(cboCL_Form_Method_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboInt_Method_MultiMap_Property =  CxvPropertyDeclaration.Register("cboInt_Method_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // Chosen literals are bound to "@main.Input.INT_METHOD".
                    Name = "cboInt_Method_INT_METHOD",
                    DataPath = "@main.Input.INT_METHOD"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // The apostrophe in "Gear's method" becomes an underscore in the key, which
                    // ends "_Gear_s_method".
                    Display = "Gear's method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Gear_s_method", 
                    Value = "cboInt_Method_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Gear's method stores "GEAR".
                            Variable = "cboInt_Method_INT_METHOD",
                            Value = "GEAR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hamming's predictor-corrector method", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hamming_s_predictor_corrector_method", 
                    Value = "cboInt_Method_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hamming's predictor-corrector method stores "HAMMING"; its key
                            // likewise turns the apostrophe and hyphen into underscores.
                            Variable = "cboInt_Method_INT_METHOD",
                            Value = "HAMMING"
                        }
                    }
                }
			},
			IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.INTMETH"}
		});

		/// <summary>
		/// Wrapper over the integration method declaration.
		/// </summary>
		public object cboInt_Method_MultiMap
		{
			get
			{
				return this.GetValue(cboInt_Method_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration fraHoldup_Correl_state_Property =  CxvPropertyDeclaration.Register("fraHoldup_Correl_state", typeof(MMPipeline_Setup_Method_ViewModel), new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.HOLDCORR"}});

		/// <summary>
		/// Wrapper over the holdup group-box declaration.
		/// </summary>
		public object fraHoldup_Correl_state
		{
			get
			{
				return this.GetValue(fraHoldup_Correl_state_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboHoldup_Downhill_MultiMap_Property =  CxvPropertyDeclaration.Register("cboHoldup_Downhill_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // The variable is spelled HOLDUP_DOWNH in both the Name and the DataPath, and
                    // each option below repeats it.
                    Name = "cboHoldup_Downhill_HOLDUP_DOWNH",
                    DataPath = "@main.Input.HOLDUP_DOWNH"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Fifth Beggs-Brill entry, key suffix _4.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_4", 
                    Value = "cboHoldup_Downhill_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboHoldup_Downhill_HOLDUP_DOWNH",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Slack", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Slack_1", 
                    Value = "cboHoldup_Downhill_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Slack again stores "SLACK", with key suffix _1.
                            Variable = "cboHoldup_Downhill_HOLDUP_DOWNH",
                            Value = "SLACK"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_4", 
                    Value = "cboHoldup_Downhill_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // User Subroutine with key suffix _4.
                            Variable = "cboHoldup_Downhill_HOLDUP_DOWNH",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_4", 
                    Value = "cboHoldup_Downhill_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS as option _4, key suffix _4.
                            Variable = "cboHoldup_Downhill_HOLDUP_DOWNH",
                            Value = "HTFS"
                        }
                    }
                }
			},
			IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.DHILL"}
		});

		/// <summary>
		/// Wrapper over the downhill holdup declaration.
		/// </summary>
		public object cboHoldup_Downhill_MultiMap
		{
			get
			{
				return this.GetValue(cboHoldup_Downhill_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboHoldup_Incl_MultiMap_Property =  CxvPropertyDeclaration.Register("cboHoldup_Incl_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // Chosen literals are bound to "@main.Input.HOLDUP_INCL".
                    Name = "cboHoldup_Incl_HOLDUP_INCL",
                    DataPath = "@main.Input.HOLDUP_INCL"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Sixth Beggs-Brill entry, key suffix _5.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_5", 
                    Value = "cboHoldup_Incl_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboHoldup_Incl_HOLDUP_INCL",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Flanigan", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Flanigan", 
                    Value = "cboHoldup_Incl_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Flanigan stores "FLANIGAN". Its key has no suffix because this is
                            // its only occurrence.
                            Variable = "cboHoldup_Incl_HOLDUP_INCL",
                            Value = "FLANIGAN"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Orkiszewski", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_2", 
                    Value = "cboHoldup_Incl_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Orkiszewski with key suffix _2, still stored as "ORKI".
                            Variable = "cboHoldup_Incl_HOLDUP_INCL",
                            Value = "ORKI"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Angel-Welchon-Ros", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_2", 
                    Value = "cboHoldup_Incl_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Angel-Welchon-Ros with key suffix _2.
                            Variable = "cboHoldup_Incl_HOLDUP_INCL",
                            Value = "AWR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hagedorn-Brown", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_2", 
                    Value = "cboHoldup_Incl_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hagedorn-Brown with key suffix _2.
                            Variable = "cboHoldup_Incl_HOLDUP_INCL",
                            Value = "H-BROWN"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_5", 
                    Value = "cboHoldup_Incl_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // User Subroutine with key suffix _5.
                            Variable = "cboHoldup_Incl_HOLDUP_INCL",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_5", 
                    Value = "cboHoldup_Incl_MultiMapOption_7",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS as option _7, key suffix _5.
                            Variable = "cboHoldup_Incl_HOLDUP_INCL",
                            Value = "HTFS"
                        }
                    }
                }
			},
			IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.INCLI"}
		});

		/// <summary>
		/// Wrapper over the inclined holdup declaration.
		/// </summary>
		public object cboHoldup_Incl_MultiMap
		{
			get
			{
				return this.GetValue(cboHoldup_Incl_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboHoldup_Horiz_MultiMap_Property =  CxvPropertyDeclaration.Register("cboHoldup_Horiz_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // Chosen literals are bound to "@main.Input.HOLDUP_HORIZ".
                    Name = "cboHoldup_Horiz_HOLDUP_HORIZ",
                    DataPath = "@main.Input.HOLDUP_HORIZ"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Seventh Beggs-Brill entry, key suffix _6.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_6", 
                    Value = "cboHoldup_Horiz_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboHoldup_Horiz_HOLDUP_HORIZ",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Eaton", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Eaton", 
                    Value = "cboHoldup_Horiz_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Eaton stores "EATON".
                            Variable = "cboHoldup_Horiz_HOLDUP_HORIZ",
                            Value = "EATON"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Lockhart-Martinelli", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Lockhart_Martinelli_1", 
                    Value = "cboHoldup_Horiz_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Lockhart-Martinelli reuses "LOCK-MART", with key suffix _1.
                            Variable = "cboHoldup_Horiz_HOLDUP_HORIZ",
                            Value = "LOCK-MART"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hoogendorn", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hoogendorn", 
                    Value = "cboHoldup_Horiz_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hoogendorn is shortened to "HOOG".
                            Variable = "cboHoldup_Horiz_HOLDUP_HORIZ",
                            Value = "HOOG"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hughmark", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hughmark", 
                    Value = "cboHoldup_Horiz_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hughmark is shortened to "HUGH".
                            Variable = "cboHoldup_Horiz_HOLDUP_HORIZ",
                            Value = "HUGH"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_6", 
                    Value = "cboHoldup_Horiz_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // User Subroutine with key suffix _6.
                            Variable = "cboHoldup_Horiz_HOLDUP_HORIZ",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_6", 
                    Value = "cboHoldup_Horiz_MultiMapOption_7",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS as option _7, key suffix _6.
                            Variable = "cboHoldup_Horiz_HOLDUP_HORIZ",
                            Value = "HTFS"
                        }
                    }
                }
			},
			IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.HORIZ"}
		});

		/// <summary>
		/// Wrapper over the horizontal holdup declaration.
		/// </summary>
		public object cboHoldup_Horiz_MultiMap
		{
			get
			{
				return this.GetValue(cboHoldup_Horiz_MultiMap_Property);
			}
		}
		public static readonly CxvPropertyDeclaration cboHoldup_Vertica_MultiMap_Property =  CxvPropertyDeclaration.Register("cboHoldup_Vertica_MultiMap", typeof(MMPipeline_Setup_Method_ViewModel), new CxvMultiMapProperty
        {
            Variables =
            {
                new CxvMultiMapVariable()
                {
                    // The variable is spelled HOLDUP_VERTI in both the Name and the DataPath.
                    Name = "cboHoldup_Vertica_HOLDUP_VERTI",
                    DataPath = "@main.Input.HOLDUP_VERTI"
                },
            },
            Options =
            {
                new CxvMultiMapOption()  {
                    // Eighth and last Beggs-Brill entry, key suffix _7.
                    Display = "Beggs-Brill", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Beggs_Brill_7", 
                    Value = "cboHoldup_Vertica_MultiMapOption_1",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            Variable = "cboHoldup_Vertica_HOLDUP_VERTI",
                            Value = "BEGGS-BRILL"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Orkiszewski", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Orkiszewski_3", 
                    Value = "cboHoldup_Vertica_MultiMapOption_2",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Orkiszewski with key suffix _3, the last of its four entries.
                            Variable = "cboHoldup_Vertica_HOLDUP_VERTI",
                            Value = "ORKI"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Angel-Welchon-Ros", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Angel_Welchon_Ros_3", 
                    Value = "cboHoldup_Vertica_MultiMapOption_3",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Angel-Welchon-Ros with key suffix _3, the last of its four entries.
                            Variable = "cboHoldup_Vertica_HOLDUP_VERTI",
                            Value = "AWR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "Hagedorn-Brown", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_Hagedorn_Brown_3", 
                    Value = "cboHoldup_Vertica_MultiMapOption_4",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // Hagedorn-Brown with key suffix _3, the last of its four entries.
                            Variable = "cboHoldup_Vertica_HOLDUP_VERTI",
                            Value = "H-BROWN"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "User Subroutine", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_User_Subroutine_7", 
                    Value = "cboHoldup_Vertica_MultiMapOption_5",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // User Subroutine with key suffix _7, the last of its eight entries.
                            Variable = "cboHoldup_Vertica_HOLDUP_VERTI",
                            Value = "USER-SUBR"
                        }
                    }
                },
                new CxvMultiMapOption()  {
                    Display = "HTFS", 
					DisplayResourceKey = "MMPipeline_Setup_Method_ViewModel__CxvMultiMapOption_Display_HTFS_7", 
                    Value = "cboHoldup_Vertica_MultiMapOption_6",
                    Values =
                    {
                        new CxvMultiMapValue()
                        {
                            // HTFS with key suffix _7, the last of its eight entries.
                            Variable = "cboHoldup_Vertica_HOLDUP_VERTI",
                            Value = "HTFS"
                        }
                    }
                }
			},
			IsEnabledCondition = new CxvLogicalTest(){ DataPath = "@main.CC Nodes.VERTI"}
		});

		/// <summary>
		/// Wrapper over the vertical holdup declaration. Like every other wrapper here, it returns
		/// the inherited GetValue result for its static declaration.
		/// </summary>
		public object cboHoldup_Vertica_MultiMap
		{
			get
			{
				return this.GetValue(cboHoldup_Vertica_MultiMap_Property);
			}
		}
	}
}
