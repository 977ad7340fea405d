/*
 * Declares the view model behind the inlet valves tab. A static constructor registers eleven
 * property declarations, each tying a named property to a data path, a parameter or a collection,
 * and each instance getter reads its declaration through GetValue. Most data paths end in the
 * segment @InSecNo, the same name that mnuInSecNo_var2 registers as its parameter. mnuInSecNo_var1
 * lists the entries under @main.Input.IN_LENGTH and names mnuInSecNo_var2.Value as its
 * selected-item binding. Three group-box properties and two variable properties also carry an
 * enabling test read from @main.CC Nodes paths.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	public class MMPresRelief_InletP_Valves_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		
		/// <summary>
		/// The static constructor runs before any instance is created or any static member is read,
		/// so every _Property field below is set before a getter passes it to GetValue. Each
		/// Register call passes this type, so the declaration is registered against this view
		/// model.
		/// </summary>
		static MMPresRelief_InletP_Valves_ViewModel()
		{
			// fraValveParams_state and fraCV_state below use this same INSEC test path, so all
			// three frames are enabled by one condition.
			fraValveTables_state_Property = CxvPropertyDeclaration.Register("fraValveTables_state", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INSEC.@InSecNo"
				}
			});
			// ExposeAs Text is set on this variable and the next two, but not on the coefficient,
			// area and control CV variables, which do not set it at all.
			cboValveDNomDiam_IN_VALVE_NOM_Property = CxvPropertyDeclaration.Register("cboValveDNomDiam_IN_VALVE_NOM", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Text,
				DataPath = "@main.Input.IN_VALVE_NOM.@InSecNo",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INVALVEDIA.@InSecNo"
				}
			});
			// Unlike the diameter and style variables, the manufacturer variable has no
			// IsEnabledCondition.
			cboValveMfr_IN_VALVE_MFG_Property = CxvPropertyDeclaration.Register("cboValveMfr_IN_VALVE_MFG", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Text,
				DataPath = "@main.Input.IN_VALVE_MFG.@InSecNo"
			});
			cboValveStyle_IN_VALVE_STY_Property = CxvPropertyDeclaration.Register("cboValveStyle_IN_VALVE_STY", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.Text,
				DataPath = "@main.Input.IN_VALVE_STY.@InSecNo",
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INVALVESTY.@InSecNo"
				}
			});
			fraValveParams_state_Property = CxvPropertyDeclaration.Register("fraValveParams_state", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INSEC.@InSecNo"
				}
			});
			lbtuValveCoef_IN_VALVE_COE_Property = CxvPropertyDeclaration.Register("lbtuValveCoef_IN_VALVE_COE", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.IN_VALVE_COE.@InSecNo"
			});
			lbtuValveArea_IN_VALVE_ARE_Property = CxvPropertyDeclaration.Register("lbtuValveArea_IN_VALVE_ARE", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.IN_VALVE_ARE.@InSecNo"
			});
			fraCV_state_Property = CxvPropertyDeclaration.Register("fraCV_state", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvGroupBoxProperty()
			{
				IsEnabledCondition = new CxvLogicalTest()
				{
					DataPath = "@main.CC Nodes.INSEC.@InSecNo"
				}
			});
			lbtuControlCV_IN_CONTROL_C_Property = CxvPropertyDeclaration.Register("lbtuControlCV_IN_CONTROL_C", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvVariableProperty()
			{
				DataPath = "@main.Input.IN_CONTROL_C.@InSecNo"
			});
			// This parameter property registers the name InSecNo, which matches the trailing
			// @InSecNo segment of the data paths above.
			mnuInSecNo_var2_Property = CxvPropertyDeclaration.Register("mnuInSecNo_var2", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvParameterProperty()
			{
				Parameter = "InSecNo"
			});
			// The collection reads its entries from @main.Input.IN_LENGTH, a path with no @InSecNo
			// segment, and names mnuInSecNo_var2.Value as its selected-item binding. AllowChange
			// is false, the create-new prompt text is paired with a resource key, and one complete
			// path, EXINLVALV, is listed.
			mnuInSecNo_var1_Property = CxvPropertyDeclaration.Register("mnuInSecNo_var1", typeof(MMPresRelief_InletP_Valves_ViewModel), new CxvAdvCollectionProperty()
			{
				DataPath = "@main.Input.IN_LENGTH",
				SelectedItemBinding = "mnuInSecNo_var2.Value",
				CreateNewPrompt = "Inlet pipe section:",
				CreateNewPromptResourceKey = "MMPresRelief_InletP_Valves_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Inlet_pipe_section_",
				CompletePaths = {
					"EXINLVALV"
				},
				AllowChange = false
			});
		}

		public MMPresRelief_InletP_Valves_ViewModel()
		{
		}
		/// <summary>
		/// Every property below follows one pattern: a static readonly declaration assigned only in
		/// the static constructor, and a read-only object property with no setter that returns
		/// GetValue for that declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraValveTables_state_Property;
		public object fraValveTables_state
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.fraValveTables_state_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboValveDNomDiam_IN_VALVE_NOM_Property;
		public object cboValveDNomDiam_IN_VALVE_NOM
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.cboValveDNomDiam_IN_VALVE_NOM_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboValveMfr_IN_VALVE_MFG_Property;
		public object cboValveMfr_IN_VALVE_MFG
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.cboValveMfr_IN_VALVE_MFG_Property);
			}
		}

		public static readonly CxvPropertyDeclaration cboValveStyle_IN_VALVE_STY_Property;
		public object cboValveStyle_IN_VALVE_STY
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.cboValveStyle_IN_VALVE_STY_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraValveParams_state_Property;
		public object fraValveParams_state
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.fraValveParams_state_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuValveCoef_IN_VALVE_COE_Property;
		public object lbtuValveCoef_IN_VALVE_COE
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.lbtuValveCoef_IN_VALVE_COE_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuValveArea_IN_VALVE_ARE_Property;
		public object lbtuValveArea_IN_VALVE_ARE
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.lbtuValveArea_IN_VALVE_ARE_Property);
			}
		}

		public static readonly CxvPropertyDeclaration fraCV_state_Property;
		public object fraCV_state
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.fraCV_state_Property);
			}
		}

		public static readonly CxvPropertyDeclaration lbtuControlCV_IN_CONTROL_C_Property;
		public object lbtuControlCV_IN_CONTROL_C
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.lbtuControlCV_IN_CONTROL_C_Property);
			}
		}

		/// <summary>
		/// This is the property named in mnuInSecNo_var1's SelectedItemBinding string,
		/// mnuInSecNo_var2.Value.
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuInSecNo_var2_Property;
		public object mnuInSecNo_var2
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.mnuInSecNo_var2_Property);
			}
		}

		public static readonly CxvPropertyDeclaration mnuInSecNo_var1_Property;
		public object mnuInSecNo_var1
		{
			get
			{
				return this.GetValue(MMPresRelief_InletP_Valves_ViewModel.mnuInSecNo_var1_Property);
			}
		}

	}
}
