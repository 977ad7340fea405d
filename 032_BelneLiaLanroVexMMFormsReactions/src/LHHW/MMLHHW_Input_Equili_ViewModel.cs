/*
 * Binds the controls of one tab page to data paths, mostly keyed by "@reactnoe", through static
 * property declarations that the getters read per instance with GetValue. The Solids command opens
 * a second form and passes it the current "reactnoe" parameter. When the reaction list writes a
 * new selection into strEquil_var3, OnSubPropertyDataChanged parses it and pushes it back into
 * "reactnoe". On the first update, OnUpdateData calls Refresh, which registers a watch over every
 * child and coefficient under COEF and COEF1. Any change under those nodes reruns Refresh and
 * reloads the reaction list.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Windows.Input;
using BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW;

// This class contains view model methods and overrides for MMLHHW.Input.Equili, which is the
//  view model for MMLHHW_Input_Equili.xaml.

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    /// <summary>
    /// The declarations below are static and shared by every instance; only the data behind them,
    /// read through GetValue, belongs to each instance.
    /// </summary>
    public class MMLHHW_Input_Equili_ViewModel : MMTabPageViewModel
    {
        #region Commands
		private ICommand _cmdSolids_Command;
        public ICommand cmdSolids_Command
        {
            get
            {
                // The command is built on first access and cached, so bindings that read the
                // property more than once get the same command object.
                if (_cmdSolids_Command == null)
                {
					_cmdSolids_Command = new CxvDelegateCommand<object>((parameter) =>
                    {
						// The parameter is forwarded as is, but cmdSolids_CommandExecute does not
						// use it and reads the reaction number itself.
						cmdSolids_CommandExecute(parameter);
                    });
                }
                return _cmdSolids_Command;
            }
        }
		#endregion Commands

		#region CommandButtonProperties
		public static readonly CxvPropertyDeclaration cmdSolids_var1_Property =
            CxvPropertyDeclaration.Register("cmdSolids_var1", typeof(MMLHHW_Input_Equili_ViewModel), new CxvCmdButtonProperty()
        {
	
			IsEnabledCondition = new CxvLogicalTest(){
				DataPath = "@main.CC Nodes.DISSOLE.@reactnoe"
            }
				
        });

		#endregion CommandButtonProperties

		#region VarProperties
		public static readonly CxvPropertyDeclaration lbtuDelta_delt_Property =
            CxvPropertyDeclaration.Register("lbtuDelta_delt", typeof(MMLHHW_Input_Equili_ViewModel), new CxvVariableProperty() 
		{ 
            DataPath = "@main.Input.DELT.@reactnoe"
		});

		#endregion VarProperties
		#region MultiMapProperties
		/// <summary>
		/// Maps one combo box onto one variable, cboPhase_phase, stored at PHASE; each of the five
		/// options writes a single code, e.g. choosing "cboPhase_MultiMapOption_4" writes "V" and
		/// "cboPhase_MultiMapOption_5" writes "LS".
		/// </summary>
		public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboPhase_MultiMap", typeof(MMLHHW_Input_Equili_ViewModel), new CxvMultiMapProperty() 
	    { 
            Variables = {
                new CxvMultiMapVariable() { Name="cboPhase_phase" ,DataPath="@main.Input.PHASE.@reactnoe"}
            },
            Options = {
                new CxvMultiMapOption()
                { 
                    // Display is the literal label; DisplayResourceKey names the entry in the
                    // localization resources for the same option.
                    Display="Liquid",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid",
                    Value="cboPhase_MultiMapOption_1" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboPhase_phase",Value="L"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Liquid 1",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_1",
                    Value="cboPhase_MultiMapOption_2" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboPhase_phase",Value="L1"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Liquid 2",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid_2",
                    Value="cboPhase_MultiMapOption_3" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboPhase_phase",Value="L2"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Vapor",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Vapor",
                    Value="cboPhase_MultiMapOption_4" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboPhase_phase",Value="V"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Liquid & solid",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Liquid___solid",
                    Value="cboPhase_MultiMapOption_5" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboPhase_phase",Value="LS"} 
                    }
                }
            }
	    });

		#endregion MultiMapProperties
		#region GroupBoxProperties

		/// <summary>
		/// Uses the same KEQ condition path as cboR_D_KBASIS_MultiMap, so the group box and that
		/// combo box depend on the same data.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraKeq_state_Property =
            CxvPropertyDeclaration.Register("fraKeq_state", typeof(MMLHHW_Input_Equili_ViewModel), new CxvGroupBoxProperty()
        {
            IsEnabledCondition = new CxvLogicalTest()
            {
                DataPath =  "@main.CC Nodes.KEQ.@reactnoe"
            }
        });
		#endregion GroupBoxProperties
		#region VarProperties
		public static readonly CxvPropertyDeclaration lbtuA_a_Property =
            CxvPropertyDeclaration.Register("lbtuA_a", typeof(MMLHHW_Input_Equili_ViewModel), new CxvVariableProperty() 
		{ 
            DataPath = "@main.Input.A.@reactnoe"
		});

		#endregion VarProperties
		#region VarProperties
		public static readonly CxvPropertyDeclaration lbtuB_b_Property =
            CxvPropertyDeclaration.Register("lbtuB_b", typeof(MMLHHW_Input_Equili_ViewModel), new CxvVariableProperty() 
		{ 
            DataPath = "@main.Input.B.@reactnoe"
		});

		#endregion VarProperties
		#region VarProperties
		public static readonly CxvPropertyDeclaration lbtuC_c_Property =
            CxvPropertyDeclaration.Register("lbtuC_c", typeof(MMLHHW_Input_Equili_ViewModel), new CxvVariableProperty() 
		{ 
            DataPath = "@main.Input.C.@reactnoe"
		});

		#endregion VarProperties
		#region VarProperties
		public static readonly CxvPropertyDeclaration lbtuD_d_Property =
            CxvPropertyDeclaration.Register("lbtuD_d", typeof(MMLHHW_Input_Equili_ViewModel), new CxvVariableProperty() 
		{ 
            DataPath = "@main.Input.D.@reactnoe"
		});

		#endregion VarProperties
		#region MultiMapProperties
		public static readonly CxvPropertyDeclaration ogrKeq_MultiMap_Property =
            CxvPropertyDeclaration.Register("ogrKeq_MultiMap", typeof(MMLHHW_Input_Equili_ViewModel), new CxvMultiMapProperty() 
	    { 
            Variables = {
                new CxvMultiMapVariable() { Name="_ogrKeq_opt_keq" ,DataPath="@main.Input.OPT_KEQ.@reactnoe"}
            },
            Options = {
                new CxvMultiMapOption()
                { 
                    Display="Compute Keq from Gibbs energies",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_Gibbs_energies",
                    Value="ogrKeq_MultiMapOption_1" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="_ogrKeq_opt_keq",Value="GIBBS"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Compute Keq from built-in expression",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Compute_Keq_from_built_in_expression",
                    Value="ogrKeq_MultiMapOption_2" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="_ogrKeq_opt_keq",Value="BUILT"} 
                    }
                }
            }
	    });

		#endregion MultiMapProperties
		#region VarProperties
		public static readonly CxvPropertyDeclaration strEquil_var2_Property =
            CxvPropertyDeclaration.Register("strEquil_var2", typeof(MMLHHW_Input_Equili_ViewModel), new CxvVariableProperty() 
		{ 
            DataPath = "@main.Input.COEF1"
		});

		#endregion VarProperties
		#region VarProperties
		/// <summary>
		/// The whole EQU node, which strEquil_var1 also uses as its FilterDataPath.
		/// </summary>
		public static readonly CxvPropertyDeclaration strEquil_var4_Property =
            CxvPropertyDeclaration.Register("strEquil_var4", typeof(MMLHHW_Input_Equili_ViewModel), new CxvVariableProperty() 
		{ 
            DataPath = "@main.CC Nodes.EQU"
		});

		#endregion VarProperties
		#region MultiMapProperties
		/// <summary>
		/// Nine options, each writing one basis code into R_D_KBASIS, e.g.
		/// "cboR_D_KBASIS_MultiMapOption_7" writes "FUGACITY"; its IsEnabledCondition reads the
		/// same KEQ path as fraKeq_state.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboR_D_KBASIS_MultiMap_Property =
            CxvPropertyDeclaration.Register("cboR_D_KBASIS_MultiMap", typeof(MMLHHW_Input_Equili_ViewModel), new CxvMultiMapProperty() 
	    { 
            Variables = {
                new CxvMultiMapVariable() { Name="cboR_D_KBASIS_kbasis" ,DataPath="@main.Input.R_D_KBASIS.@reactnoe"}
            },
            IsEnabledCondition = new CxvLogicalTest(){
			DataPath = "@main.CC Nodes.KEQ.@reactnoe"
            }
			,
            Options = {
                new CxvMultiMapOption()
                { 
                    Display="Mole gamma",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_gamma",
                    Value="cboR_D_KBASIS_MultiMapOption_1" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="MOLE-GAMMA"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Molal gamma",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molal_gamma",
                    Value="cboR_D_KBASIS_MultiMapOption_2" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="MOLAL-GAMMA"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Mole fraction",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mole_fraction",
                    Value="cboR_D_KBASIS_MultiMapOption_3" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="MOLEFRAC"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Mass fraction",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_fraction",
                    Value="cboR_D_KBASIS_MultiMapOption_4" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="MASSFRAC"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Molarity",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molarity",
                    Value="cboR_D_KBASIS_MultiMapOption_5" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="MOLARITY"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Molality",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Molality",
                    Value="cboR_D_KBASIS_MultiMapOption_6" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="MOLALITY"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Fugacity",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Fugacity",
                    Value="cboR_D_KBASIS_MultiMapOption_7" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="FUGACITY"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Partial pressure",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Partial_pressure",
                    Value="cboR_D_KBASIS_MultiMapOption_8" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="PARTIALPRES"} 
                    }
                },
                new CxvMultiMapOption()
                {
                    Display="Mass concentration",
		            DisplayResourceKey="MMLHHW_Input_Equili_ViewModel__CxvMultiMapOption_Display_Mass_concentration",
                    Value="cboR_D_KBASIS_MultiMapOption_9" ,
                    Values = { 
                        new CxvMultiMapValue() {Variable="cboR_D_KBASIS_kbasis",Value="MASSCONC"} 
                    }
                }
            }
	    });

		#endregion MultiMapProperties
		#region VarProperties
		/// <summary>
		/// Reaction list over COEF, filtered by EQU. SelectedItemBinding points at
		/// "strEquil_var3.Value", so a pick in the list lands in strEquil_var3, where
		/// OnSubPropertyDataChanged sees it. Its data is cast to CxvReactionListPropertyData and
		/// reloaded by the watch handler.
		/// </summary>
		public static readonly CxvPropertyDeclaration strEquil_var1_Property =
            CxvPropertyDeclaration.Register("strEquil_var1", typeof(MMLHHW_Input_Equili_ViewModel), new CxvReactionListProperty() 
		{ 
            DataPath = "@main.Input.COEF",
            SelectedItemBinding = "strEquil_var3.Value",
            FilterDataPath = "@main.CC Nodes.EQU",
            ReactionType = CxvReactionListProperty.eReactionType.Reaction
		});

		#endregion VarProperties
		#region VarProperties
		/// <summary>
		/// Holds the "reactnoe3" parameter; its Value is the selection, which is parsed as an
		/// integer before it is copied into "reactnoe".
		/// </summary>
		public static readonly CxvPropertyDeclaration strEquil_var3_Property =
            CxvPropertyDeclaration.Register("strEquil_var3", typeof(MMLHHW_Input_Equili_ViewModel), new CxvParameterProperty() 
		{ 
            Parameter="reactnoe3"
		});

		#endregion VarProperties
		#region ParamProperties
		/// <summary>
		/// Exposes the "reactnoe" parameter itself, which keys most of the data paths above.
		/// </summary>
		public static readonly CxvPropertyDeclaration reactnoe2_Property =
            CxvPropertyDeclaration.Register("reactnoe2", typeof(MMLHHW_Input_Equili_ViewModel), new CxvParameterProperty()
		{
            Parameter="reactnoe"
		});
		
		#endregion ParamProperties

		#region CommandCallBacks
		/// <summary>
		/// Opens the Solids form for the reaction that is selected when the button is clicked.
		/// </summary>
		private void cmdSolids_CommandExecute(object parameter)
        {
				// The parameter is read at click time, not cached, so the form gets the latest
				// value set by OnSubPropertyDataChanged; it is passed on as a string.
				var reactno = CxsConverter.ValueToString(ResolveParameter("reactnoe"));
				var args = new DisplayFormEventArgs
				{
					FormProgId = "MMLHHW.MMLHHW_Input_Solids",
					LegacyFlags = 0,
					HelpId = 148,
					HelpFile = "Reaction.hlp",
					ShowPrompts = true,
					ShortName = Resources.ShortName_Solids
				};
				// The receiving form gets the value under the key "reactno".
				args.Parameters.Add("reactno", reactno);
				DisplayForm(args);
        }
		#endregion CommandCallBacks


        #region MultiMapVariableData
		/// <summary>
		/// Each getter returns this instance's data object for its declaration as object; callers
		/// that need members cast it, as OnSubPropertyDataChanged and the watch handler do.
		/// </summary>
		public object cboR_D_KBASIS_MultiMap
        {
            get
            {
                return GetValue(cboR_D_KBASIS_MultiMap_Property);
            }
        }
        #endregion MultiMapVariableData

		#region VariableOptionData
		public object strEquil_var1
        {
            get
            {
                return GetValue(strEquil_var1_Property);
            }
        }
		#endregion VariableOptionData
		#region VariableData
        /// <summary>
        /// Read by both OnSubPropertyDataChanged and OnUpdateData as CxvParameterPropertyData to
        /// get the selected value.
        /// </summary>
        public object strEquil_var3
        {
            get
            {
                return GetValue(strEquil_var3_Property);
            }
        }
        #endregion VariableData

		#region ParameterData
		public object reactnoe2
		{
			get
			{
				return GetValue(reactnoe2_Property);
			}
		}
		#endregion ParameterData

        #region Variables
		/// <summary>
		/// These getters give the bindings access to the remaining declarations; none of them
		/// computes anything beyond GetValue.
		/// </summary>
		public object cmdSolids_var1
        {
            get
            {
                return GetValue(cmdSolids_var1_Property);
            }
        }
		public object lbtuDelta_delt
        {
            get
            {
                return GetValue(lbtuDelta_delt_Property);
            }
        }
		public object cboPhase_MultiMap
        {
            get
            {
                return GetValue(cboPhase_MultiMap_Property);
            }
        }
		public object fraKeq_state
        {
            get
            {
                return GetValue(fraKeq_state_Property);
            }
        }
		public object lbtuA_a
        {
            get
            {
                return GetValue(lbtuA_a_Property);
            }
        }
		public object lbtuB_b
        {
            get
            {
                return GetValue(lbtuB_b_Property);
            }
        }
		public object lbtuC_c
        {
            get
            {
                return GetValue(lbtuC_c_Property);
            }
        }
		public object lbtuD_d
        {
            get
            {
                return GetValue(lbtuD_d_Property);
            }
        }
		public object ogrKeq_MultiMap
        {
            get
            {
                return GetValue(ogrKeq_MultiMap_Property);
            }
        }
		public object strEquil_var2
        {
            get
            {
                return GetValue(strEquil_var2_Property);
            }
        }
		public object strEquil_var4
        {
            get
            {
                return GetValue(strEquil_var4_Property);
            }
        }
        #endregion Variables

		/// <summary>
		/// The base runs first, then only a change to the "Value" sub-property of strEquil_var3 is
		/// handled. Example: a Value of "3" parses to 3 and sets "reactnoe" to 3. A null Value, a
		/// failed cast or text such as "abc" changes nothing, and "reactnoe" keeps its old value.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, String subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "strEquil_var3" && subPropertyName == "Value")
            {
                CxvParameterPropertyData parData = strEquil_var3 as CxvParameterPropertyData;
                if (parData?.Value != null)
                {
                    int intVal;
                    if (Int32.TryParse(parData.Value.ToString(), out intVal))
                    {
                        ResolveUpdateParameter("reactnoe", intVal);
                    }
                }
            }
		}

		// We override this method because we want to update a parameter for move
		//  the Eligible Reactions from Unused to Used. We want to update requiring
		//  an asynchronous call. When updates are batched --the normal case--, the async
		//  method causes a block and the block causes the SetPropertyData to throw errors.
		// Updating the parameter require asynchronous calls.
		// All ADM object update initially upon loading the form, the updates are processed
		//  synchronously.
		protected override void OnUpdateData()
        {
			// Only on the initial update: Refresh sets up the watch first, then the current
			// selection, if it parses as an integer, is copied into "reactnoe" the same way as in
			// OnSubPropertyDataChanged.
			if (IsInitialUpdate)
			{
				Refresh();
				CxvParameterPropertyData parData = strEquil_var3 as CxvParameterPropertyData;
				if (parData?.Value != null)
				{
					int intVal;
					if (Int32.TryParse(parData.Value.ToString(), out intVal))
					{
						ResolveUpdateParameter("reactnoe", intVal);
					}
				}
			}
			// The base update runs on every call, after any parameter update above.
			base.OnUpdateData();
		}

		/// <summary>
		/// The watch that Refresh fills; it is reused between refreshes and set to null when
		/// nothing was registered.
		/// </summary>
		CxvPropertyWatch varHSDependencies;
		
		/// <summary>
		/// Order matters: the handler is detached before the watch is cleared and rebuilt and
		/// attached again only at the end. Rebuilding inside the handler therefore cannot fire the
		/// handler again mid-walk, and the handler is never attached twice.
		/// </summary>
		void Refresh()
		{
            //
            // We need to be watching for all data fields that affect the nodal structure of 
            //  the left-side trees.  The main tree and all its @coef subfields may change by  
            //  another form with the effect being either a new number of Reactions or a new
            //  number of reactions compuns.
            //
			if (varHSDependencies != null)
                varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
			
			// An existing watch is cleared and reused; otherwise a new one is made, for example
			// after the last Refresh set the field to null.
			if (varHSDependencies != null)
				varHSDependencies.Clear();
			else
				varHSDependencies = new CxvPropertyWatch(); 

			// Passing the watch into each read registers that path as a dependency; reading
			// "child_ids" makes the watch track the list of reaction ids itself, so added or
			// removed reactions are seen.
			var numOfReactions = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF", "child_ids", null, varHSDependencies));
			var numOfReactions1 = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.COEF1", "child_ids", null, varHSDependencies));

			// COEF1 is walked only when COEF has at least one id. Example: if COEF has none and
			// COEF1 has two, only COEF1's id list from the line above is watched, not its
			// compounds.
			if (numOfReactions != null && numOfReactions.Length > 0)
			{
				foreach (var reactionNum in numOfReactions)
				{
                    // For each reaction id, e.g. ids "1" and "2", the child ids of
                    // "@main.Input.COEF.1" and "@main.Input.COEF.2" are read and watched.
                    var compounds = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(
                        string.Format("@main.Input.COEF.{0}", reactionNum), "child_ids", null, varHSDependencies));
					if (compounds != null)
                    {
                        foreach (var compname in compounds)
                        {
                            // The value read here is discarded; the call is made so that each
                            // coefficient "value" is registered in the watch.
                            ExpandDataPathAndGet(
                                string.Format("@main.Input.COEF.{0}.{1}", reactionNum, compname), "value", null, varHSDependencies);
                        }
                    }
				}

                // The same two-level walk as for COEF, over "@main.Input.COEF1.{id}" and its
                // compounds.
                if (numOfReactions1 != null)
				{
					foreach (var reactionNum in numOfReactions1)
					{
                        var compoundsOne = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(
                            string.Format("@main.Input.COEF1.{0}", reactionNum), "child_ids", null, varHSDependencies));
						if (compoundsOne != null)
                        {
                            foreach (var compname in compoundsOne)
                            {
                                ExpandDataPathAndGet(
                                    string.Format("@main.Input.COEF1.{0}.{1}", reactionNum, compname), "value", null, varHSDependencies);
                            }
                        }
					}
				}

			}

			// The handler is attached only when something was registered; an empty watch is
			// dropped, and the next Refresh creates a new one.
			if (!(varHSDependencies.IsEmpty))
				varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
			else
				varHSDependencies = null;		

		}

		/// <summary>
		/// The handler is built once and cached, so += and -= in Refresh get the same delegate
		/// instance; a new lambda on each access would not match, and -= would leave the old one
		/// attached.
		/// </summary>
		EventHandler _varHSDependencies_PropertyDependencyChangedHandler;
		EventHandler varHSDependencies_PropertyDependencyChangedHandler
		{
			get
			{
				if (_varHSDependencies_PropertyDependencyChangedHandler == null)
					_varHSDependencies_PropertyDependencyChangedHandler = 
						(s, e) =>
						{
							// A change under COEF or COEF1 may alter the id lists, so the watch is
							// rebuilt first, then the reaction list reloads its data.
							Refresh();
							
							(this.strEquil_var1 as CxvReactionListPropertyData).RefreshData();
						};
				return _varHSDependencies_PropertyDependencyChangedHandler;
			}
		}

    }
}
