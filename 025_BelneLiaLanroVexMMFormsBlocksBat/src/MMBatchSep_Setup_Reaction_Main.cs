/*
 * Backs the batch-separation reaction setup tab, which edits the model name stored at
 * "@main.Input.REAC_MODEL" and the reaction location stored at "@main.Input.REAC_LOC". The edit
 * command reads the model name when it runs and navigates into "Simulation!Reactions.<name>". An
 * option group maps its two choices to REAC_LOC values, and that group's enabled state depends on
 * a test of "@main.CC Nodes.CONFG13".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	public class MMBatchSep_Setup_Reaction_Main_ViewModel : MMTabPageViewModel 
	{
		/// <summary>
		/// The combo box reads and writes REAC_MODEL as a character string.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboReaction_var_Property = CxvPropertyDeclaration.Register("cboReaction_var", typeof(MMBatchSep_Setup_Reaction_Main_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.CharString, DataPath = "@main.Input.REAC_MODEL" });
		public object cboReaction_var
		{
			get
			{
				return GetValue(cboReaction_var_Property);
			}
		}
		#region "Command Property cmdEdit->cmdEdit_Command"
		/// <summary>
		/// The edit button is enabled only while REAC_MODEL is not "".
		/// </summary>
		public static readonly CxvPropertyDeclaration ReactionEdit_var_Property = CxvPropertyDeclaration.Register("ReactionEdit_var", typeof(MMBatchSep_Setup_Reaction_Main_ViewModel), new CxvCmdButtonProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.Input.REAC_MODEL", Operator = CxvLogicalOperator.NotEquals, Value = "" } });
		public object ReactionEdit_var
		{
			get
			{
				return GetValue(ReactionEdit_var_Property);
			}
		}
		private ICommand _cmdEdit_Command;
		public ICommand cmdEdit_Command
		{
			get
			{
				if (_cmdEdit_Command == null)
				{
					_cmdEdit_Command = new CxvDelegateCommand<object>(new Action<object>(cmdEdit_CommandExecute));
				}
				return _cmdEdit_Command;
			}
		}

		private void cmdEdit_CommandExecute(object parameter)
		{
			string dataPath = this.ExpandDataPath("@main.Input.REAC_MODEL");
			// Reads the value again when the command runs, so an empty name returns without
			// navigating even when the button's enabled state has not yet caught up.
			string ModelName = CxsConverter.ValueToString(ResolvedCxsProvider.BatchGet(dataPath, "value", null));
			if (string.IsNullOrEmpty(ModelName))
			{
				return;
			}

			//Enter SubObject Mode...
			string objectPath = "Simulation!Reactions." + ModelName;
			//"next level" of data path.
			base.GoToNode(objectPath, null, true);
		}
		#endregion
		#region "MultiMap Property ogrReaction->ogrReaction_MultiMap"
		/// <summary>
		/// Selecting an option writes its listed value to the variable ogrReaction, which is mapped
		/// to REAC_LOC. The first option writes "STAGES" and the second writes "POT", and each
		/// option's Value is only its internal key.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogrReaction_MultiMap_Property = CxvPropertyDeclaration.Register("ogrReaction_MultiMap", typeof(MMBatchSep_Setup_Reaction_Main_ViewModel), new CxvMultiMapProperty() { Variables = 
		{ 
			new CxvMultiMapVariable() 
			{
				Name = "ogrReaction",
				DataPath = "@main.Input.REAC_LOC"
			}
		}, Options = 
		{ 
			new CxvMultiMapOption()
			{
				Display = "Reactions occur in all stages",
				Value = "ogrReaction_MultiMapOption_1",
				Values = 
				{ 
					new CxvMultiMapValue()
					{
						Variable = "ogrReaction",
						Value = "STAGES"
					}
				}
			},
			new CxvMultiMapOption()
			{
				Display = "Reactions occur in pot only",
				Value = "ogrReaction_MultiMapOption_2",
				Values = 
				{ 
					new CxvMultiMapValue()
					{
						Variable = "ogrReaction",
						Value = "POT"
					}
				}
			}
		}, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CONFG13" } });
		public object ogrReaction_MultiMap
		{
			get
			{
				return GetValue(ogrReaction_MultiMap_Property);
			}
		}
		#endregion
	}
}

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	[ProgId("MMBatchSep.MMBatchSep_Reaction_Main")]
	public partial class MMBatchSep_Setup_Reaction_Main : MMInputTabPage 
	{
		public MMBatchSep_Setup_Reaction_Main()
		{
            this.ViewModelType = typeof(MMBatchSep_Setup_Reaction_Main_ViewModel);
            this.InitializeComponent();
		}
	}
}
