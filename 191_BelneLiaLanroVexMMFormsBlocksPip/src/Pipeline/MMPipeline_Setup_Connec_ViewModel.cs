/*
 * A tab-page view model for a list of pipeline segments. It binds single input values and a
 * per-segment grid to data paths under "@main.Input" and "@main.CC Nodes". The grid has one row
 * per child of "@main.Input.INNODE", and each row is a template whose paths are resolved with that
 * row's SegNo. The view supplies SelectedRowIndexes, and every change to it re-checks whether the
 * edit and delete commands can run. New, edit and double-click all end in SpawnSegData with a
 * 1-based segment number; delete removes the selected children and then renumbers the remaining
 * ids so they run from 1 without gaps.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Collections;
using System.Collections.Specialized;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipeline
{
	/// <summary>
	/// Every public data property here is read-only and returns GetValue on a registered
	/// declaration, so its value comes from the bound data path or parameter, not from a field of
	/// this class.
	/// </summary>
	public class MMPipeline_Setup_Connec_ViewModel : MMTabPageViewModel
	{

		/****************************************
		 * Commands
		 ***************************************/
		#region Command fields
		private ICommand _cmdNew_Command;
		/// <summary>
		/// Both command fields start null and are filled by their property getters on first access.
		/// </summary>
		private ICommand _grid_RowDoubleClickCommand;
		#endregion

		#region Command properties
		/// <summary>
		/// Created once on first get and reused after that. It has no can-execute test, unlike the
		/// edit and delete commands below, so the new action is never disabled by the grid
		/// selection.
		/// </summary>
		public ICommand cmdNew_Command
		{
			get
			{
				if (_cmdNew_Command == null)
					_cmdNew_Command = new CxvDelegateCommand<object>(cmdNew_CommandExecute);
				return _cmdNew_Command;
			}
		}

		/// <summary>
		/// Lazily created like cmdNew_Command; the grid binds it to row double-clicks, and its
		/// handler acts on the current selection rather than on the command parameter.
		/// </summary>
		public ICommand grid_RowDoubleClickCommand
		{
			get
			{
				if (_grid_RowDoubleClickCommand == null)
					_grid_RowDoubleClickCommand = new CxvDelegateCommand<object>(grid_RowDoubleClickCommandExecute);
				return _grid_RowDoubleClickCommand;
			}
		}
		#endregion


		/****************************************
		 * Properties
		 ***************************************/
		#region Property declarations
		public static readonly CxvPropertyDeclaration cmdDelete_var1_Property = CxvPropertyDeclaration.Register("cmdDelete_var1", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvCmdButtonProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXMINSEG" } });
		public static readonly CxvPropertyDeclaration cmdEdit_var1_Property = CxvPropertyDeclaration.Register("cmdEdit_var1", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvCmdButtonProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXMINSEG" } });
		/// <summary>
		/// Reads the "SEGNUM" parameter; the current property further down is bound to the same
		/// parameter, so both always show the same value.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraSegment_Summary_SEGNUM_Property = CxvPropertyDeclaration.Register("fraSegment_Summary_SEGNUM", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvParameterProperty() { Parameter = "SEGNUM" });
		public static readonly CxvPropertyDeclaration INX_Property = CxvPropertyDeclaration.Register("INX", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_XLEN" });
		public static readonly CxvPropertyDeclaration OUTX_Property = CxvPropertyDeclaration.Register("OUTX", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_XLEN" });
		public static readonly CxvPropertyDeclaration INY_Property = CxvPropertyDeclaration.Register("INY", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_YLEN" });
		public static readonly CxvPropertyDeclaration OUTY_Property = CxvPropertyDeclaration.Register("OUTY", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_YLEN" });
		public static readonly CxvPropertyDeclaration INELEV_Property = CxvPropertyDeclaration.Register("INELEV", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_ELEV" });
		public static readonly CxvPropertyDeclaration OUTELEV_Property = CxvPropertyDeclaration.Register("OUTELEV", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_ELEV" });
		public static readonly CxvPropertyDeclaration IN_TEMPS_Property = CxvPropertyDeclaration.Register("IN_TEMPS", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_TEMPS" });
		public static readonly CxvPropertyDeclaration OUT_TEMPS_Property = CxvPropertyDeclaration.Register("OUT_TEMPS", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_TEMPS" });
		public static readonly CxvPropertyDeclaration IN_TAMB_Property = CxvPropertyDeclaration.Register("IN_TAMB", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_TAMB" });
		public static readonly CxvPropertyDeclaration OUT_TAMB_Property = CxvPropertyDeclaration.Register("OUT_TAMB", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_TAMB" });
		public static readonly CxvPropertyDeclaration IN_CERO_Property = CxvPropertyDeclaration.Register("IN_CERO", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.IN_CERO" });
		public static readonly CxvPropertyDeclaration OUT_CERO_Property = CxvPropertyDeclaration.Register("OUT_CERO", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUT_CERO" });
		/// <summary>
		/// Segment geometry and heat-transfer inputs; like the ones above, they are bound directly
		/// to paths with no enable condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration LENGTH_Property = CxvPropertyDeclaration.Register("LENGTH", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.LENGTH" });
		public static readonly CxvPropertyDeclaration ANGLE_Property = CxvPropertyDeclaration.Register("ANGLE", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ANGLE" });
		public static readonly CxvPropertyDeclaration INNERD_Property = CxvPropertyDeclaration.Register("INNERD", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INNERD" });
		public static readonly CxvPropertyDeclaration OUTERD_Property = CxvPropertyDeclaration.Register("OUTERD", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUTERD" });
		public static readonly CxvPropertyDeclaration UVAL_Property = CxvPropertyDeclaration.Register("UVAL", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.UVAL" });
		public static readonly CxvPropertyDeclaration HEATFLUX_Property = CxvPropertyDeclaration.Register("HEATFLUX", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HEATFLUX" });
		public static readonly CxvPropertyDeclaration ROUGH_Property = CxvPropertyDeclaration.Register("ROUGH", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.ROUGH" });
		public static readonly CxvPropertyDeclaration EFFICIENCY_Property = CxvPropertyDeclaration.Register("EFFICIENCY", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.EFFICIENCY" });
		public static readonly CxvPropertyDeclaration current_Property = CxvPropertyDeclaration.Register("current", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvParameterProperty() { Parameter = "SEGNUM" });
		/// <summary>
		/// INNODE is also the data path whose children form the rows of
		/// grdSegment_Summary_GridData.
		/// </summary>
		public static readonly CxvPropertyDeclaration INNODE_Property = CxvPropertyDeclaration.Register("INNODE", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.INNODE" });
		public static readonly CxvPropertyDeclaration OUTNODE_Property = CxvPropertyDeclaration.Register("OUTNODE", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.OUTNODE" });

		/// <summary>
		/// Each getter returns an untyped object, because the value and its shape are decided by
		/// the registered declaration.
		/// </summary>
		public object cmdDelete_var1 { get { return this.GetValue(cmdDelete_var1_Property); } }
		public object cmdEdit_var1 { get { return this.GetValue(cmdEdit_var1_Property); } }
		public object fraSegment_Summary_SEGNUM { get { return this.GetValue(fraSegment_Summary_SEGNUM_Property); } }
		public object INX { get { return this.GetValue(INX_Property); } }
		public object OUTX { get { return this.GetValue(OUTX_Property); } }
		public object INY { get { return this.GetValue(INY_Property); } }
		public object OUTY { get { return this.GetValue(OUTY_Property); } }
		public object INELEV { get { return this.GetValue(INELEV_Property); } }
		public object OUTELEV { get { return this.GetValue(OUTELEV_Property); } }
		public object IN_TEMPS { get { return this.GetValue(IN_TEMPS_Property); } }
		public object OUT_TEMPS { get { return this.GetValue(OUT_TEMPS_Property); } }
		public object IN_TAMB { get { return this.GetValue(IN_TAMB_Property); } }
		public object OUT_TAMB { get { return this.GetValue(OUT_TAMB_Property); } }
		public object IN_CERO { get { return this.GetValue(IN_CERO_Property); } }
		public object OUT_CERO { get { return this.GetValue(OUT_CERO_Property); } }
		public object LENGTH { get { return this.GetValue(LENGTH_Property); } }
		public object ANGLE { get { return this.GetValue(ANGLE_Property); } }
		public object INNERD { get { return this.GetValue(INNERD_Property); } }
		public object OUTERD { get { return this.GetValue(OUTERD_Property); } }
		public object UVAL { get { return this.GetValue(UVAL_Property); } }
		public object HEATFLUX { get { return this.GetValue(HEATFLUX_Property); } }
		public object ROUGH { get { return this.GetValue(ROUGH_Property); } }
		public object EFFICIENCY { get { return this.GetValue(EFFICIENCY_Property); } }
		public object current { get { return this.GetValue(current_Property); } }
		public object INNODE { get { return this.GetValue(INNODE_Property); } }
		public object OUTNODE { get { return this.GetValue(OUTNODE_Property); } }

		public class grdSegment_Summary_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// The node fields are displayed in upper case and are editable only while the EXMINSEG
			/// test holds.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtOutNode_var1_Property = CxvPropertyDeclaration.Register("txtOutNode_var1", typeof(MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.OUTNODE.@SegNo", DisplayedCase = CxsDisplayedCase.UpperCase, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXMINSEG" } });
			public static readonly CxvPropertyDeclaration txtInNode_var1_Property = CxvPropertyDeclaration.Register("txtInNode_var1", typeof(MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.INNODE.@SegNo", DisplayedCase = CxsDisplayedCase.UpperCase, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXMINSEG" } });
			/// <summary>
			/// Exposes the row's view index over the INNODE child, not the stored value; GetId
			/// reads this property's Value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSegment_var1_Property = CxvPropertyDeclaration.Register("txtSegment_var1", typeof(MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ViewIndex, DataPath = "@main.Input.INNODE.@SegNo" });
			public static readonly CxvPropertyDeclaration lbtuDiameter_var1_Property = CxvPropertyDeclaration.Register("lbtuDiameter_var1", typeof(MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.INNERD.@SegNo", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.EXMINSEG" } });
			/// <summary>
			/// Length and angle are gated by OPTMINSEG, while the node and diameter fields are
			/// gated by EXMINSEG, so the two groups can be enabled independently.
			/// </summary>
			public static readonly CxvPropertyDeclaration lbtuLength_var1_Property = CxvPropertyDeclaration.Register("lbtuLength_var1", typeof(MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.LENGTH.@SegNo", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTMINSEG" } });
			public static readonly CxvPropertyDeclaration lbtuAngle_var1_Property = CxvPropertyDeclaration.Register("lbtuAngle_var1", typeof(MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.ANGLE.@SegNo", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.OPTMINSEG" } });

			public object txtOutNode_var1 { get { return this.GetValue(txtOutNode_var1_Property); } }
			public object txtInNode_var1 { get { return this.GetValue(txtInNode_var1_Property); } }
			public object txtSegment_var1 { get { return this.GetValue(txtSegment_var1_Property); } }
			public object lbtuDiameter_var1 { get { return this.GetValue(lbtuDiameter_var1_Property); } }
			public object lbtuLength_var1 { get { return this.GetValue(lbtuLength_var1_Property); } }
			public object lbtuAngle_var1 { get { return this.GetValue(lbtuAngle_var1_Property); } }

			/// <summary>
			/// Returns the segment id as a string. GetSelectedIds yields it for each selected row,
			/// and the double-click handler parses it as an int.
			/// </summary>
			public string GetId() { return CxsConverter.ValueToString(this.ResolveViewPropertyPath("txtSegment_var1.Value", null)); }

			// advcboStatusCollection
			public static readonly CxvPropertyDeclaration advcboStatusCollection_Property = CxvPropertyDeclaration.Register(
				"advcboStatusCollection", typeof(grdSegment_Summary_GridData_ItemTemplate),
				new CxvMultiMapProperty() {
					Variables = {
						new CxvMultiMapVariable() { Name="cboCon_var1", DataPath="@main.CC Nodes.SEGSTAT.@SegNo" },
					},
					Options = { 
						new CxvMultiMapOption() { Display = "Complete", DisplayResourceKey="MMPipeline_Setup_Connec_ViewModel__CxvMultiMapOption_Display_Complete",
							Value="cboCon_MultiMapOption_1",
							Values={
								new CxvMultiMapValue(){ Variable="cboCon_var1", Value="1" },
							},
						},
						new CxvMultiMapOption() { Display = "Incomplete", DisplayResourceKey="MMPipeline_Setup_Connec_ViewModel__CxvMultiMapOption_Display_Incomplete",
							Value="cboCon_MultiMapOption_2",
							Values={
								new CxvMultiMapValue(){ Variable="cboCon_var1", Value="0" },
							},
						},
					},
				});
			// lbtuStatus_var1
			public static readonly CxvPropertyDeclaration lbtuStatus_var1_Property = CxvPropertyDeclaration.Register(
				"lbtuStatus_var1", typeof(grdSegment_Summary_GridData_ItemTemplate),
				new CxvParameterProperty() { Parameter = "StatusString", IsLocal = true, IsReadOnly = true });

			public object advcboStatusCollection { get { return this.GetValue(advcboStatusCollection_Property); } }
			/// <summary>
			/// Before it reads its own value, this getter copies the combo box's SelectedItem into
			/// the local "StatusString" parameter, so the status label follows the current combo
			/// selection. If the combo data is not a CxvMultiMapPropertyData, the parameter is left
			/// as it was.
			/// </summary>
			public object lbtuStatus_var1 {
				get {
					var advcboStatusCollection_var1 = this.advcboStatusCollection as CxvMultiMapPropertyData;
					if (advcboStatusCollection_var1 != null)
						this.ResolveUpdateParameter("StatusString", advcboStatusCollection_var1.SelectedItem);
					return this.GetValue(lbtuStatus_var1_Property);
				}
			}
		}

		public static readonly CxvPropertyDeclaration grdSegment_Summary_GridData_Property = CxvPropertyDeclaration.Register("grdSegment_Summary_GridData", typeof(MMPipeline_Setup_Connec_ViewModel), new CxvVectorProperty()
		{
			IndexBasis = new CxvChildCountIndexBasis() { Name = "SegNo", DataPath = "@main.Input.INNODE", UseChildId = true, ProxyRow = false },
			ItemType = typeof(MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate),
		});

		public object grdSegment_Summary_GridData { get { return this.GetValue(grdSegment_Summary_GridData_Property); } }

		/// <summary>
		/// The setter moves the CollectionChanged handler from the old collection to the new one,
		/// so a collection that has been replaced no longer drives command state. A null value is
		/// accepted and leaves nothing subscribed.
		/// </summary>
		public ObservableCollection<int> SelectedRowIndexes
		{
			get { return _SelectedRowIndexes; }
			set
			{
				if (_SelectedRowIndexes != null)
					_SelectedRowIndexes.CollectionChanged -= _SelectedRowIndexes_CollectionChanged;
				_SelectedRowIndexes = value;
				if (_SelectedRowIndexes != null)
					_SelectedRowIndexes.CollectionChanged += _SelectedRowIndexes_CollectionChanged;
			}
		}
		private ObservableCollection<int> _SelectedRowIndexes;
		/// <summary>
		/// Any add, remove or reset in the selection makes bound controls call
		/// cmdDelete_CommandCanExecute and cmdEdit_CommandCanExecute again.
		/// </summary>
		private void _SelectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.cmdDelete_Command.RaiseCanExecuteChanged();
			this.cmdEdit_Command.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// A deferred iterator: nothing is looked up until the caller enumerates it. Each selected
		/// index is used as a position in the grid's list, and that row's id is yielded, in
		/// selection order.
		/// </summary>
		private IEnumerable<string> GetSelectedIds()
		{
			IList gridData = this.grdSegment_Summary_GridData as IList;
			foreach (var index in SelectedRowIndexes)
			{
				var itemTemplate = gridData[index] as MMPipeline_Setup_Connec_ViewModel.grdSegment_Summary_GridData_ItemTemplate;
				yield return itemTemplate.GetId();
			}
		}

		/// <summary>
		/// Opens the segment editing dialog for the segment number sgno, which is 1-based.
		/// </summary>
		private void SpawnSegData(int sgno)
		{
			DisplayFormEventArgs args = new DisplayFormEventArgs();
			string sPIPE_METH = "";
			// If reading PIPE_METH throws, the exception is swallowed and sPIPE_METH stays empty.
			// For example, "SOLIDS" opens MMPipeline_Dialog_Edit2, while any other value,
			// including a failed read, opens MMPipeline_Dialog_Edit.
			try
			{
				sPIPE_METH = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.PIPE_METH", "value"));
			}
			catch { };
			if (sPIPE_METH == "SOLIDS")
			{
				args.FormType = typeof(MMPipeline_Dialog_Edit2);
			}
			else
			{
				args.FormType = typeof(MMPipeline_Dialog_Edit);
			}
			// Help context and display settings for the dialog; these are the same whichever
			// dialog type was chosen.
			args.HelpId = (int?)149;
			args.HelpFile = "Pipeline.hlp";
			args.DisplayMode = DisplayFormMode.PlsWait;
			args.ShowPrompts = true;
			args.ShortName = Resources.MMPipeline_Setup_Connec_ViewModel_Segment_Data;
			// The dialog receives the segment number under "SEGN". Callers pass index + 1 or a
			// parsed row id, never a raw 0-based index.
			args.Parameters.Add("SEGN", sgno);
			// The data paths handed to the dialog as CompleteDataPaths.
			args.CompleteDataPaths = new string[]{
				"CON1",
				"SEG1",
				"EXSEGNODE",
			};
			this.DisplayForm(args);
		}
		#endregion

		/// <summary>
		/// Unlike cmdNew_Command, this is a DelegateCommand with a can-execute test. The selection
		/// handler calls RaiseCanExecuteChanged on it, which also creates it on first use.
		/// </summary>
		private DelegateCommand<object> _cmdEdit_Command;
		public DelegateCommand<object> cmdEdit_Command
		{
			get
			{
				if (_cmdEdit_Command == null)
					_cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
				return _cmdEdit_Command;
			}
		}

		private DelegateCommand<object> _cmdDelete_Command;
		/// <summary>
		/// Created lazily in the same way as cmdEdit_Command; it is enabled only when at least one
		/// row is selected.
		/// </summary>
		public DelegateCommand<object> cmdDelete_Command
		{
			get
			{
				if (_cmdDelete_Command == null)
					_cmdDelete_Command = new DelegateCommand<object>(cmdDelete_CommandExecute, cmdDelete_CommandCanExecute);
				return _cmdDelete_Command;
			}
		}

		private void cmdDelete_CommandExecute(object parameter)
		{
			// Rows and ids are both built as deferred, ascending queries over the same selection.
			// For example, the selection {2, 0} gives rows 0, 2 and ids "1", "3", since each id is
			// the index plus 1.
			var rows = _SelectedRowIndexes.OrderBy(index => index);
			var ids = _SelectedRowIndexes.OrderBy(index => index).Select(index => (index + 1).ToString());
			this.DeleteChildren("@main.Input.INNODE", rows, ids, false);

			// Update the id of all child nodes (ids must be contiguous).
			var childIds = CxsConverter.ValueToStringArray(this.ExpandDataPathAndGet("@main.Input.INNODE", "child_ids"));
			// After the delete, the remaining ids can have gaps, so each child whose id differs
			// from its 1-based position is renamed through its old id. For example, child_ids
			// ["2","4"] sets "@main.Input.INNODE.2" to id "1" and "@main.Input.INNODE.4" to id
			// "2". When child_ids is null or empty, nothing is renumbered.
			if (childIds != null && childIds.Length > 0)
			{
				for (int index = 1; index <= childIds.Length; index++)
				{
					if (childIds[index - 1] != "" + index)
						this.ExpandDataPathAndSet("@main.Input.INNODE." + childIds[index - 1], "id", "" + index);
				}
			}
		}

		/// <summary>
		/// Delete is enabled when the selection exists and holds at least one row.
		/// </summary>
		private bool cmdDelete_CommandCanExecute(object parameter)
		{
			if (SelectedRowIndexes == null)
				return false;
			if (SelectedRowIndexes.Count <= 0)
				return false;

			return true;
		}

		/// <summary>
		/// Reads the first selected index and turns it into a 1-based segment number.
		/// cmdEdit_CommandCanExecute allows this only when exactly one row is selected.
		/// </summary>
		private void cmdEdit_CommandExecute(object parameter)
		{
			int sgno = _SelectedRowIndexes[0] + 1;
			SpawnSegData(sgno);
		}

		/// <summary>
		/// Edit needs exactly one selected row; no selection or several selected rows disable it.
		/// </summary>
		private bool cmdEdit_CommandCanExecute(object parameter)
		{
			if (SelectedRowIndexes == null)
				return false;
			if (SelectedRowIndexes.Count != 1)
				return false;

			return true;
		}

		/// <summary>
		/// A missing child_count is treated as 0. The new child is added at position sgcount and
		/// then given id sgcount + 1. For example, with 3 segments the child "#3" is added, given
		/// id 4, and the dialog opens with SEGN 4. AddChild has to run first, because the id is set
		/// through the "#" path of the new child.
		/// </summary>
		private void cmdNew_CommandExecute(object parameter)
		{
			int? segCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.INNODE", "child_count"));
			int sgcount = 0;
			if (segCount != null)
				sgcount = (int)segCount;
			string dp = "@main.Input.INNODE";
			this.AddChild(dp, sgcount);
			this.ExpandDataPathAndSet("@main.Input.INNODE" + ".#" + sgcount.ToString(), "id", sgcount + 1);
			SpawnSegData(sgcount + 1);
		}

		/// <summary>
		/// Only the first selected id opens a dialog, because the loop breaks after one pass. With
		/// an empty selection, nothing opens.
		/// </summary>
		private void grid_RowDoubleClickCommandExecute(object parameter)
		{
			foreach (var id in GetSelectedIds())
			{
				SpawnSegData(int.Parse(id));
				break;
			}
		}
	}
}
