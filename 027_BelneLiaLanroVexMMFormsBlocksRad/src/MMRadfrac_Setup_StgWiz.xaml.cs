/*
 * Drives a dialog that adds or deletes column stages: a choice of ABOVE or BELOW, a stage
 * location, a new stage count, and the current count shown read-only. On the first data update the
 * view model records the current NSTAGE and caches the new-count, conversion and location inputs.
 * OK compares the entered count with the recorded one and, only when they differ, copies the
 * spinner's value into NSTAGE2. If the STGWIZERROR node then reads as an error, it writes
 * defaults. Cancel writes the cached inputs back, and both commands close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Resources;
using Microsoft.Practices.Unity;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	// ViewModal for MMRadfrac_Setup_StgWiz.xaml
	/// </summary>
	public class MMRadfrac_Setup_StgWiz_ViewModel : MMTabPageViewModel
	{
		#region Cxs Variable
		/// <summary>
		/// Add and delete share the STAGE_CONV path, so picking Above or Below in either writes the
		/// same input; each box's visibility is tied to a logical test on its own CC node.
		/// </summary>
		public static readonly CxvPropertyDeclaration CB_AddStages_MultiMap_Property = CxvPropertyDeclaration.Register("CB_AddStages_MultiMap", typeof(MMRadfrac_Setup_StgWiz_ViewModel), new CxvMultiMapProperty()
        {
            Variables = { new CxvMultiMapVariable() { Name = "CB_AddStages_var1", DataPath = "@main.Input.STAGE_CONV" } },
            Options = { new CxvMultiMapOption() { Display = "Above", DisplayResourceKey = "MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above", Value = "CB_AddStages_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "CB_AddStages_var1", Value = "ABOVE" } } }, new CxvMultiMapOption() { Display = "Below", DisplayResourceKey = "MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below", Value = "CB_AddStages_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "CB_AddStages_var1", Value = "BELOW" } } } },
            IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.ADDSTAGES" }
        });
		
		public object CB_AddStages_MultiMap
		{
			get
			{
				return this.GetValue(CB_AddStages_MultiMap_Property);
			}
		}
			
					
		public static readonly CxvPropertyDeclaration SpinStageLoc_var1_Property = CxvPropertyDeclaration.Register("SpinStageLoc_var1", typeof(MMRadfrac_Setup_StgWiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.STAGE_LOC" });
		
		public object SpinStageLoc_var1
		{
			get
			{
				return this.GetValue(SpinStageLoc_var1_Property);
			}
		}
			
		
		public static readonly CxvPropertyDeclaration CB_DelStages_MultiMap_Property = CxvPropertyDeclaration.Register("CB_DelStages_MultiMap", typeof(MMRadfrac_Setup_StgWiz_ViewModel), new CxvMultiMapProperty()
        {
            Variables = { new CxvMultiMapVariable() { Name = "CB_DelStages_var1", DataPath = "@main.Input.STAGE_CONV" } },
            Options = { new CxvMultiMapOption() { Display = "Above", DisplayResourceKey = "MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Above_1", Value = "CB_DelStages_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "CB_DelStages_var1", Value = "ABOVE" } } }, new CxvMultiMapOption() { Display = "Below", DisplayResourceKey = "MMRadfrac_Setup_StgWiz_ViewModel__CxvMultiMapOption_Display_Below_1", Value = "CB_DelStages_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "CB_DelStages_var1", Value = "BELOW" } } } },
            IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.DELSTAGES" }
        });
		
		public object CB_DelStages_MultiMap
		{
			get
			{
				return this.GetValue(CB_DelStages_MultiMap_Property);
			}
		}
			
		
		public static readonly CxvPropertyDeclaration SpinNewStages_var1_Property = CxvPropertyDeclaration.Register("SpinNewStages_var1", typeof(MMRadfrac_Setup_StgWiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.NSTAGE_NEW" });
		
		public object SpinNewStages_var1
		{
			get
			{
				return this.GetValue(SpinNewStages_var1_Property);
			}
		}
			
		#endregion //Cxs Variable
        
		#region Cxs Variable
		private ICommand _CmdOK_Command;
		public ICommand CmdOK_Command
		{
			get
			{
				if(this._CmdOK_Command == null)
				{
				   this._CmdOK_Command = new CxvDelegateCommand<object>(
                        param => this.CmdOK_CommandExecute(param));
				}
				return this._CmdOK_Command;
			}
		}
		
		private ICommand _cmdCancel_Command;
		public ICommand cmdCancel_Command
		{
			get
			{
				if(this._cmdCancel_Command == null)
				{
				   this._cmdCancel_Command = new CxvDelegateCommand<object>(
                        param => this.cmdCancel_CommandExecute(param));
				}
				return this._cmdCancel_Command;
			}
		}
		
		/// <summary>
		/// Read-only display of the current stage count, the same NSTAGE value that OnUpdateData
		/// records into _nstage.
		/// </summary>
		public static readonly CxvPropertyDeclaration LBUT_OldStages_var1_Property = CxvPropertyDeclaration.Register("LBUT_OldStages_var1", typeof(MMRadfrac_Setup_StgWiz_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.NSTAGE", IsReadOnly = true, IsCalculated = false});
		
		public object LBUT_OldStages_var1
		{
			get
			{
				return this.GetValue(LBUT_OldStages_var1_Property);
			}
		}
			
		#endregion //Cxs Variable
		
		/// <summary>
		/// Value of the STGWIZERROR node that CmdOK_CommandExecute treats as a failed stage change.
		/// </summary>
		private const int NODE_STATUS_ERROR = 1;

		/// <summary>
		/// Stage count read once on the first update; an unset NSTAGE becomes 0 through
		/// GetValueOrDefault.
		/// </summary>
		private int _nstage;
		/// <summary>
		/// This and the next two fields hold the values CacheOldValue reads; the field named nstage
		/// holds STAGE_LOC.
		/// </summary>
		private int? nstage_new;
		private string addDeleteStage;
		private int? nstage;

		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			// Cleared at once so later data updates neither overwrite _nstage nor re-cache the
			// values Cancel restores.
			if (this.IsInitialUpdate)
			{
				this.IsInitialUpdate = false;
				//Code that only executes once after constructor.
				this._nstage = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NSTAGE", "value")).GetValueOrDefault();
				CacheOldValue();
			}
		}
		
		private void CmdOK_CommandExecute(Object parameter)
		{
			int? newNsatge = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NSTAGE_NEW", "value"));
			// An int? compared with an int: an unset NSTAGE_NEW counts as different. For example,
			// with _nstage 10 and NSTAGE_NEW 12 the branch runs, and with 10 and 10 nothing is
			// written.
			if (newNsatge != this._nstage)
			{
				// The value comes from the spinner's bound Value path, not from the NSTAGE_NEW
				// value just read.
				this.ExpandDataPathAndSet("@main.Input.NSTAGE2", "value", this.ResolveViewPropertyPath("SpinNewStages_var1.Value"));
				// Read after the NSTAGE2 write, so it reflects the outcome of that write.
				int? nodeStatus = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.CC Nodes.STGWIZERROR", "value"));
				if (nodeStatus == NODE_STATUS_ERROR)
				{
					SetDefaultValue();
				}				
			}
			this.CloseForm();

		}
		/// <summary>
		/// Restoring before closing puts back what the inputs held when the form first loaded.
		/// </summary>
		private void cmdCancel_CommandExecute(Object parameter)
		{
			ResetToOld();
			this.CloseForm();
		}

		/// <summary>
		/// Writes STAGE_LOC 1 and sets NSTAGE_NEW and NSTAGE2 to the current NSTAGE in one batch,
		/// then re-reads two of the cached values.
		/// </summary>
		private void SetDefaultValue()
		{
			CxsDataProvider resolvedProvider = this.ResolvedCxsProvider;
			if (resolvedProvider != null)
			{
				List<CxsBatchRequest> batchRequestList = new List<CxsBatchRequest>();
				batchRequestList.Add(new CxsBatchRequest(this.ExpandDataPath("@main.Input.STAGE_LOC"), "value", null, 1));
				// If NSTAGE is unset, only STAGE_LOC goes into the batch and the two counts keep
				// their values.
				int? nstage = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NSTAGE", "value"));
				if (nstage.HasValue)
				{
					batchRequestList.Add(new CxsBatchRequest(this.ExpandDataPath("@main.Input.NSTAGE_NEW"), "value", null, nstage.Value));
					batchRequestList.Add(new CxsBatchRequest(this.ExpandDataPath("@main.Input.NSTAGE2"), "value", null, nstage.Value));
				}
				resolvedProvider.BatchSet(new CxsBatchRequestData(batchRequestList));
			}
			
			// Runs even when there is no provider, so the caches pick up whatever the data now
			// holds. STAGE_LOC's cached value is not re-read here.
			nstage_new = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NSTAGE_NEW", "value"));
			addDeleteStage = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.STAGE_CONV", "value"));
		}
		
		private void CacheOldValue()
		{
			nstage_new = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.NSTAGE_NEW", "value"));
			addDeleteStage = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.STAGE_CONV", "value"));
			nstage = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.STAGE_LOC", "value"));
		}

		/// <summary>
		/// Null cached counts or locations are skipped, so an input that started unset keeps any
		/// value entered since.
		/// </summary>
		private void ResetToOld()
		{
			if (nstage_new != null)
			{
				this.ExpandDataPathAndSet("@main.Input.NSTAGE_NEW", "value", nstage_new); 
			}
			// Written without a null check, unlike the other two inputs.
			this.ExpandDataPathAndSet("@main.Input.STAGE_CONV", "value", addDeleteStage);
			if (nstage != null)
			{
				this.ExpandDataPathAndSet("@main.Input.STAGE_LOC", "value", nstage);
			}
		}
	}

	[System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Setup_StgWiz")]
	public partial class MMRadfrac_Setup_StgWiz : MMTabPage
	{
		/// <summary>
		/// The view model type is assigned before InitializeComponent loads the XAML.
		/// </summary>
		public MMRadfrac_Setup_StgWiz()
		{
			this.ViewModelType = typeof(MMRadfrac_Setup_StgWiz_ViewModel);
			this.InitializeComponent();
		}
	}
}
