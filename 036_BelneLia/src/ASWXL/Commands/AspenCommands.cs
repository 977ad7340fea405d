/*
 * Commands that each return early unless CanExecute passes, call base.Execute, and then act on the
 * active workbook or on the current selection. The first lets the user pick, from a cached static
 * list, which add-in macro the selected sheet button runs, and writes it to the button's OnAction.
 * Other commands import a tag table through a wizard, push model values into sheet tables or tags,
 * re-read variables from the sheet, or modify, move or refresh the managed table under the
 * selection. Table commands find their target by asking the workbook's RangeManager for managed
 * ranges that intersect the selection. Most of them swallow exceptions and end silently.
 */
using System;
using System.Text;
using System.Collections;
using System.Reflection;

using System.Runtime.InteropServices;

using COMUtil = BelneLia.Reflection.COMUtil;

using MSExcel = Microsoft.Office.Interop.Excel;
using Range = BelneLia.ASWXL.Ranges.Range;

namespace BelneLia.ASWXL.Commands {
	/// <summary>
	/// Assigns a macro to the selected sheet control. The macro list is shared by all instances and
	/// is built at most once it succeeds.
	/// </summary>
	public class MapOSEXLAMacroCommand : BaseButtonCommand {
		#region Construtors
		/// <summary>
		/// Builds the list when the type is first used. If the add-in workbook is not available
		/// yet, the list stays empty and Execute retries the build.
		/// </summary>
		static MapOSEXLAMacroCommand() {
			MapOSEXLAMacroCommand.BuildMacroList();
		}
		#endregion
		#region Structs
		/// <summary>
		/// IDispatch interface whose single Value property uses DispId 1, so late-bound callers
		/// reach it through that dispatch id.
		/// </summary>
		[ComImport, Guid("31162912-876A-4511-B059-7C000288E734"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
		private interface IOSEValue {
			[DispId(1)]
			object Value{get; set;}
		}
		/// <summary>
		/// Plain holder implementing IOSEValue. It keeps the DispId on the property so the dispatch
		/// id matches the interface.
		/// </summary>
		private class ValueHolder :IOSEValue {
			#region Constructors
			public	ValueHolder(){}
			#endregion

			#region Properties
			[DispId(1)]
			public object Value
			{
				get { return this._value; }
				set { this._value = value; }
			}
			/// <summary>
			/// Starts as Missing.Value, so an unset holder reads back as an omitted COM argument
			/// rather than null.
			/// </summary>
			private object _value = Missing.Value;
			#endregion
		}
		#endregion
		#region Variables
		/// <summary>
		/// Cached selector entries for every macro offered. Null or empty means the list has not
		/// been built successfully.
		/// </summary>
		private static BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference[] _macros;
		#endregion

		#region Methods/Delegates/Function
		/// <summary>
		/// Returns true once a non-empty list exists. An empty result is never cached as success,
		/// so each call retries until the add-in workbook is present.
		/// </summary>
		private static bool BuildMacroList() {
			// Fast path: a non-empty cached list is reused without touching resources again.
			if (_macros != null && _macros.Length > 0) return true;
			try {
				ArrayList macroList = new ArrayList();
				MSExcel.Workbook configWorkbook = ASWXLApp.XLAddin;
				// Entries are only added when the add-in workbook exists, because OnAction strings
				// built later point at that workbook's macros.
				if (configWorkbook != null) {
					// Each entry pairs the macro name with a localized description looked up under
					// that same name, plus a help file and the value 3.
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWRunActiveSimulation", Global.GetString("ASWRunActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWStopActiveSimulation", Global.GetString("ASWStopActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWRestartActiveSimulation", Global.GetString("ASWRestartActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWPauseActiveSimulation", Global.GetString("ASWPauseActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWToggleActiveSimulationVisible", Global.GetString("ASWToggleActiveSimulationVisible", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWToggleActiveSimulationActive", Global.GetString("ASWToggleActiveSimulationActive", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWActivateActiveSimulation", Global.GetString("ASWActivateActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWDeactivateActiveSimulation", Global.GetString("ASWDeactivateActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWCopyTagValuesToModel", Global.GetString("ASWCopyTagValuesToModel", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWCopyModelValuesToTags", Global.GetString("ASWCopyModelValuesToTags", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWEditSimulations", Global.GetString("ASWEditSimulations", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWUpdateModelFromExcel", Global.GetString("ASWUpdateModelFromExcel", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWUpdateExcelFromModel", Global.GetString("ASWUpdateExcelFromModel", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWViewActiveSimulationLog", Global.GetString("ASWViewActiveSimulationLog", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWInitAndRunActiveSimulation", Global.GetString("ASWInitAndRunActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWRunSynchActiveSimulation", Global.GetString("ASWRunSynchActiveSimulation", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWRunSelectedScenario", Global.GetString("ASWRunSelectedScenario", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWRunAllActiveScenarios", Global.GetString("ASWRunAllActiveScenarios", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWLoadSnapshot", Global.GetString("ASWLoadSnapshot", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWHysysStartOptimizer", Global.GetString("ASWHysysStartOptimizer", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook", 3));
					macroList.Add(new BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference("ASWLanroVexReconcileFlowsheet", Global.GetString("ASWLanroVexReconcileFlowsheet", Global.TgtResStr.desc, "Macro"), "AspenSimulationWorkbook.chm", 3));
				}
				// Replaces the cache even when the list is empty. The return check below then
				// reports failure.
				_macros = (BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference[]) macroList.ToArray(typeof(BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference));
			} catch( System.Exception e ) {
				// Failures are logged and not rethrown. The return value reflects whatever cache
				// existed before the exception.
				Log.WriteException(e);
			}
			// Example: with no add-in workbook, the list is an empty array, so this returns false
			// and Execute shows the UnableToSet warning.
			return _macros != null && _macros.Length > 0;
		}

		/// <summary>
		/// Lets the user pick the macro that the selected button runs.
		/// </summary>
		public override void Execute() {
			// Nothing happens when the command is disabled, so base.Execute does not run either.
			if( ! this.CanExecute() ) return;
			base.Execute();
			try {
				bool buildError = false;

				// The selection is taken as a raw COM object because it may be a form button or
				// another shape. All property access below is late-bound.
				object macroButton = Global.Application.UnderlyingObject.Selection;
				if (macroButton != null) {
					// Passes Type.Missing for the optional argument of Select.
					COMUtil.Invoke(macroButton, "Select", new object[] { Type.Missing }); // it is supposed to be in selection
				
					// Rebuilds the list here as well, because the static constructor may have run
					// before the add-in workbook was loaded.
					buildError = !BuildMacroList();

					if(!buildError) {
						using( BelneLia.ASWXL.Forms.ListItemSelector selector = new BelneLia.ASWXL.Forms.ListItemSelector(_macros)) {
							// Run the ListItemSelector form, preselecting the macro currently assigned to the button.
							try {
								// Read late-bound. A selection with no OnAction property throws,
								// which is handled by the inner catch.
								string onAction = COMUtil.GetProperty(macroButton, "OnAction") as string;

								if (onAction != null && onAction.Length > 0) {
									// OnAction may be qualified with a workbook, as in
									// "'Book'!Macro". The part after the last '!' is the bare
									// macro name, so "'Book'!ASWLoadSnapshot" yields
									// "ASWLoadSnapshot". A value with no '!' is used whole.
									string[] tokens = onAction.Split('!');
									string functionName = tokens[tokens.Length - 1];

									// Preselects the matching entry. If nothing matches, the
									// selector opens with no preselection.
									foreach (BelneLia.ASWXL.Forms.ListItemSelector.ListItemReference macro in _macros) {
										if (macro.Name == functionName) {
											selector.SelectedReference = macro;
											break;
										}
									}
								}

								// Nothing is written unless the user confirms with OK and an entry
								// is actually selected.
								System.Windows.Forms.DialogResult result = selector.ShowDialog();
								if (result == System.Windows.Forms.DialogResult.OK && selector.SelectedReference != null) {
									try {
										// Writes the fully qualified form "'<add-in name>'!<macro
										// name>". This means the button keeps calling the add-in
										// macro even when another workbook is active.
										COMUtil.SetProperty(macroButton, "OnAction", String.Format("'{0}'!{1}", ASWXLApp.XLAddinName, selector.SelectedReference.Name));
										// Reads the property back to verify the assignment took
										// effect.
										if (COMUtil.GetProperty(macroButton, "OnAction") == null) {
											// the result is null when it could not be set
											buildError = true;
										}
									}
									catch {
										buildError = true;
									}
								}
							} catch( System.Exception ) {
								// Any other failure while reading OnAction or showing the dialog
								// gives the SelectPicture message instead of the UnableToSet
								// warning.
								BelneLia.ASWXL.Controls.MessageBox.Show(BelneLia.ASWXL.Common.Config.TopOwnerWindow, Global.GetString("SelectPicture", Global.TgtResStr.messageBox, this), Global.AppDisplayName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
							}
						}
					}
					// Reached both when the list could not be built and when the assignment
					// failed.
					if (buildError) {
						string msg = Global.GetString("UnableToSet", Global.TgtResStr.messageBox, this);
						// For a form button, adds the SelectBorder hint to the message.
						if (macroButton is MSExcel.Button) msg += "\n(" + Global.GetString("SelectBorder", Global.TgtResStr.messageBox, this) + ")";
						BelneLia.ASWXL.Controls.MessageBox.Show(BelneLia.ASWXL.Common.Config.TopOwnerWindow, msg, Global.AppDisplayName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					}
				}
			} catch( System.Exception ) {
			}
		}
		#endregion
	}

	/// <summary>
	/// Imports a tag variable table from the single-area range the user has selected, using the
	/// table import wizard.
	/// </summary>
	public class MapTagVarsCommand : BaseButtonCommand {
		public override void Execute() {
			if (!this.CanExecute()) return;

			base.Execute();

			// do/while(false) lets each failed precondition leave through break without nesting
			// returns.
			do {
				try {
					Workbook wkbook = Global.Application.ActiveWorkbook;

					if (wkbook == null) break;
					else {
						MSExcel.Range selectedRange = Global.Application.UnderlyingObject.Selection as MSExcel.Range;

						// Multi-area selections are rejected because the builder takes one
						// contiguous table range.
						if (selectedRange == null || selectedRange.Areas.Count != 1) break;
						else {
							Forms.TableImportWizard wiz = new Forms.TableImportWizard();

							Data.ModifyTableBuilder builder = wiz.Builder;

							// Fixes the parent and child table kinds before attributes are
							// derived, so UpdateAttributes works against tag tables.
							builder.ParentTable = "TagVarTable";
							builder.ChildTable = "TagVariable";
							builder.Owner = wkbook;

							builder.TableRange = selectedRange;
							// Must run after TableRange is set, since it refreshes the builder's
							// attributes from that range before the wizard shows them.
							builder.UpdateAttributes();

							// The wizard is shown with the spreadsheet window as its owner. On
							// cancel, no import happens.
							System.Windows.Forms.DialogResult dlgRe = wiz.ShowDialog(Global.ExcelWin);

							if (dlgRe == System.Windows.Forms.DialogResult.OK) {
								Data.TagVarTableController tagVarController = wkbook.DataSetController.TagVarTableController;
								tagVarController.ImportTableFromExcel(builder);

								// Read back from the builder after the import rather than reusing
								// selectedRange, so later steps use the range the builder holds at
								// that point.
								MSExcel.Range tableRange = builder.TableRange;

								// Lets each managed table overlapping the imported range update
								// its active selection.
								if (wkbook.RangeManager.Intersects(tableRange)) {
									foreach (Range rg in wkbook.RangeManager.GetIntersections(tableRange)) {
										IRangeOwner ownerTable = rg.RangeOwner;

										if (ownerTable != null && ownerTable is Data.ParentTableController.TableWrapper) {
											Data.ParentTableController.TableWrapper table = ownerTable as Data.ParentTableController.TableWrapper;

											table.FindActiveSelectionInMVO(tableRange);
										}
									}
								}
							}
						}
					}
				}
				catch {
				}
			} while (false);
		}
		/// <summary>
		/// Enabled when there is no workbook or it is not connected. Otherwise the ImportTags
		/// feature must be accessible.
		/// </summary>
		public override bool Enabled {
			get {
				Workbook wkbook = Global.Application.ActiveWorkbook;

				return wkbook == null || !wkbook.IsConnected || wkbook.CanAccessFeature("ImportTags") ? true : false;
			}
		}
	}

	/// <summary>
	/// Pulls current values from every simulation of the active workbook and writes them into the
	/// model and profile variable tables on the sheets.
	/// </summary>
	public class Model2ExcelCommand : BaseButtonCommand {
		public override void Execute() {
			if (!this.CanExecute()) return;

			base.Execute();

			Workbook wkbook = Global.Application.ActiveWorkbook;

			if (wkbook == null) return;
			else {
				ASWXLApp app = Global.Application;
				// Three suspension counters are raised here. The finally block lowers them in
				// reverse order, so nested suspensions from other code stay balanced.
				app.SuspendUpdates++;

				RangeManager ranges = wkbook.RangeManager;
				ranges.SheetCalculateLock++;

				Global.Application.SuspendCalculations++;

				try {
					// Simulations are updated in receive-only mode first, so the rows below are
					// filled from freshly received variable values.
					foreach (ISimulation isim in Global.Application.ActiveWorkbook.Simulations) {
						isim.UpdateWithMode(SynchronizeMode.ReceiveOnly);
					}

					// Collects the rows that the next call reports as updated. Its contents are
					// not used further here.
					Collections.IntArray maUpdatedVariables = new Collections.IntArray();

					// Data rows are refreshed from variables before the two table controllers
					// write that data back to the sheets.
					wkbook.DataSetController.ModelVariableController.UpdateAllRowsFromVariables(ref maUpdatedVariables);
					wkbook.DataSetController.ModelVarTableController.UpdateExcelFromData();
					wkbook.DataSetController.ProfileModelVarTableController.UpdateExcelFromData();
				}
				catch {
				}
				finally {
					// The ribbon is refreshed whether the update succeeded or not, so button
					// states match the new data.
					if (Global.Application != null && Global.Application.ASWComAddin != null) {
						Global.Application.ASWComAddin.InvalidateRibbon();
					}
					// Lowered in the reverse order of the increments above.
					Global.Application.SuspendCalculations--;

					ranges.SheetCalculateLock--;

					app.SuspendUpdates--;
				}
			}
		}	
	}

	/// <summary>
	/// Copies current model values into the tag table of the active workbook.
	/// </summary>
	public class Model2TagUpdateCommand : BaseButtonCommand {
		public override void Execute() {
			if (!this.CanExecute()) return;
			
			base.Execute();
			
			do {
				try {
					Workbook wkbook = Global.Application.ActiveWorkbook;
					
					if (wkbook == null) break;
					else {
						// Any exception from the copy is swallowed, so nothing is reported to the
						// user.
						wkbook.DataSetController.Tag2ModelController.CopyModelValuesToTags();
					}
				}
				catch {
				}
			} while (false);
		}

		/// <summary>
		/// Feature name that the base class checks to decide whether this command is allowed.
		/// </summary>
		public override string Feature {
			get {
				return "CopyModelToTags";
			}
		}
	}

	/// <summary>
	/// Opens modification of the managed table that lies under the current selection.
	/// </summary>
	public class ModifyTableCommand : BaseButtonCommand {
		public override void Execute() {
			if (!this.CanExecute()) return;
			base.Execute();

			do {
				try {
					Workbook wkbook = Global.Application.ActiveWorkbook;
					if (wkbook == null) break;
					else {
						MSExcel.Range selectedRange = Global.Application.UnderlyingObject.Selection as MSExcel.Range;

						// Only the first intersecting table wrapper is modified. The loop stops
						// after calling it.
						if (wkbook.RangeManager.Intersects(selectedRange)) {
							foreach (Range rg in wkbook.RangeManager.GetIntersections(selectedRange)) {
								IRangeOwner rgowner = rg.RangeOwner;

								if (rgowner is Data.ParentTableController.TableWrapper) {
									(rgowner as Data.ParentTableController.TableWrapper).ModifyTable();

									break;
								}
							}
						}
					}
				}
				catch {
				}
			} while (false);
		}

		/// <summary>
		/// Availability depends on Feature, which itself depends on the current selection. Moving
		/// the selection can therefore enable or disable the command.
		/// </summary>
		public override bool CanExecute() {
			return Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature);
		}

		/// <summary>
		/// Chooses the feature name from the table under the selection. Each known table kind has
		/// its own controller that supplies a ModifyTableFeature.
		/// </summary>
		public override string Feature {
			get {
				Data.TableType myTableType = Data.TableType.None;

				Workbook wkbook = Global.Application.ActiveWorkbook;

				do {
					if (wkbook != null) {
						MSExcel.Range selectedRange = Global.Application.UnderlyingObject.Selection as MSExcel.Range;

						if (wkbook.RangeManager.Intersects(selectedRange)) {
							foreach (Range rg in wkbook.RangeManager.GetIntersections(selectedRange)) {
								IRangeOwner rgowner = rg.RangeOwner;

								// A managed range without an owner ends the search, leaving the
								// type as None.
								if (rgowner == null) break;

								// Maps the owner's tag to a table kind. An unknown tag also leaves
								// None.
								switch (rgowner.Tag) {
									case "ModelVariableTable": myTableType = Data.TableType.Variable; break;
									case "ScenarioStudyTable": myTableType = Data.TableType.Scenario; break;
									case "TagVariableTable": myTableType = Data.TableType.Tag; break;
									case "Tag2ModelTable": myTableType = Data.TableType.Tag2Model; break;
									case "ProfileModelVariableTable": myTableType = Data.TableType.Profile; break;
									default: break;
								}

								// Only the first intersecting range is inspected, whether or not
								// its tag matched.
								break;
							}
						}
					}
				} while (false);

				// With no recognized table, falls back to the base feature name.
				if (myTableType == Data.TableType.None) return base.Feature;
				else {
					if (Global.Application != null
						&& Global.Application.ActiveWorkbook != null
						&& Global.Application.ActiveWorkbook.DataSetController != null) {
						// Example: a selection inside a range tagged "ScenarioStudyTable" returns
						// the scenario controller's ModifyTableFeature. If that controller is
						// null, the result falls back to base.Feature.
						switch (myTableType) {
							case Data.TableType.None:
								break;
							case Data.TableType.Variable:
								if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.ModifyTableFeature;
								break;
							case Data.TableType.Scenario:
								if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.ModifyTableFeature;
								break;
							case Data.TableType.Profile:
								if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.ModifyTableFeature;
								break;
							case Data.TableType.Tag:
								if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.ModifyTableFeature;
								break;
							case Data.TableType.Tag2Model:
								if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.ModifyTableFeature;
								break;
						}
					}

					return base.Feature;
				}
			}
		}
	}

	/// <summary>
	/// Moves the managed table under the current selection. It uses the same lookup as
	/// ModifyTableCommand, but calls MoveTable and the MoveTableFeature names.
	/// </summary>
	public class MoveTableCommand : BaseButtonCommand {
		public override void Execute() {
			if (!this.CanExecute()) return;
			base.Execute();

			do {
				try {
					Workbook wkbook = Global.Application.ActiveWorkbook;
					if (wkbook == null) break;
					else {
						MSExcel.Range selectedRange = Global.Application.UnderlyingObject.Selection as MSExcel.Range;

						if (wkbook.RangeManager.Intersects(selectedRange)) {
							foreach (Range rg in wkbook.RangeManager.GetIntersections(selectedRange)) {
								IRangeOwner rgowner = rg.RangeOwner;

								if (rgowner is Data.ParentTableController.TableWrapper) {
									(rgowner as Data.ParentTableController.TableWrapper).MoveTable();
									break;
								}
							}
						}
					}
				}
				catch {
				}
			} while (false);
		}

		/// <summary>
		/// As with modifying, whether the command is enabled follows the table currently under the
		/// selection.
		/// </summary>
		public override bool CanExecute() {
			return Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.CanAccessFeature(this.Feature);
		}
		/// <summary>
		/// Resolves the same table kind from the first intersecting range and returns that
		/// controller's MoveTableFeature, falling back to base.Feature otherwise.
		/// </summary>
		public override string Feature {
			get {
				Data.TableType myTableType = Data.TableType.None;

				Workbook wkbook = Global.Application.ActiveWorkbook;

				do {
					if (wkbook != null) {
						MSExcel.Range selectedRange = Global.Application.UnderlyingObject.Selection as MSExcel.Range;

						if (wkbook.RangeManager.Intersects(selectedRange)) {
							foreach (Range rg in wkbook.RangeManager.GetIntersections(selectedRange)) {
								IRangeOwner rgowner = rg.RangeOwner;

								if (rgowner == null) break;

								switch (rgowner.Tag) {
									case "ModelVariableTable": myTableType = Data.TableType.Variable; break;
									case "ScenarioStudyTable": myTableType = Data.TableType.Scenario; break;
									case "TagVariableTable": myTableType = Data.TableType.Tag; break;
									case "Tag2ModelTable": myTableType = Data.TableType.Tag2Model; break;
									case "ProfileModelVariableTable": myTableType = Data.TableType.Profile; break;
									default: break;
								}

								break;
							}
						}
					}
				} while (false);

				if (myTableType == Data.TableType.None) return base.Feature;
				else {
					if (Global.Application != null
						&& Global.Application.ActiveWorkbook != null
						&& Global.Application.ActiveWorkbook.DataSetController != null) {
						switch (myTableType) {
							case Data.TableType.None:
								break;
							case Data.TableType.Variable:
								if (Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.ModelVarTableController.MoveTableFeature;
								break;
							case Data.TableType.Scenario:
								if (Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.ScenarioStudyTableController.MoveTableFeature;
								break;
							case Data.TableType.Profile:
								if (Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.ProfileModelVarTableController.MoveTableFeature;
								break;
							case Data.TableType.Tag:
								if (Global.Application.ActiveWorkbook.DataSetController.TagVarTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.TagVarTableController.MoveTableFeature;
								break;
							case Data.TableType.Tag2Model:
								if (Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController != null)
									return Global.Application.ActiveWorkbook.DataSetController.Tag2ModelTableController.MoveTableFeature;
								break;
						}
					}

					return base.Feature;
				}
			}
		}
	}

	/// <summary>
	/// Re-reads model variable values from the sheet tables of the active workbook.
	/// </summary>
	public class RefetchExcelCommand : BaseButtonCommand {
		public override void Execute() {
			if (!this.CanExecute()) return;
			base.Execute();

			do {
				try {
					Workbook wkbook = Global.Application.ActiveWorkbook;

					if (wkbook == null) break;
					else {
 						// Errors, including a null controller, are swallowed by the catch below.
 						wkbook.DataSetController.ModelVarTableController.UpdateVariablesFromExcel();
					}
				}
				catch {
				}
			} while (false);
		}
	}

	/// <summary>
	/// Refreshes the managed table under the selection. Unlike the other commands it derives from
	/// CommandBase and dispatches through the owner's generic Execute.
	/// </summary>
	public class RefreshTableButtonControl : CommandBase
	{
		public override void Execute()
		{
			if (!this.CanExecute()) return;

			base.Execute();

			do {
				try {

					Workbook wkbook = Global.Application.ActiveWorkbook;

					if (wkbook == null) break;
					else {
						MSExcel.Range selectedRange = Global.Application.UnderlyingObject.Selection as MSExcel.Range;

						if (wkbook.RangeManager.Intersects(selectedRange)) {
							foreach (Range rg in wkbook.RangeManager.GetIntersections(selectedRange)) {
								IRangeOwner rgowner = rg.RangeOwner;

								if (rgowner != null) {
									// Passes the verb "RefreshTable" with the selection to the
									// first non-null owner, leaving the owner to interpret both
									// arguments.
									rgowner.Execute(new object[] { "RefreshTable", selectedRange });

									break;
								}
							}
						}
					}
				}
				catch {
				}
			} while (false);
		}
	}
}
