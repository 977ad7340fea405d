/*
 * Adds one reaction entry to the list under "@main.Input.ZINTYPE" on a tab page. The new command
 * appends a child at index child_count and points the CURRXN parameter at it as "#n". Every
 * exposed combo uses a data path ending in ".@CURRXN", so it follows that parameter to the current
 * entry's rows in ZINTYPE, SITE_ID, CID1 and CID2. Picking a reaction type goes through
 * OnSubPropertyDataChanged into PolyRedoLabels, which rebuilds the component labels, a text schema
 * and the enabled flags. New and Close first run CheckDuplicate and delete the current entry if it
 * matches another; Cancel always deletes it, so CURRXN must still name that entry when these run.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    public class MMZieglerna_React_Add_ViewModel : MMTabPageViewModel
    {
		#region Commands Definition
		/// <summary>
		/// Each of the four command properties builds its CxvDelegateCommand on first read and
		/// returns the cached instance afterwards, so every binding gets the same command object.
		/// </summary>
		private ICommand _cmdAData_Command;
		public ICommand cmdAData_Command
		{
			get
			{
				if (this._cmdAData_Command == null)
					this._cmdAData_Command = new CxvDelegateCommand<object>(this.cmdAData_CommandExecute);

				return this._cmdAData_Command;
			}
		}

		/// <summary>
		/// Lazily created like the other commands; its handler adds a fresh reaction entry.
		/// </summary>
		private ICommand _cmdNew_Command;
		public ICommand cmdNew_Command
		{
			get
			{
				if (this._cmdNew_Command == null)
					this._cmdNew_Command = new CxvDelegateCommand<object>(this.cmdNew_CommandExecute);

				return this._cmdNew_Command;
			}
		}

		/// <summary>
		/// Lazily created; its handler keeps the current entry unless it duplicates another, then
		/// closes.
		/// </summary>
		private ICommand _cmdAClose_Command;
		public ICommand cmdAClose_Command
		{
			get
			{
				if (this._cmdAClose_Command == null)
					this._cmdAClose_Command = new CxvDelegateCommand<object>(this.cmdAClose_CommandExecute);

				return this._cmdAClose_Command;
			}
		}

		/// <summary>
		/// Lazily created; its handler discards the current entry and closes.
		/// </summary>
		private ICommand _cmdACancel_Command;
		public ICommand cmdACancel_Command
		{
			get
			{
				if (this._cmdACancel_Command == null)
					this._cmdACancel_Command = new CxvDelegateCommand<object>(this.cmdACancel_CommandExecute);

				return this._cmdACancel_Command;
			}
		}
		#endregion

		#region Declaration of Types exposed to View
		/// <summary>
		/// This is the fraAdd_var2 exposed type.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraAdd_var2_Property = 
			CxvPropertyDeclaration.Register("fraAdd_var2", typeof(MMZieglerna_React_Add_ViewModel),
			new CxvParameterProperty()
			{
Parameter="CURRXN"
			});

		/// <summary>
		/// Returns the value of fraAdd_var2
		/// </summary>
		public object fraAdd_var2
		{
			// Reads the CURRXN parameter, which cmdNew_CommandExecute sets to the "#n" id of the
			// entry being edited.
			get { return this.GetValue(fraAdd_var2_Property); }
		}

		/// <summary>
		/// This is the spnAddSite_var1 exposed type.
		/// </summary>
		public static readonly CxvPropertyDeclaration spnAddSite_var1_Property = 
			CxvPropertyDeclaration.Register("spnAddSite_var1", typeof(MMZieglerna_React_Add_ViewModel),
			new CxvVariableProperty()
			{
DataPath="@main.Input.SITE_ID.@CURRXN"
			});

		/// <summary>
		/// Returns the value of spnAddSite_var1
		/// </summary>
		public object spnAddSite_var1
		{
			// The ".@CURRXN" suffix selects the SITE_ID child named by the CURRXN parameter, so
			// after New sets CURRXN to "#3" this reads the site of entry #3.
			get { return this.GetValue(spnAddSite_var1_Property); }
		}

		/// <summary>
		/// This is the cboAddCid1_var1 exposed type.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboAddCid1_var1_Property = 
			CxvPropertyDeclaration.Register("cboAddCid1_var1", typeof(MMZieglerna_React_Add_ViewModel),
			new CxvVariableProperty()
			{
ExposeAs= CxvVariableTypeCode.CxvComboableString,
DataPath="@main.Input.CID1.@CURRXN"
			});

		/// <summary>
		/// Returns the value of cboAddCid1_var1
		/// </summary>
		public object cboAddCid1_var1
		{
			// First component of the current entry, exposed as a comboable string; CheckDuplicate
			// compares this same CID1 row.
			get { return this.GetValue(cboAddCid1_var1_Property); }
		}

		/// <summary>
		/// This is the cboAddRx_var1 exposed type.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboAddRx_var1_Property = 
			CxvPropertyDeclaration.Register("cboAddRx_var1", typeof(MMZieglerna_React_Add_ViewModel),
			new CxvVariableProperty()
			{
ExposeAs= CxvVariableTypeCode.CxvComboableString,
DataPath="@main.Input.ZINTYPE.@CURRXN"
			});

		/// <summary>
		/// Returns the value of cboAddRx_var1
		/// </summary>
		public object cboAddRx_var1
		{
			// Reaction type of the current entry; a change to its Value subproperty drives
			// OnSubPropertyDataChanged and so the labels and schema.
			get { return this.GetValue(cboAddRx_var1_Property); }
		}

		/// <summary>
		/// This is the cboAddCid2_var1 exposed type.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboAddCid2_var1_Property = 
			CxvPropertyDeclaration.Register("cboAddCid2_var1", typeof(MMZieglerna_React_Add_ViewModel),
			new CxvVariableProperty()
			{
ExposeAs= CxvVariableTypeCode.CxvComboableString,
DataPath="@main.Input.CID2.@CURRXN"
			});

		/// <summary>
		/// Returns the value of cboAddCid2_var1
		/// </summary>
		public object cboAddCid2_var1
		{
			// Second component of the current entry; PolyRedoLabels disables this combo for
			// reaction types that take only one component.
			get { return this.GetValue(cboAddCid2_var1_Property); }
		}
		#endregion

		//BEGIN COMMANDS
		#region "Command Delegates"
		private void cmdAData_CommandExecute(object parameter)
		{
			//Open Parameters Form
			DisplayFormEventArgs e = new DisplayFormEventArgs();
			// The parameters form is identified by this prog id and opened with prompts off; all
			// fields are set before the args reach DisplayForm.
			e.FormProgId = "MMZieglerna.MMZieglerna_React_Param";
			e.HelpFile = "polyfrms.hlp";
			e.HelpId = 88;
			e.ShowPrompts = false;

			// The form refresh is based on these paths.
			e.CompleteDataPaths = new string[] { "ZNRAT" };

			this.DisplayForm(e);
		}

		/// <summary>
		/// Starts a new entry: it first discards the current one if it duplicates another, then
		/// appends a child and retargets CURRXN at it.
		/// </summary>
		private void cmdNew_CommandExecute(object parameter)
		{
			// check for duplication of the added component
			if (CheckDuplicate())
            {
				// This must run before CURRXN is changed below, because DeleteNewChild finds the
				// entry to remove by the current CURRXN value.
				DeleteNewChild();
            }

			// add new chile
			int? iChildCnt = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ZINTYPE", "child_count"));
			// The new id is "#" plus the child count, read after any deletion above. With 3
			// children the child goes at index 3 and CURRXN becomes "#3". If the count is null,
			// both fall back to "#0" and index 0.
			string sCURRXN = "#0";
			if (iChildCnt != null)
			{
				sCURRXN = "#" + iChildCnt;
			}
			else
			{
				iChildCnt = 0;
			}
			// The count is used as the insert index, so the new child follows every existing one.
			AddChild("@main.Input.ZINTYPE", (int)iChildCnt);
			// Changing CURRXN repoints all ".@CURRXN" properties at the new child, so the combos
			// show the empty new entry.
			ResolveUpdateParameter("CURRXN", sCURRXN);

			// Redo labels
			ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Compnent_1);            
			// The labels go back to the generic component names, since the new entry has no
			// reaction type yet.
			ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Compnent_2);
			// New and Close stay off until a type is chosen. OnSubPropertyDataChanged turns Close
			// back on for a non-empty type, and PolyRedoLabels sets New from the type.
			cmdNew_Enabled = false;
			cmdAClose_Enabled = false;
		}

		/// <summary>
		/// The entry stays in the list unless CheckDuplicate finds an identical one, in which case
		/// it is removed before closing.
		/// </summary>
		private void cmdAClose_CommandExecute(object parameter)
		{
			// check for duplication of the added component
			if (CheckDuplicate())
			{
				DeleteNewChild();
			}

			// close the form
			CloseForm();
		}

		/// <summary>
		/// Removes the entry named by CURRXN without any duplicate check, so cancelling leaves no
		/// trace of it.
		/// </summary>
		private void cmdACancel_CommandExecute(object parameter)
		{
			DeleteNewChild();

			// close the form
			CloseForm();
		}
		#endregion
		//End Commands

		#region "Event and Overrides"
		protected override void OnUpdateData()
		{
			// The base update runs first, so the reaction type read by PolyRedoLabels is already
			// current.
			base.OnUpdateData();
			// Only the first update rebuilds labels, so an existing entry shows its schema on
			// open; later changes reach PolyRedoLabels through OnSubPropertyDataChanged.
			if (IsInitialUpdate)
			{
				PolyRedoLabels();
			}
		}
        #endregion

		//Begin Controls
		#region "Controls"
		/// <summary>
		/// This is the lblSchema_var1 exposed property.
		/// </summary>
		private object _lblSchema_var1;
		/// <summary>
		/// Typed object because it holds either the schema string or an MMLabel carrying a bold
		/// prompt; every set raises PropertyChanged, even for an equal value.
		/// </summary>
		public object lblSchema_var1
		{ 
			get { return this._lblSchema_var1; }
			set
			{
				this._lblSchema_var1 = value;
				OnPropertyChanged("lblSchema_var1");
			} 
		}

		/// <summary>
		/// This is the lblAddCid1_var1 exposed type.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblAddCid1_var1_Property = 
			CxvPropertyDeclaration.Register("lblAddCid1_var1", typeof(MMZieglerna_React_Add_ViewModel),
			new CxvParameterProperty()
			{
Parameter="lblAddCid1"
			});

		/// <summary>
		/// Returns the value of lblAddCid1_var1
		/// </summary>
		public object lblAddCid1_var1
		{
			// Reads the lblAddCid1 parameter, which PolyRedoLabels and cmdNew_CommandExecute write
			// through ResolveUpdateParameter.
			get { return this.GetValue(lblAddCid1_var1_Property); }
		}

		/// <summary>
		/// This is the lblAddCid2_var1 exposed type.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblAddCid2_var1_Property = 
			CxvPropertyDeclaration.Register("lblAddCid2_var1", typeof(MMZieglerna_React_Add_ViewModel),
			new CxvParameterProperty()
			{
Parameter="lblAddCid2"
			});

		/// <summary>
		/// Returns the value of lblAddCid2_var1
		/// </summary>
		public object lblAddCid2_var1
		{
			// Reads the lblAddCid2 parameter. PolyRedoLabels sets it to an empty string for
			// one-component reaction types.
			get { return this.GetValue(lblAddCid2_var1_Property); }
		}

		/// <summary>
		/// This is the cboAddCid2_Enabled exposed property.
		/// </summary>
		private bool _cboAddCid2_Enabled;
        /// <summary>
        /// Starts false. OnSubPropertyDataChanged sets it true for a non-empty type, and
        /// PolyRedoLabels may set it false again.
        /// </summary>
        public bool cboAddCid2_Enabled
		{ 
			get { return this._cboAddCid2_Enabled; }
			set
			{
				this._cboAddCid2_Enabled = value;
				OnPropertyChanged("cboAddCid2_Enabled");
			} 
		}

		/// <summary>
		/// This is the cboAddCid1_Enabled exposed property.
		/// </summary>
		private bool _cboAddCid1_Enabled;
		/// <summary>
		/// Starts false. Of the reaction types, only DEACT-SPON turns it off after
		/// OnSubPropertyDataChanged has turned it on.
		/// </summary>
		public bool cboAddCid1_Enabled
		{
			get { return this._cboAddCid1_Enabled; }
			set
			{
				this._cboAddCid1_Enabled = value;
				OnPropertyChanged("cboAddCid1_Enabled");
			}
		}

		/// <summary>
		/// This is the cmdNew_Enabled exposed property.
		/// </summary>
		private bool _cmdNew_Enabled;
		/// <summary>
		/// Set false by New and set by PolyRedoLabels to whether the reaction type is not an empty
		/// string.
		/// </summary>
		public bool cmdNew_Enabled
		{ 
			get { return this._cmdNew_Enabled; }
			set
			{
				this._cmdNew_Enabled = value;
				OnPropertyChanged("cmdNew_Enabled");
			} 
		}

		/// <summary>
		/// This is the cmdAClose_Enabled exposed property.
		/// </summary>
		private bool _cmdAClose_Enabled;
        /// <summary>
        /// Set false by New and set true only by OnSubPropertyDataChanged when a non-empty reaction
        /// type is chosen.
        /// </summary>
        public bool cmdAClose_Enabled
		{ 
			get { return this._cmdAClose_Enabled; }
			set
			{
				this._cmdAClose_Enabled = value;
				OnPropertyChanged("cmdAClose_Enabled");
			} 
		}
		#endregion			
		//End Controls

		#region "Private Subs"
		/// <summary>
		/// Redo lables and enable bits
		/// </summary>
		private void PolyRedoLabels()
		{
			// The type is read from the entry CURRXN names, so the labels always describe the
			// entry currently shown.
			string sRXTYPE = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.ZINTYPE.@CURRXN", "value"));
			string sSchema = string.Empty;

			string sReac = "";
			string sProd = "";
			string sReacHead = "";
			string sProdHead = "";

			// Every named type branch sets this true, and only the fallback leaves it false, so an
			// unrecognised type yields an empty schema.
			bool bByPro = false;

			// Each branch sets the reactant line, product line and their two headings, padded with
			// spaces so each heading sits under its symbol in the two-line schema. It also sets
			// both component labels.
			if (sRXTYPE == "CAT-ACTIVATE")
			{
				sReac = " Precat                          ";
				sProd = " Cat";
				sReacHead = " Precatalyst                   ";
				sProdHead = "   Catalyst";

                ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Precatalyst);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Catalyst);
				bByPro = true;
			}
			else if (sRXTYPE == "ACT-COCAT")
			{
				sReac = " Cps            +   Ccat           ";
				sProd = " Po";
				sReacHead = " Potential site   Cocatalyst";
				sProdHead = "    Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Catalyst);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Cocatalyst);
				bByPro = true;
			}
			else if (sRXTYPE == "ACT-EDONOR")
			{
				sReac = " Cps            +   E           ";
				sProd = " Po";
				sReacHead = " Potential site   Donor";
				sProdHead = "     Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Catalyst);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Electron_Donor);
				bByPro = true;
			}
			else if (sRXTYPE == "ACT-H2")
			{
				sReac = " Cps            +   H2             ";
				sProd = " Po ";
				sReacHead = " Potential site   Hydrogen";
				sProdHead = "    Vacant site ";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Catalyst);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Hydrogen);
				bByPro = true;
			}
			else if (sRXTYPE == "ACT-MON")
			{
				sReac = " Cps            +   M           ";
				sProd = " Po             +   M ";
				sReacHead = " Potential site   Monomer";
				sProdHead = " Vacant site     Monomer";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Catalyst);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Monomer);
				bByPro = true;
			}
			else if (sRXTYPE == "ACT-SPON")
			{
				sReac = " Cps               ";
				sProd = " Po";
				sReacHead = " Potential site";
				sProdHead = "   Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Catalyst);
				ResolveUpdateParameter("lblAddCid2", "");
				// One-component types clear lblAddCid2 and disable the second combo. No branch
				// sets either combo enabled; that happens only in OnSubPropertyDataChanged before
				// this call.
				cboAddCid2_Enabled =false;
				bByPro = true;
			}
			else if (sRXTYPE == "CHAIN-INI")
			{
				sReac = " Po             +   M              ";
				sProd = " P1[M]";
				sReacHead = " Vacant site     Monomer  ";
				sProdHead = "  Active Segment";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Monomer);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "PROPAGATION")
			{
				sReac = " Pn[M1]                +   M2                     ";
				sProd = " Pn+1[M2]                        ";
				sReacHead = " Active segment        Adding monomer";
				sProdHead = " New Active Segment";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Adding_Monomer);
				bByPro = true;
			}
			else if (sRXTYPE == "CHAT-MON")
			{
				sReac = " Pn                  +   M1           ";
				sProd = " Dn             +   P1[M2] ";
				sReacHead = " Active segment   Monomer";
				sProdHead = "   Dead chain     New Active Segment";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Monomer);
				bByPro = true;
			}
			else if (sRXTYPE == "CHAT-H2")
			{
				sReac = " Pn                  +   H2            ";
				sProd = " Dn               +   Po           ";
				sReacHead = " Active segment   Hydrogen";
				sProdHead = "   Dead chain       Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Hydrogen);
				bByPro = true;
			}
			else if (sRXTYPE == "CHAT-AGENT")
			{
				sReac = " Pn                  +   A                   ";
				sProd = "  Dn             +   Po          ";
				sReacHead = " Active segment  Transfer agent";
				sProdHead = "   Dead chain     Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Agent);
				bByPro = true;
			}
			else if (sRXTYPE == "CHAT-SOL")
			{
				sReac = " Pn                  +   S         ";
				sProd = "  Dn             +   Po           ";
				sReacHead = " Active segment   Solvent";
				sProdHead = "  Dead chain     Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Solvent);
				bByPro = true;
			}
			else if (sRXTYPE == "CHAT-COCAT")
			{
				sReac = " Pn                   +   A            ";
				sProd = " Dn             +   Po           ";
				sReacHead = " Active segment    Cocatalyst";
				sProdHead = " Dead chain     Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Cocatalyst);
				bByPro = true;
			}
			else if (sRXTYPE == "CHAT-EDONOR")
			{
				sReac = " Pn                  +   E           ";
				sProd = " Dn             +   Po           ";
				sReacHead = " Active segment   Donor    ";
				sProdHead = " Dead chain     Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Transfer_Donor);
				bByPro = true;
			}
			else if (sRXTYPE == "CHAT-SPON")
			{
				sReac = " Pn                     ";
				sProd = " Dn             +   Po";
				sReacHead = " Active segment ";
				sProdHead = "  Dead chain     Vacant site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "FSINH-H2")
			{
				sReac = " Po           +   H2               ";
				sProd = " Cis            ";
				sReacHead = " Vacant site   Hydrogen    ";
				sProdHead = "   Inhibited site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Hydrogen);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "RSINH-H2")
			{
				sReac = " Cis               ";
				sProd = " Po           +   H2             ";
				sReacHead = " Inhibited site";
				sProdHead = "  Vacant site   Hydrogen    ";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Hydrogen);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "FSINH-POISON")
			{
				sReac = " Po           +   X              ";
				sProd = " Cis                   ";
				sReacHead = " Vacant site   Poison     ";
				sProdHead = "    Inhibited site";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Poison);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "RSINH-POISON")
			{
				sReac = " Cis               ";
				sProd = " Po           +   X              ";
				sReacHead = " Inhibited site";
				sProdHead = "  Vacant site   Poison      ";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Poison);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "COCAT-POISON")
			{
				sReac = " A              +   X           ";
				sProd = " Y";
				sReacHead = " Cocatalyst     Poison   ";
				sProdHead = "   Byproducts";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Cocatalyst);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Poison);
				bByPro = true;
			}
			else if (sRXTYPE == "DEACT-COCAT")
			{
				sReac = " Po [or Pn]     +   A                 ";
				sProd = " Cds         +  [Dn]";
				sReacHead = " Active species    Cocatalyst   ";
				sProdHead = "   Dead site    Dead chain";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Cocatalyst);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "DEACT-EDONOR")
			{
				sReac = " Po [or Pn]      +   E           ";
				sProd = " Cds            +  [Dn]";
				sReacHead = " Active species     Donor   ";
				sProdHead = "   Dead site       Dead chain";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Electron_Donor);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "DEACT-H2")
			{
				sReac = " Po [or Pn]      +   H2             ";
				sProd = " Cds          +  [Dn]";
				sReacHead = " Active species     Hydrogen   ";
				sProdHead = " Dead site      Dead chain";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Hydrogen);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled =false;
				bByPro = true;
			}
			else if (sRXTYPE == "DEACT-POISON")
			{
				sReac = " Po [or Pn]      +    X         ";
				sProd = " Cds            +  [Dn]";
				sReacHead = " Active species     Poison ";
				sProdHead = "   Dead site       Dead chain";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Poison);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "DEACT-MON")
			{
				sReac = " Po [or Pn]      +   M            ";
				sProd = "  Cds           +  [Dn]";
				sReacHead = " Active species     Monomer ";
				sProdHead = "  Dead site       Dead chain";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Monomer);
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "DEACT-SPON")
			{
				sReac = " Po [or Pn]        ";
				sProd = " Cds            +  [Dn]";
				sReacHead = " Active species";
				sProdHead = "    Dead site        Dead chain";

				// The only type with no component at all: both labels are cleared and both combos
				// disabled.
				ResolveUpdateParameter("lblAddCid1", "");
				ResolveUpdateParameter("lblAddCid2", "");
				cboAddCid1_Enabled = false;
				cboAddCid2_Enabled = false;
				bByPro = true;
			}
			else if (sRXTYPE == "ATACT-PROP")
			{
				sReac = " Pn                    +   M                      ";
				sProd = " Pn+1                            ";
				sReacHead = " Active segment     Adding monomer";
				sProdHead = "New active segment";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Adding_Monomer);
				bByPro = true;
			}
			else if (sRXTYPE == "TDB-POLY")
			{
				sReac = " Pn                  +   Dm                ";
				sProd = " Pn+m              ";
				sReacHead = " Active segment   TDB segment";
				sProdHead = "   Active segment ";

				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Active_Segment);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_TDB_Segment);
				bByPro = true;
			}
			else
			{
				// Unknown or empty types fall back to the generic component labels, and the combo
				// flags are left as they were.
				ResolveUpdateParameter("lblAddCid1", Resources.React_Label_Compnent_1);
				ResolveUpdateParameter("lblAddCid2", Resources.React_Label_Compnent_2);
			}

			if(bByPro)
			{ 
				// Layout is reactants, arrow, products, a CR LF, then the headings. ACT-SPON gives
				// " Cps" plus its padding, then "    ->  ", then " Po", then " Potential site",
				// eight spaces and "   Vacant site".
				sSchema = sReac + "    ->  " + sProd + "\r\n" + sReacHead + "        " + sProdHead;
			}
			else
			{ 
				sSchema = ""; 
			}

			//blank
			if (String.IsNullOrEmpty(sRXTYPE))
			{
				// A null or empty type shows a bold prompt to pick a reaction type instead of the
				// empty schema string.
				var lbl = new MMLabel();
				lbl.Content = Resources.MMZieglerna_React_Add_ViewModel__Label_Select_Reaction_Type;
				lbl.FontWeight = FontWeights.Bold;
				lblSchema_var1 = lbl;
			}
			else
			{

				// For a non-empty type this is the built schema, or an empty string when the type
				// matched no branch.
				lblSchema_var1 = sSchema;
			}

			// New is enabled whenever the type differs from the empty string, including types that
			// matched no branch.
			cmdNew_Enabled = (sRXTYPE != "");		
		}
	
		/// <summary>
		/// check for duplication
		/// </summary>
		private bool CheckDuplicate()
		{
			// Reads the four values that identify the current entry; all are compared as strings.
			string myRXTYPE = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.ZINTYPE.@CURRXN", "value"));
			string mySITEID = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SITE_ID.@CURRXN", "value"));
			string myCID1 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CID1.@CURRXN", "value"));
			string myCID2 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CID2.@CURRXN", "value"));

			string sRXNPath = "@main.Input.ZINTYPE";
			string mySCURRXN = CxsConverter.ValueToString(ResolveParameter("CURRXN"));
			// The sibling ids come from the ZINTYPE list, and the same ids are used to index the
			// SITE_ID, CID1 and CID2 lists below.
			string[] sChIDS = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(sRXNPath, "child_ids"));
			// With no child id list there is nothing to compare against, so the method returns
			// false.
			if (sChIDS != null)
			{
				List<string> th_chIDS = new List<string>(sChIDS);
				for (int i = 0; i < th_chIDS.Count; i++)
				{
					// The current entry is skipped by comparing ids, so it never counts as its own
					// duplicate.
					if (mySCURRXN != th_chIDS[i])
					{
						string RXTYPE = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.ZINTYPE." + th_chIDS[i], "value"));
						string SITEID = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SITE_ID." + th_chIDS[i], "value"));
						string CID1 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CID1." + th_chIDS[i], "value"));
						string CID2 = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.CID2." + th_chIDS[i], "value"));
						// All four values must match. Two entries sharing type, site and CID1 but
						// differing in CID2 are not duplicates.
						if ((myRXTYPE == RXTYPE) && (mySITEID == SITEID) && (myCID1 == CID1) && (myCID2 == CID2))
						{
							// show error message
							ShowMessageBox(new ShowMessageBoxEventArgs()
							{
								Message = Resources.MsgBox_Message50,
                                Title = Resources.ShortName_Add_Reaction,
								MsgBoxButton = MessageBoxButton.OK,
								MsgBoxImage = MessageBoxImage.Asterisk

							});

							// Returns at the first match, so the message is shown once even if
							// several siblings match.
							return true;
						}
					}
				}
			}

			// No sibling matched, or none existed; callers keep the current entry.
			return false;
		}

		/// <summary>
		/// delete new chile
		/// </summary>
		private void DeleteNewChild()
		{
			// Removes the child whose id equals CURRXN; if no id matches, nothing is deleted.
			string sRXNPath = "@main.Input.ZINTYPE";
			string mySCURRXN = CxsConverter.ValueToString(ResolveParameter("CURRXN"));
			string[] sChIDS = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(sRXNPath, "child_ids"));
			if (sChIDS != null)
			{
				// The loop runs over this list built from child_ids read before any deletion, and
				// the index passed to DeleteChild is the position in it.
				List<string> th_chIDS = new List<string>(sChIDS);
				for (int i = 0; i < th_chIDS.Count; i++)
				{
					// Matching is by exact string equality with the CURRXN value, for example
					// "#3".
					if (mySCURRXN == th_chIDS[i])
					{
						DeleteChild(sRXNPath, i);
					}
				}
			}
		}
        #endregion
     
        #region OnSubpropertyDataChanged

        /// <summary>
        /// Only a change to the Value of the reaction-type combo is handled here; every change
        /// still reaches the base class at the end.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "cboAddRx_var1" && subPropertyName == "Value")
            {
                // Reads the newly selected type through the view property path rather than the
                // data path.
                var temp = CxsConverter.ValueToString(this.ResolveViewPropertyPath("cboAddRx_var1.Value"));
                // A non-empty type turns on both combos and Close. An empty one leaves the flags
                // as they were but still redoes the labels.
                if (!string.IsNullOrEmpty(temp))
                {
                    this.cboAddCid1_Enabled = true;
                    this.cboAddCid2_Enabled = true;
                    this.cmdAClose_Enabled = true;
                }

                // Runs after the flags are set true, so a branch that disables a combo for a
                // one-component type overrides the true just set.
                this.PolyRedoLabels();

            }

            // Called after the local handling, so the base class sees the already updated labels
            // and flags.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        #endregion
    }
}
