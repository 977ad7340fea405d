/*
 * Runs a contextual ribbon tab group for a RadFrac column's Column Internals options. Each button
 * gets a RelayActionCommand whose can-execute method checks the active document's case and then
 * swaps in a matching screen tip. The three availability getters follow the same path: they
 * resolve the block path from the active screen's main node, confirm the block is RadFrac, and
 * find the option marked YES in CA_ACTIVE1. They then count sections and test status_code bits,
 * leaving their results in shared boolean fields that the CanDo methods read in the same order to
 * pick the tooltip. Those getters also set up one cxs watch on status_code, whose changes re-raise
 * can-execute on the plots and reports commands. Navigation commands rebuild a 'Blocks.X.Blocks.Y'
 * path and publish NavigateToEvent; the Column Internals command opens the active option or
 * creates one, possibly after a hydraulic run whose completion message resumes creation on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Properties;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Report;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.CydaRa;
using System.Windows.Controls.Primitives;
using System.Windows.Shapes;
using System.Windows;
using System.Linq.Expressions;
using System.Reflection;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Ribbons
{
	using BelneLia.Visualisation.CommonShell;
	using BelneLia.Visualisation.Controls.Support.Commands;
    using global::BelneLia.CydaRa;
    using global::BelneLia.LanroVex.ColumnAnalysisIntegration;
    using global::BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
    using global::BelneLia.LanroVex.Infrastructure;
    using global::BelneLia.LanroVex.Infrastructure.Events;
    using global::BelneLia.LanroVex.MMControls;
    using global::BelneLia.LanroVex.MMControls.CompositeEvents;
    using global::BelneLia.LanroVex.UnmanagedWrapper;
    using global::BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
    using global::BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
    using global::BelneLia.ColumnAnalysis.UserInterfaces.Report;
    using global::BelneLia.Visualisation.CommonShell;
    using global::BelneLia.Visualisation.Controls.Support.Commands;
    using global::Infragistics.Windows.Ribbon;
    using global::Microsoft.Practices.Composite.Events;
    using global::Microsoft.Practices.Unity;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Interaction logic for ColumnInternalTabGroup.xaml
    /// </summary>
    public partial class ColumnInternalTabGroup : ContextualTabGroup 
	{
		/// <summary>
		/// Bit flag in a status_code value: a nonzero AND with 64 means input is incomplete. For
		/// example 65 &amp; 64 = 64, so a status of 65 counts as incomplete.
		/// </summary>
		private const int StatusCodeInputIncomplete = 64;
		/// <summary>
		/// Bit flag in status_code, read only by IsExportCanbeUsed when _cablockPath is null; 65
		/// &amp; 1 = 1, so a status of 65 also reports results available.
		/// </summary>
		private const int StatusCodeResultsAvailable = 1;

		/// <summary>
		/// Root container passed to the constructor and used for application-wide services, whereas
		/// ScreenContainer gives the active screen's own container.
		/// </summary>
		private readonly IUnityContainer _unityContainer;

		// the current Column Internal's watch
		private ICxsDataWatch _columnCAWatch;
		/// <summary>
		/// Last option path given to UpdateStatusWatch; it is compared with the next one to decide
		/// whether the watch must be rebuilt.
		/// </summary>
		private string _activeOptionPath; // the current Column Internal's active option
		/// <summary>
		/// The flags from here down are written by the three availability getters as they pass each
		/// check, then read by the matching CanDo method to choose a tooltip; a getter that stops
		/// early leaves the later flags holding values from an earlier call.
		/// </summary>
		private bool _isInputIncomplete;
		private bool _isResultsAvailable;
		private bool _isNoSections;
		private bool _isNoOptions;
		private bool _isAllOptionsInSizingMode;
		private bool _isCurrentBlockRadfrac;
		private CalculationMode _calculationMode;
		/// <summary>
		/// Screen tips are built once in the constructor and swapped onto the buttons by
		/// CanDoHydraulicPlots, CanDoReports and CanDoExportToVendor; the suffix names the button
		/// and the middle part names the state that selects the tip.
		/// </summary>
		private XamRibbonScreenTip _xamRibbonScreenTip_True_HydraulicPlots;
		private XamRibbonScreenTip _xamRibbonScreenTip_SizingMode_HydraulicPlots;
		private XamRibbonScreenTip _xamRibbonScreenTip_InputIncomplete_HydraulicPlots;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoSections_HydraulicPlots;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoOptions_HydraulicPlots;
		private XamRibbonScreenTip _xamRibbonScreenTip_CurrentBlockNotRadfrac_HydraulicPlots;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoResults_HydraulicPlots;
		private XamRibbonScreenTip _xamRibbonScreenTip_True_Reports;
		private XamRibbonScreenTip _xamRibbonScreenTip_SizingMode_Reports;
		private XamRibbonScreenTip _xamRibbonScreenTip_InputIncomplete_Reports;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoSections_Reports;
		private XamRibbonScreenTip _xamRibbonScreenTip_ResultsNotAvailable_Reports;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoOptions_Reports;
		private XamRibbonScreenTip _xamRibbonScreenTip_CurrentBlockNotRadfrac_Reports;
		private XamRibbonScreenTip _xamRibbonScreenTip_True_Export;
		private XamRibbonScreenTip _xamRibbonScreenTip_AllOptionsInSizingMode_Export;
		private XamRibbonScreenTip _xamRibbonScreenTip_InputIncomplete_Export;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoSections_Export;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoOptions_Export;
		private XamRibbonScreenTip _xamRibbonScreenTip_NoHydraulicProfiles_Export;
		private XamRibbonScreenTip _xamRibbonScreenTip_CurrentBlockNotRadfrac_Export;

        /// <summary>
        /// Set when DoColumnInternals starts a hydraulic run instead of creating an option;
        /// Case_Message checks and clears it so the deferred creation happens once.
        /// </summary>
        public bool bNeedstoContinueToCreatechild = false;

		#region Properties

		/// <summary>
		/// Returns the active screen's Unity container, or null when there is no shell, no active
		/// window or no active screen.
		/// </summary>
		protected IUnityContainer ScreenContainer
		{
			get
			{
				var shellApp = _unityContainer.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
				if (shellApp != null && shellApp.ActiveWindow != null && shellApp.ActiveWindow.ActiveScreen != null)
				{
					// Get screen's Unity Container
					return shellApp.ActiveWindow.ActiveScreen.UnityContainer;
				}

				return null;
			}
		}

		/// <summary>
		/// Resolves CxsDataProvider from the active screen's container when one exists and falls
		/// back to the root container, so commands act on the data of the screen being shown.
		/// </summary>
		protected CxsDataProvider DataProvider
		{
			get
			{
				var container = ScreenContainer;
				if (container != null)
				{
					// Get the cxs provider for new container
					return container.Resolve<CxsDataProvider>();
				}
				else
				{
					return _unityContainer.Resolve<CxsDataProvider>();
				}
			}
		}

		/// <summary>
		/// Hydraulic plots can be used only when the last block is an Radfrac block and 
		/// its Flowsheeting options contain at least one Column Internals options, and   
		/// the sections of the active option contain somes data, which means input complete.
		/// </summary>
		public bool IsHydraulicPlotsCanBeUsed
		{
			// Checks run in a fixed order and each failure returns false at once: application,
			// document, case, idle solver thread, RadFrac block, any CA option, an active option,
			// sections present, HYD_TL profiles present, and at least one section whose input is
			// complete.
			get
			{
				var app = _unityContainer.Resolve<ITormedorApplication>();
				if (app == null)
                {
					return false;
                }

				var document = app.ActiveDocument;
				if (document == null)
                {
					return false;
                }

				var cxsCase =document.Case;
				if (cxsCase == null)
                {
					return false;
                }

				// While the solver thread runs, the getter answers false before writing any flag,
				// so the tooltip reflects whatever the previous evaluation left.
				if (MmgSor.SolverThreadIsActive())
				{
					return false;
				}

				// The block path cut after its last block ID, for example
				// 'Top.appModelV8.Blocks.B1.Blocks.B2'; it is empty when there is no main node
				// path or the path has no 'Blocks.'.
				var pathOnlyContainBlocks = GetFullPathOnlyContainsBlocks();

				if (!IsCurrentBlockRadFrac(pathOnlyContainBlocks, cxsCase))
                {
					_isCurrentBlockRadfrac = false;
					return false;
                }
				_isCurrentBlockRadfrac = true;

				if (HelperFuncs.SMDoesAnyCAOptionExistMM() == 0)
				{
					_isNoOptions = true;
					return false;
				}
				_isNoOptions = false;

				var activeOptionID = string.Empty;
				var activeOptionFullPath = string.Empty;
				// GetActiveOptionModeFullPath returns empty only when the block path is empty or
				// the block has no Column Internals children; if options exist but none is marked
				// YES it still returns a non-empty path, and activeOptionID stays empty.
				if (string.IsNullOrEmpty(GetActiveOptionModeFullPath(cxsCase, pathOnlyContainBlocks, ref activeOptionID)))
                {
					// With no options the watch is detached and unloaded, so a later call builds a
					// new one.
					if (_columnCAWatch != null)
                    {
						_columnCAWatch.ValuesChanged -= _columnCAWatch_ValuesChanged;
						_columnCAWatch.Unload();
						_columnCAWatch = null;
					}
					return false;
                }

				// For block B2 and option OPT1 this gives '…Blocks.B2.Subobjects.Column
				// Internals.OPT1', the path UpdateStatusWatch climbs three levels from.
				activeOptionFullPath = $"{pathOnlyContainBlocks}.Subobjects.Column Internals.{activeOptionID}";

				// Create an event handler to track the status of current CA Block, and update the state of menu items.
				UpdateStatusWatch(activeOptionFullPath);

				int? intStatusCode = null;
				string[] sections;
				var sectionsPath = $"{activeOptionFullPath}.Subobjects.Sections";
				// Only the count is used here; zero sections, including a null child list, sets
				// _isNoSections and stops the check.
				_isNoSections = GetSectionCountForOption(cxsCase, sectionsPath, out sections) == 0;
				if (_isNoSections)
				{
					return false;
				}

				// UpdateStatusWatch has just made sure a watch exists, so Values[0] is its single
				// status_code entry; a null value is treated as 0, meaning neither the
				// input-incomplete bit nor the results bit is set.
				intStatusCode = _columnCAWatch.Values[0].ValueToInt32() ?? 0;
				_isInputIncomplete = (intStatusCode & StatusCodeInputIncomplete) != 0;

				// Results count as present when the block's Output.HYD_TL node has at least one
				// child; zero children sets _isResultsAvailable to false and stops.
				var outPutPath = CxsPath.CombinePaths(pathOnlyContainBlocks, "Output.HYD_TL");
				var profilesSize = GetChildCount(cxsCase, outPutPath);
				if (profilesSize == 0)
				{
					_isResultsAvailable = false;
					return false;
				}
				else
                {
					_isResultsAvailable = true;
				}

				// Considered that the plots can be shown only when there are at least one section that has been created.
				var childIdsForSectionId = cxsCase.BatchGet(sectionsPath, "child_ids").ValueToOptionArray();
				// Scans sections until one is not marked incomplete. A section whose status_code
				// reads null keeps the previous section's verdict: statuses 64, null, 0 give
				// incomplete, incomplete, complete, so the loop breaks on the third and the getter
				// returns true. A first section with a null status counts as complete, because the
				// verdict starts false.
				bool allSectionsIncomplete = true;
				bool statusCodeIsIncomplete = false;
				foreach (var sectionId in childIdsForSectionId)
				{
					var sectionPath = CxsPath.CombinePaths(sectionsPath, sectionId);
					intStatusCode = cxsCase.BatchGet(sectionPath, "status_code").ValueToInt32();
					if (intStatusCode != null)
					{
						statusCodeIsIncomplete = (intStatusCode & StatusCodeInputIncomplete) != 0;
					}
					if (!statusCodeIsIncomplete)
					{
						allSectionsIncomplete = false;
						break;
					}
				}
				if (allSectionsIncomplete)
				{
					return false;
				}

				return true;
			}
		}

        /// <summary>
        /// Update the event binding for 'Hydraulic Plots' and 'Reports' menu Item.
        /// Only one watch is expected to be alive at a time. If there are multiple CA Blocks defined in an application,
        /// the values changed most recently will enable the menu items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _columnCAWatch_ValuesChanged(object sender, EventArgs e)
		{
			// Fired by the status_code watch. Raising CanExecuteChanged makes the buttons query
			// CanDoHydraulicPlots and CanDoReports again, which re-run the getters and refresh the
			// tooltips; the export button is not refreshed from here.
			if (buttonHydraulicPlots.Command is BelneLia.Visualisation.Controls.Support.Commands.RelayActionCommand<object>)
			{
				(buttonHydraulicPlots.Command as BelneLia.Visualisation.Controls.Support.Commands.RelayActionCommand<object>)?.RaiseCanExecuteChanged();
			}

			if (buttonReports.Command is BelneLia.Visualisation.Controls.Support.Commands.RelayActionCommand<object>)
			{
				(buttonReports.Command as BelneLia.Visualisation.Controls.Support.Commands.RelayActionCommand<object>)?.RaiseCanExecuteChanged();
			}
		}

		
		public bool IsReportsCanBeUsed
		{
			// Same checks in the same order as IsHydraulicPlotsCanBeUsed, writing the same shared
			// flags and touching the same watch; CanDoReports reads those flags right after this
			// call.
			get
			{
				var app = _unityContainer.Resolve<ITormedorApplication>();
				if (app == null)
                {
					return false;
                }

				var document = app.ActiveDocument;
				if (document == null)
                {
					return false;
                }

				var cxsCase = document.Case;
				if (cxsCase == null)
                {
					return false;
                }

				if (MmgSor.SolverThreadIsActive())
				{
					return false;
				}

				var pathOnlyContainBlocks = GetFullPathOnlyContainsBlocks();

				if (!IsCurrentBlockRadFrac(pathOnlyContainBlocks, cxsCase))
                {
					_isCurrentBlockRadfrac = false;
					return false;
                }

				_isCurrentBlockRadfrac = true;

				if (HelperFuncs.SMDoesAnyCAOptionExistMM() == 0)
				{
					_isNoOptions = true;
					return false;
				}
				_isNoOptions = false;

				var activeOptionID = string.Empty;
				var activeOptionFullPath = string.Empty;
				if (string.IsNullOrEmpty(GetActiveOptionModeFullPath(cxsCase, pathOnlyContainBlocks, ref activeOptionID)))
                {
					if (_columnCAWatch != null)
                    {
						_columnCAWatch.ValuesChanged -= _columnCAWatch_ValuesChanged;
						_columnCAWatch.Unload();
						_columnCAWatch = null;
					}
					return false;
                }

				activeOptionFullPath = $"{pathOnlyContainBlocks}.Subobjects.Column Internals.{activeOptionID}";

				// Create an event handler to track the status of current CA Block, and update the state of menu items.
				UpdateStatusWatch(activeOptionFullPath);

				int? intStatusCode = null;
				string[] sections;
				var sectionsPath = $"{activeOptionFullPath}.Subobjects.Sections";
				_isNoSections = GetSectionCountForOption(cxsCase, sectionsPath, out sections) == 0;
				if (_isNoSections )
				{
					return false;
				}

				intStatusCode = _columnCAWatch.Values[0].ValueToInt32() ?? 0;
				_isInputIncomplete = (intStatusCode & StatusCodeInputIncomplete) != 0;

				var outPutPath = CxsPath.CombinePaths(pathOnlyContainBlocks, "Output.HYD_TL");
				var profilesSize = GetChildCount(cxsCase, outPutPath);
				if (profilesSize == 0)
                {
					_isResultsAvailable = false;
					return false;
                }
				else
                {
					_isResultsAvailable = true;
				}

				// Considered that the plots can be shown only when there are at least one section that has been created.
				var childIdsForSectionId = cxsCase.BatchGet(sectionsPath, "child_ids").ValueToOptionArray();
				bool allSectionsIncomplete = true;
				bool statusCodeIsIncomplete = false;
				foreach (var sectionId in childIdsForSectionId)
				{
					var sectionPath = CxsPath.CombinePaths(sectionsPath, sectionId);
					intStatusCode = cxsCase.BatchGet(sectionPath, "status_code").ValueToInt32();
					if (intStatusCode != null)
					{
						statusCodeIsIncomplete = (intStatusCode & StatusCodeInputIncomplete) != 0;
					}
					if (!statusCodeIsIncomplete)
					{
						allSectionsIncomplete = false;
						break;
					}
				}
				if (allSectionsIncomplete)
				{
					return false;
				}

				return true;
			}
		}

		/// <summary>
		/// Determine for each Column Internals option whether a report can be generated.
		/// </summary>
		/// <returns></returns>
		private Dictionary<string, bool> GetOptionReportEnabledInfo()
		{
			// Builds the option-ID-to-flag map passed to ReportDialog. The map stays empty when
			// there is no application, document or case, no CA option, an empty block path, or no
			// HYD_TL profiles; an option without sections gets false.
			var result = new Dictionary<string, bool>();
			var app = _unityContainer.Resolve<ITormedorApplication>();
			if (app == null)
			{
				return result;
			}

			var document = app.ActiveDocument;
			if (document == null)
			{
				return result;
			}

			var cxsCase = document.Case;
			if (cxsCase == null)
			{
				return result;
			}

			// A return value of 0 from SMDoesAnyCAOptionExistMM is taken to mean no option exists,
			// which leaves the map empty.
			if (HelperFuncs.SMDoesAnyCAOptionExistMM() != 0)
			{
				var blockName = GetFullPathOnlyContainsBlocks();
				if (!string.IsNullOrEmpty(blockName))
				{
					var outPutPath = CxsPath.CombinePaths(blockName, "Output.HYD_TL");
					var profilesSize = GetChildCount(cxsCase, outPutPath);
					if (profilesSize == 0)
					{
						return result;
					}

					var caOptionPath = string.Empty;
					var sParentNode = $"{blockName}.Subobjects.Column Internals";
					var caOptions = cxsCase.BatchGet(sParentNode, "child_ids").ValueToOptionArray();

					if (caOptions != null && caOptions.Length > 0)
					{
						// The provider may resolve to null. The result lookups are then skipped,
						// and AreSectionsOverLapped returns false through its null-conditional
						// call, so only section status decides.
						var datProvider = _unityContainer.Resolve<ISimulatorCADataProvider>();
						foreach (var caOptionId in caOptions)
						{
							caOptionPath = $"{blockName}.Subobjects.Column Internals.{caOptionId}";
							var sectionsPath = $"{caOptionPath}.Subobjects.Sections";
							string[] sections;
							var sectionSize = GetSectionCountForOption(cxsCase, sectionsPath, out sections);
							if (sectionSize == 0)
                            {
								//if the option has no sections, the report feature should not be enabled.
								result.Add(caOptionId, false);
								continue;
							}
							//Check whether the options sections are defined or not.
							var childIdsForSectionId = cxsCase.BatchGet(sectionsPath, "child_ids").ValueToOptionArray();
							//Considered all sections should create a report based on one option.

							var canEnableReport = true;
							// As in the getters, a section with a null status_code keeps the
							// previous section's verdict; the first incomplete section turns the
							// option's flag false.
							var statusCodeIsIncomplete = false;
							foreach (var sectionId in childIdsForSectionId)
							{
								var sectionPath = CxsPath.CombinePaths(sectionsPath, sectionId);
								var intStatusCode = cxsCase.BatchGet(sectionPath, "status_code").ValueToInt32();
								if (intStatusCode != null)
								{
									statusCodeIsIncomplete = (intStatusCode & StatusCodeInputIncomplete) != 0;
								}
								if (statusCodeIsIncomplete)
								{
									canEnableReport = false;
									break;
								}

								// Reached only while the flag is still true; a null provider skips
								// the result lookups for this section.
								if (canEnableReport && datProvider != null)
								{
									var sectionData = datProvider.GetSimSectionData(caOptionPath, sectionId);
									if (sectionData != null)
									{
										// Tray sections are those whose runtime type is
										// CATraySectionData or derives from it; any other section
										// data is looked up as packing.
										var isTraySection = sectionData.GetType() == typeof(CATraySectionData) || sectionData.GetType().IsSubclassOf(typeof(CATraySectionData));

										// A null result from the matching lookup marks the option
										// as not reportable. An exception from either lookup is
										// swallowed and leaves the flag unchanged, so the scan
										// moves on to the next section.
										try
										{
											if (isTraySection)
											{
												if (datProvider.GetTraySectionResultData(caOptionPath, sectionId) == null)
												{
													canEnableReport = false;
													break;
												}
											}
											else
											{
												if (datProvider.GetPackingSectionResultData(caOptionPath, sectionId) == null)
												{
													canEnableReport = false;
													break;
												}
											}
										}
										catch (Exception)
										{
										}
									}
								}
							}

							// Only options that passed every section check are tested for
							// overlapping stage ranges, and an overlap turns the flag false.
							if (canEnableReport)
							{
								canEnableReport = !AreSectionsOverLapped(datProvider, caOptionPath);
							}

							result.Add(caOptionId, canEnableReport);
						}
					}

				}
			}

			return result;
		}

		/// <summary>
		/// Returns true when any two sections of the option share a stage. A range that starts or
		/// ends at stage 0, or starts after it ends, is skipped as the outer range but can still be
		/// the compared range. Examples: 3–8 with 6–12 overlaps because 3≤6≤8; 2–10 with 4–6
		/// overlaps by containment; 1–5 with 5–9 overlaps at stage 5; 1–5 with 6–10 does not. A
		/// provider result that is not a List&lt;CASectionRange&gt; becomes null and gives false.
		/// </summary>
		private static bool AreSectionsOverLapped(ISimulatorCADataProvider provider, string optionKey)
		{
			var rangeList = provider?.GetSectionsRange(optionKey) as List<CASectionRange>;
			var errorList = new List<string>();
			//We need at least 2 sections that are overlapped, then it is an issue.
			if (rangeList == null || rangeList.Count < 2)
			{
				return false;
			}

			for (int i = 0; i < rangeList.Count; i++)
			{
				if (rangeList[i].StartStageNumber == 0 || rangeList[i].EndStageNumber == 0 || rangeList[i].StartStageNumber > rangeList[i].EndStageNumber)
				{
					continue;
				}
				for (int j = 0; j < rangeList.Count; j++)
				{
					if (j == i)
						continue;

					// Tests whether range j's start or end falls inside range i; a range j that
					// wholly contains i is caught on j's own outer iteration, when the roles are
					// swapped.
					if ((rangeList[i].StartStageNumber <= rangeList[j].StartStageNumber && rangeList[i].EndStageNumber >= rangeList[j].StartStageNumber) ||
						(rangeList[i].StartStageNumber <= rangeList[j].EndStageNumber && rangeList[i].EndStageNumber >= rangeList[j].EndStageNumber))
					{
						return true;
					}
				}
			}
			return false;
		}

		public bool IsExportCanbeUsed
		{
			// Follows the same first steps as the other getters, but refuses as soon as input is
			// incomplete and then judges results differently, without a per-section scan.
			get
			{
				var app = _unityContainer.Resolve<ITormedorApplication>();
				if (app == null)
				{
					return false;
				}

				var document = app.ActiveDocument;
				if (document == null)
                {
					return false;
                }

				var cxsCase = document.Case;
				if (cxsCase == null)
                {
					return false;
                }

				if (MmgSor.SolverThreadIsActive())
				{
					return false;
				}

				var pathOnlyContainBlocks = GetFullPathOnlyContainsBlocks();

				if (!IsCurrentBlockRadFrac(pathOnlyContainBlocks, cxsCase))
                {
					_isCurrentBlockRadfrac = false;
					return false;
                }
				_isCurrentBlockRadfrac = true;

				if (HelperFuncs.SMDoesAnyCAOptionExistMM() == 0)
				{
					_isNoOptions = true;
					return false;
				}
				_isNoOptions = false;

				var activeOptionID = string.Empty;
				var activeOptionFullPath = string.Empty;
				if (string.IsNullOrEmpty(GetActiveOptionModeFullPath(cxsCase, pathOnlyContainBlocks, ref activeOptionID)))
                {
					if (_columnCAWatch != null)
                    {
						_columnCAWatch.ValuesChanged -= _columnCAWatch_ValuesChanged;
						_columnCAWatch.Unload();
						_columnCAWatch = null;
					}
					return false;
                }

				activeOptionFullPath = $"{pathOnlyContainBlocks}.Subobjects.Column Internals.{activeOptionID}";

				// Create an event handler to track the status of current CA Block, and update the state of menu items.
				UpdateStatusWatch(activeOptionFullPath);

				int? intStatusCode = null;
				string[] sections;
				var sectionsPath = $"{activeOptionFullPath}.Subobjects.Sections";
				_isNoSections = GetSectionCountForOption(cxsCase, sectionsPath, out sections) == 0;
				if (_isNoSections)
				{
					return false;
				}

				intStatusCode = _columnCAWatch.Values[0].ValueToInt32() ?? 0;
				_isInputIncomplete = (intStatusCode & StatusCodeInputIncomplete) != 0;

				// Export refuses incomplete input outright, whereas the plots and reports getters
				// only record it and go on.
				if (_isInputIncomplete)
				{
					return false;
				}

				// _cablockPath is set by UpdateStatusWatch just above, three levels up from the
				// option path. When it is set, results count as present if its Output.HYD_TL
				// child_ids array is non-null, and only a null array fails; otherwise bit 1 of the
				// watched status_code decides.
				if (_cablockPath != null)
				{
					var outPutPath = CxsPath.CombinePaths(_cablockPath, "Output.HYD_TL");
					var childIds = cxsCase.BatchGet(outPutPath, "child_ids").ValueToStringArray();
					_isResultsAvailable = false;
					if (childIds == null)
                    {
						return false;
                    }
					else
					{
						_isResultsAvailable = true;
					}
				}
				else
				{
					_isResultsAvailable = (intStatusCode & StatusCodeResultsAvailable) != 0 ? true : false;
					if (!_isResultsAvailable)
					{
						return false;
					}
				}

				return true;
			}
		}

		/// <summary>
		/// Accepts the block when its type or container_type equals RadFrac, ignoring case, first
		/// on the given path and then on the path GetLastBlockFullPath rebuilds from it. Returns
		/// false while the solver thread runs, for a null case or an empty path, and when the case
		/// throws a COMException.
		/// </summary>
		private bool IsCurrentBlockRadFrac(string pathOnlyContainBlocks, CxsCase cxsCase)
        {
			if (MmgSor.SolverThreadIsActive())
			{
				return false;
			}

			if (cxsCase != null && !string.IsNullOrEmpty(pathOnlyContainBlocks))
            {
                try
                {
					var type = cxsCase.BatchGet(pathOnlyContainBlocks, "type") as string;
					if (string.Equals(type, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
					{
						return true;
					}

					if (string.Equals(cxsCase.BatchGet(pathOnlyContainBlocks, "container_type") as string, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
					{
						return true;
					}

					var realTypePath = GetLastBlockFullPath(pathOnlyContainBlocks);
					if (!string.IsNullOrEmpty(realTypePath))
                    {
						if (string.Equals(cxsCase.BatchGet(realTypePath, "type") as string, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
						{
							return true;
						}

						if (string.Equals(cxsCase.BatchGet(realTypePath, "container_type") as string, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
						{
							return true;
						}
					}
				}
				catch (System.Runtime.InteropServices.COMException)
				{
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Rebuilds the path up to and including the block ID after the last 'Blocks.'. For
		/// 'X.Blocks.B2.Input' the dot after B2 gives count 11 − 2 − 7 = 2 and the result
		/// 'X.Blocks.B2'. For 'X.Blocks.B2' no dot follows, so dotPos becomes Length − 1 = 10 and
		/// count = 10 − 2 − 6 = 2, again taking B2. A path without 'Blocks.' returns empty.
		/// </summary>
		private string GetLastBlockFullPath(string path)
        {
			var blocksPos = path.LastIndexOf("Blocks.", path.Length - 1, StringComparison.InvariantCultureIgnoreCase);
			if (blocksPos == -1)
			{
				return string.Empty;
			}
			int dotPos = path.IndexOf(".", blocksPos+7);
			int count;
			if (dotPos == -1)
			{
				dotPos = path.Length - 1;
				count = dotPos - blocksPos - 6;
			}
			else
			{
				count = dotPos - blocksPos - 7;
			}
			var blockId = path.Substring(blocksPos + 7, count);
			return path.Substring(0, blocksPos) + "Blocks." + blockId;
		}

		/// <summary>
		/// Reads the child_ids of the sections node; a null array counts as zero sections and is
		/// also what the out parameter receives.
		/// </summary>
		private int GetSectionCountForOption(CxsCase cxsCase, string path, out string[] sections)
		{
			sections = cxsCase.BatchGet(path, "child_ids").ValueToOptionArray();

			if (sections != null)
			{
				return sections.Length;
			}

			return 0;
		}

		/// <summary>
		/// Works like GetSectionCountForOption but does not hand back the IDs; the getters use it
		/// for the Output.HYD_TL profile count.
		/// </summary>
		private int GetChildCount(CxsCase cxsCase, string path)
		{
			var childIds = cxsCase.BatchGet(path, "child_ids").ValueToOptionArray();

			if (childIds != null)
			{
				return childIds.Length;
			}

			return 0;
		}

		/// <summary>
		/// Returns true at the first section ID whose node '{path}.{id}' has a value equal to TRAY,
		/// ignoring case, and false for an empty array.
		/// </summary>
		private bool ContainsTray(CxsCase cxsCase, string path, string[] sections)
		{
			var sectionType = "";
			string sectionPath;
			foreach (var id in sections )
			{
				sectionPath = $"{path}.{id}";
				sectionType = cxsCase.BatchGet(sectionPath, "value").ValueToString();
				if (string.Equals(sectionType,"TRAY",StringComparison.InvariantCultureIgnoreCase))
				{
					return true;
				}
			}
			return false;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Throws ArgumentNullException without a container. InitializeComponent must run before
		/// the screen tips and InitializeCommands, because the ribbon buttons come from the XAML.
		/// The subscription to DoColumnInternalsEvent lets other code trigger DoColumnInternals,
		/// with the event payload arriving as its parameter, which that method does not read.
		/// </summary>
		public ColumnInternalTabGroup(IUnityContainer unityContainer)
		{
			if (unityContainer == null)
            {
				throw new ArgumentNullException("unityContainer");
            }

			_unityContainer = unityContainer;

			InitializeComponent();
			// Each tip pairs the resource text for its state with the button's header and hides
			// the footer separator.
			_xamRibbonScreenTip_True_HydraulicPlots = new XamRibbonScreenTip();
			_xamRibbonScreenTip_True_HydraulicPlots.Content = Properties.Resources.ColumnAnslysis_ButtonHydraulicPlots_Tooltip;
			_xamRibbonScreenTip_True_HydraulicPlots.Header = Properties.Resources.ColumnAnslysis_HydraulicPlots;
			_xamRibbonScreenTip_True_HydraulicPlots.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_SizingMode_HydraulicPlots = new XamRibbonScreenTip();
			_xamRibbonScreenTip_SizingMode_HydraulicPlots.Content = Properties.Resources.ColumnAnslysis_ColumnAnslysis_ButtonHydraulicPlots_Tooltip_False;
			_xamRibbonScreenTip_SizingMode_HydraulicPlots.Header = Properties.Resources.ColumnAnslysis_HydraulicPlots;
			_xamRibbonScreenTip_SizingMode_HydraulicPlots.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_InputIncomplete_HydraulicPlots = new XamRibbonScreenTip();
			_xamRibbonScreenTip_InputIncomplete_HydraulicPlots.Content = Properties.Resources.ColumnAnslysis_ButtonHydraulicPlots_Tooltip_InputIncomplete;
			_xamRibbonScreenTip_InputIncomplete_HydraulicPlots.Header = Properties.Resources.ColumnAnslysis_HydraulicPlots;
			_xamRibbonScreenTip_InputIncomplete_HydraulicPlots.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoSections_HydraulicPlots = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoSections_HydraulicPlots.Content = Properties.Resources.ColumnAnslysis_ButtonHydraulicPlots_Tooltip_NoSections;
			_xamRibbonScreenTip_NoSections_HydraulicPlots.Header = Properties.Resources.ColumnAnslysis_HydraulicPlots;
			_xamRibbonScreenTip_NoSections_HydraulicPlots.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoOptions_HydraulicPlots = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoOptions_HydraulicPlots.Content = Properties.Resources.ColumnAnslysis_ButtonHydraulicPlots_Tooltip_NoOptions;
			_xamRibbonScreenTip_NoOptions_HydraulicPlots.Header = Properties.Resources.ColumnAnslysis_HydraulicPlots;
			_xamRibbonScreenTip_NoOptions_HydraulicPlots.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_CurrentBlockNotRadfrac_HydraulicPlots = new XamRibbonScreenTip();
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_HydraulicPlots.Content = Properties.Resources.ColumnAnslysis_ButtonHydraulicPlots_Tooltip_CurrentBlockNotRadfrac;
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_HydraulicPlots.Header = Properties.Resources.ColumnAnslysis_HydraulicPlots;
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_HydraulicPlots.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoResults_HydraulicPlots = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoResults_HydraulicPlots.Content = Properties.Resources.ColumnAnslysis_ButtonHydraulicPlots_Tooltip_NoResults;
			_xamRibbonScreenTip_NoResults_HydraulicPlots.Header = Properties.Resources.ColumnAnslysis_HydraulicPlots;
			_xamRibbonScreenTip_NoResults_HydraulicPlots.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_True_Reports = new XamRibbonScreenTip();
			_xamRibbonScreenTip_True_Reports.Content = Properties.Resources.ColumnAnslysis_ButtonReports_Tooltip;
			_xamRibbonScreenTip_True_Reports.Header = Properties.Resources.ColumnAnslysis_Reports;
			_xamRibbonScreenTip_True_Reports.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_SizingMode_Reports = new XamRibbonScreenTip();
			_xamRibbonScreenTip_SizingMode_Reports.Content = Properties.Resources.ColumnAnslysis_ButtonReports_Tooltip_False;
			_xamRibbonScreenTip_SizingMode_Reports.Header = Properties.Resources.ColumnAnslysis_Reports;
			_xamRibbonScreenTip_SizingMode_Reports.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_InputIncomplete_Reports = new XamRibbonScreenTip();
			_xamRibbonScreenTip_InputIncomplete_Reports.Content = Properties.Resources.ColumnAnslysis_ButtonReports_Tooltip_InputIncomplete;
			_xamRibbonScreenTip_InputIncomplete_Reports.Header = Properties.Resources.ColumnAnslysis_Reports;
			_xamRibbonScreenTip_InputIncomplete_Reports.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoSections_Reports = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoSections_Reports.Content = Properties.Resources.ColumnAnslysis_ButtonReports_Tooltip_NoSections;
			_xamRibbonScreenTip_NoSections_Reports.Header = Properties.Resources.ColumnAnslysis_Reports;
			_xamRibbonScreenTip_NoSections_Reports.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_ResultsNotAvailable_Reports = new XamRibbonScreenTip();
			_xamRibbonScreenTip_ResultsNotAvailable_Reports.Content = Properties.Resources.ColumnAnslysis_ButtonReports_Tooltip_ResultsNotAvailable;
			_xamRibbonScreenTip_ResultsNotAvailable_Reports.Header = Properties.Resources.ColumnAnslysis_Reports;
			_xamRibbonScreenTip_ResultsNotAvailable_Reports.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoOptions_Reports = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoOptions_Reports.Content = Properties.Resources.ColumnAnslysis_ButtonReports_Tooltip_NoOptions;
			_xamRibbonScreenTip_NoOptions_Reports.Header = Properties.Resources.ColumnAnslysis_Reports;
			_xamRibbonScreenTip_NoOptions_Reports.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Reports = new XamRibbonScreenTip();
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Reports.Content = Properties.Resources.ColumnAnslysis_ButtonReports_Tooltip_CurrentBlockNotRadfrac;
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Reports.Header = Properties.Resources.ColumnAnslysis_Reports;
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Reports.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_True_Export = new XamRibbonScreenTip();
			_xamRibbonScreenTip_True_Export.Content = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip;
			_xamRibbonScreenTip_True_Export.Header = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_Header;
			_xamRibbonScreenTip_True_Export.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_AllOptionsInSizingMode_Export = new XamRibbonScreenTip();
			_xamRibbonScreenTip_AllOptionsInSizingMode_Export.Content = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_AllOptionsInSizingMode;
			_xamRibbonScreenTip_AllOptionsInSizingMode_Export.Header = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_Header;
			_xamRibbonScreenTip_AllOptionsInSizingMode_Export.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_InputIncomplete_Export = new XamRibbonScreenTip();
			_xamRibbonScreenTip_InputIncomplete_Export.Content = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_InputIncomplete;
			_xamRibbonScreenTip_InputIncomplete_Export.Header = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_Header;
			_xamRibbonScreenTip_InputIncomplete_Export.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoSections_Export = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoSections_Export.Content = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_NoSections;
			_xamRibbonScreenTip_NoSections_Export.Header = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_Header;
			_xamRibbonScreenTip_NoSections_Export.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoOptions_Export = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoOptions_Export.Content = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_NoOptions;
			_xamRibbonScreenTip_NoOptions_Export.Header = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_Header;
			_xamRibbonScreenTip_NoOptions_Export.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_NoHydraulicProfiles_Export = new XamRibbonScreenTip();
			_xamRibbonScreenTip_NoHydraulicProfiles_Export.Content = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_NoHydraulicProfiles;
			_xamRibbonScreenTip_NoHydraulicProfiles_Export.Header = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_Header;
			_xamRibbonScreenTip_NoHydraulicProfiles_Export.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;

			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Export = new XamRibbonScreenTip();
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Export.Content = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_CurrentBlockNotRadfrac;
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Export.Header = Properties.Resources.ColumnAnslysis_ButtonExportToVendor_Tooltip_Header;
			_xamRibbonScreenTip_CurrentBlockNotRadfrac_Export.FooterSeparatorVisibility = System.Windows.Visibility.Collapsed;
			InitializeCommands();
			_unityContainer.Resolve<IEventAggregator>().GetEvent<DoColumnInternalsEvent>().Subscribe(DoColumnInternals);
		}

		private void InitializeCommands()
		{
			// Each command pairs an action with a can-execute check; for the plots and reports
			// commands, CanExecuteChanged is also raised by the status watch.
			buttonSetup.Command = new RelayActionCommand<object>(DoSetup, CanDoSetup);
			buttonSpecifications.Command = new RelayActionCommand<object>(DoSpecifications, CanDoSpecifications);
			buttonConvergence.Command = new RelayActionCommand<object>(DoConvergence, CanDoConvergence);
			buttonColumnInternals.Command = new RelayActionCommand<object>(DoColumnInternals, CanDoColumnInternals);
			buttonHydraulicPlots.Command = new RelayActionCommand<object>(DoHydraulicPlots, CanDoHydraulicPlots);
			buttonReports.Command = new RelayActionCommand<object>(DoReports, CanDoReports);
			buttonExportToVendor.Command = new RelayActionCommand<object>(DoExportToVendor, CanDoExportToVendor);
		}

		/// <summary>
		/// Always returns true, and the paired Do method has an empty body; the same holds for the
		/// other CanDo/Do pairs below that return true without checks.
		/// </summary>
		public bool CanDoDistillationSynthesis(object parameter)
		{
			return true;
		}

		public void DoDistillationSynthesis(object parameter)
		{
		}

		/// <summary>
		/// Setup, Specifications, Convergence and Column Internals are enabled only while the
		/// active screen requires this contextual tab.
		/// </summary>
		public bool CanDoSetup(object parameter)
		{
			return IsHostScreenOpened();
		}

		public void DoSetup(object parameter)
		{
			// OldWayGoToNode puts the active screen's block chain in front of this, for example
			// 'Blocks.B1.Blocks.B2.Specifications.Setup'.
			OldWayGoToNode("Specifications.Setup");
		}

		/// <summary>
		/// Lists the IDs that follow each 'Blocks' segment of the main node path, outermost first.
		/// 'Top.appModelV8.Blocks.B1.Blocks.B2.Input' loses its prefix, splits into Blocks, B1,
		/// Blocks, B2 and Input, and yields B1 and B2.
		/// </summary>
		private List<string> GetAllBlockID ()
        {
			var path = GetMainNodePath();
			var pathIDs = path.Replace("Top.appModelV8.", string.Empty).Split('.');
			List<string> blockIDs = new List<string>();
			for (int i=0;i< pathIDs.Count(); i++)
            {
				if (String.Equals(pathIDs[i], "Blocks", StringComparison.InvariantCultureIgnoreCase))
				{
					blockIDs.Add(pathIDs[i + 1]);
				}
			}
			return blockIDs;
        }

		/// <summary>
		/// Cuts the main node path just after the ID that follows its last 'Blocks.'.
		/// 'Top.appModelV8.Blocks.B1.Blocks.B2.Input.X' gives 'Top.appModelV8.Blocks.B1.Blocks.B2';
		/// a path that ends in the block ID is returned whole; a missing path or one without
		/// 'Blocks.' gives empty.
		/// </summary>
		private string GetFullPathOnlyContainsBlocks()
		{
			var path = string.Empty;
			var lastBlockFullPath = GetMainNodePath();
			if (!string.IsNullOrEmpty(lastBlockFullPath))
			{
				var blocksPos = lastBlockFullPath.LastIndexOf("Blocks.", lastBlockFullPath.Length - 1, StringComparison.InvariantCultureIgnoreCase);
				if (blocksPos == -1)
				{
					return string.Empty;
				}
				var dotPos = lastBlockFullPath.IndexOf(".", blocksPos+7);
				if (dotPos == -1)
                {
					path = lastBlockFullPath;
				}
				else
                {
					path = lastBlockFullPath.Substring(0, dotPos);
				}
				return path;
			}
			return string.Empty;
		}

		/// <summary>
		/// Asks the active screen for its main node path when that screen implements
		/// IFormedScreenInfo, and returns null otherwise.
		/// </summary>
		private string GetMainNodePath()
		{
			var shellApp = _unityContainer.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
			if (shellApp != null && shellApp.ActiveWindow != null)
			{
				var screenContent = shellApp.ActiveWindow.ActiveScreen;
				if (screenContent != null)
				{
					var activeScreen = screenContent as IFormedScreenInfo;
					if (activeScreen != null)
					{
						return activeScreen.GetMainNodePath();
					}
				}
			}
			return null;
		}

		/// <summary>
		/// True only when the active screen lists 'ColumnInternalRibbonTabKey' among its required
		/// contextual tabs.
		/// </summary>
		private bool IsHostScreenOpened()
		{
			if (_unityContainer != null)
            {
				var shellApp = _unityContainer.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>();
				if (shellApp != null && shellApp.ActiveWindow != null)
				{
					var screenContent = shellApp.ActiveWindow.ActiveScreen;
					if (screenContent != null && screenContent.RequiredContextualTabs != null && screenContent.RequiredContextualTabs.Contains("ColumnInternalRibbonTabKey"))
					{
						return true;
					}
				}
			}
			return false;
		}

		public bool CanDoDesignSpecs(object parameter)
		{
			return true;
		}

		public void DoDesignSpecs(object parameter)
		{
		}

		public bool CanDoEfficiency(object parameter)
		{
			return true;
		}

		public void DoEfficiency(object parameter)
		{
		}

		public bool CanDoReactions(object parameter)
		{
			return true;
		}

		public void DoReactions(object parameter)
		{
		}

		public bool CanDoConfiguration(object parameter)
		{
			return true;
		}

		public void DoConfiguration(object parameter)
		{
		}

		public bool CanDoColumnInternals(object parameter)
		{
			return IsHostScreenOpened();
		}

		/// <summary>
		/// Creates a new Column Internals option under the current block and opens it. The new ID
		/// is the parent's default_name, fetched through a batch request; if that read throws a
		/// CxsException, nothing is created. InitializeNewNode is invoked with 1 before InsertChild
		/// and with 0 after it, so the insertion happens between the two calls. The new option's
		/// CA_ACTIVE1 entry is set to YES so GoToColumnInternalsActiveNode finds it, and
		/// ColumnInternalsInvoked is published last.
		/// </summary>
		public void CreateNewAndThenNavigate()
		{
			var newOptionId = string.Empty;
			CxsBatchRequestData result = new CxsBatchRequestData();
			var pathOnlyContainBlocks = GetFullPathOnlyContainsBlocks();
			var parentNode = $"{pathOnlyContainBlocks}.Subobjects.Column Internals";

			var cxsCaseProvider = DataProvider;
			result.AddRequests(new string[] { parentNode }, new string[] { null }, new string[] { "default_name" });
			try
			{
				// Failures while refreshing the cache or clearing the CA cache are swallowed; the
				// read that follows decides whether to continue.
				cxsCaseProvider.UpdateDataCache(result);
				cxsCaseProvider.InvokeAction("Top.appModelV8.Custom Actions", "CAClearCache", false, null);
			}
			catch (CxsException)
			{
			}

			try
			{
				newOptionId = (cxsCaseProvider.BatchGet(result)[0] as string);
			}
			catch (CxsException)
			{
				return;
			}

			// A CxsException in any later step ends the sequence quietly, leaving in place
			// whatever steps already ran.
			try
			{
				cxsCaseProvider.InvokeAction(
					"Top.appModelV8.Custom Actions",
					"InitializeNewNode",
					true,
					new object[] { 1 });

				cxsCaseProvider.InvokeAction(
					parentNode,
					"InsertChild",
					false,
					new object[] { newOptionId });

				cxsCaseProvider.InvokeAction(
					"Top.appModelV8.Custom Actions",
					"InitializeNewNode",
					true,
					new object[] { 0 });

				var activeNodeValueFullPath = $"{pathOnlyContainBlocks}.Subobjects.Column Internals.{newOptionId}.Input.CA_ACTIVE1.{newOptionId}";

				// Mark the newly added column internal option as the active one
				cxsCaseProvider.BatchSet(activeNodeValueFullPath, "value", null, "YES");

				// Navigates with only the new ID, whose CA_ACTIVE1 entry was just set to YES.
				GoToColumnInternalsActiveNode(new string[] { newOptionId }, cxsCaseProvider, pathOnlyContainBlocks);
				cxsCaseProvider.UnityContainer.Resolve<IEventAggregator>().GetEvent<ColumnInternalsInvoked>().Publish(new ColumnInternalsInvokedEventArgs());
			}
			catch (CxsException)
			{
			}
		}

		/// <summary>
		/// Listens on the case's Message event while a hydraulic run started by DoColumnInternals
		/// is running. A message of number 1005 and type GeneratedByAposBe whose first data item
		/// parses to 109, 111 or 102 schedules the deferred option creation. Other messages are
		/// ignored, and a missing or unparsable first item gives caller ID 0.
		/// </summary>
		private void Case_Message(object sender, CxsMessageEventArgs e)
		{
			foreach (var message in e.Messages)
			{
				if (message.MessageType == CxsMessageType.GeneratedByAposBe)
				{
					int callerid = 0;
					if (message.MessageData != null && message.MessageData.Count > 0 && message.MessageData[0] != null && int.TryParse(message.MessageData[0].ToString(), out int tempValue))
						callerid = tempValue;

					if (message.Number == 1005)
					{
						switch (callerid)
						{
							//CRM_CLC
							case 109:
							//CRM_MTI2
							case 111:
							//CRM_CONTINUATION
							case 102:
								// Deferred to the UI thread. The flag is cleared before creating
								// the option, so later matching messages queued meanwhile are
								// ignored.
								Dispatcher.BeginInvoke(new Action(() =>
								{
									if (bNeedstoContinueToCreatechild)
									{
										bNeedstoContinueToCreatechild = false;
										var cxsCaseProvider = this.DataProvider;
										CreateNewAndThenNavigate();
										// The handler detaches itself from the case of the
										// provider resolved just before the creation, so it fires
										// at most once per run.
										cxsCaseProvider.Case.Message -= Case_Message;
									}
								}));

								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// With existing options, opens the one marked active. Without any, a new option is created
		/// now unless a hydraulic run must come first: when input is complete, or incomplete with
		/// run-anyway set, and no hydraulic profile exists, a run is started and creation waits for
		/// Case_Message.
		/// </summary>
		public void DoColumnInternals(object parameter)
		{
			var cxsCaseProvider = DataProvider;
			var pathOnlyContainBlocks = GetFullPathOnlyContainsBlocks();

			var parentNode = $"{pathOnlyContainBlocks}.Subobjects.Column Internals";
			var colunInternalOptions = cxsCaseProvider.BatchGet(parentNode, "child_ids").ValueToOptionArray();

			if (colunInternalOptions != null && colunInternalOptions.Count() > 0)
            {
				GoToColumnInternalsActiveNode(colunInternalOptions, cxsCaseProvider, pathOnlyContainBlocks);
				return;
			}
            else
			{
				bNeedstoContinueToCreatechild = false;
				// Reads as: input complete, or input incomplete with run-anyway set; any other
				// combination skips the run and creates the option straight away.
				if ((HelperFuncs.GetRunAnyWayValue() == 1 && HelperFuncs.IsInputNotComplete() == 1) || HelperFuncs.IsInputNotComplete() == 0)
				{
					if (!BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts.SimulatorCADataProvider.IsHydraulicProfilePresent(pathOnlyContainBlocks, cxsCaseProvider))
					{
						// Subscribed before the run starts so that its completion message cannot
						// be missed; if the run does not start, the handler is removed and
						// creation goes ahead now.
						cxsCaseProvider.Case.Message += Case_Message;
						bool bIsRunningStarted = BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts.SimulatorCADataProvider.RunWithHydraulicFlagOn(pathOnlyContainBlocks, cxsCaseProvider);
						if (bIsRunningStarted == true)
						{
							bNeedstoContinueToCreatechild = true;
							return;
						}
						else
							cxsCaseProvider.Case.Message -= Case_Message;
					}
				}
				CreateNewAndThenNavigate();
			}
		}

		/// <summary>
		/// Picks the first option whose CA_ACTIVE1 entry, read through BatchGet, equals YES
		/// ignoring case, and navigates to that option's Sections node below the block chain.
		/// </summary>
		private void GoToColumnInternalsActiveNode (string[] optionIDs, CxsDataProvider cxsDataProvider, string pathOnlyContainsBlocks)
        {
			var activeOptionPath = string.Empty;
			var activeOptionID = string.Empty;
			var nodeValueFullPath = string.Empty;
			var isActive = string.Empty;
			foreach (var item in optionIDs)
			{
				nodeValueFullPath = $"{pathOnlyContainsBlocks}.Subobjects.Column Internals.{item}.Input.CA_ACTIVE1.{item}";
				isActive = cxsDataProvider.BatchGet(nodeValueFullPath, "value").ValueToString();

				if (String.Equals(isActive, "YES", StringComparison.InvariantCultureIgnoreCase))
				{
					activeOptionID = item;
					break;
				}
			}

			var fullPath = $"Column Internals.{activeOptionID}";

			OldWayGoToNode($"{fullPath}.Sections");
		}

		/// <summary>
		/// Publishes a NavigateToEvent in the simulation navigation group for the given path.
		/// </summary>
		private void GoToNode(string path, string tabName = null, bool useNewTab = false)
		{
			_unityContainer.Resolve<IEventAggregator>().GetEvent<NavigateToEvent>().Publish(
							new NavigateToEventArgs() { Group = NavigationGroupKeys.SimulationGroup, Path = path, UseNewTab = useNewTab });
		}

		/// <summary>
		/// Rebuilds the active screen's block chain and appends the relative path: block IDs B1 and
		/// B2 with path 'Convergence' give 'Blocks.B1.Blocks.B2.Convergence', and with no block IDs
		/// the result is 'Blocks.Convergence'. Navigation always asks for a new tab.
		/// </summary>
		private void OldWayGoToNode(string path)
        {
			var allblocks = GetAllBlockID();
			string newpath = ("Blocks");
			for (int i = 0; i < allblocks.Count; i++)
			{
				string blockitem = allblocks[i];
				if (i != allblocks.Count - 1)
				{
					newpath = newpath + "." + blockitem + ".Blocks";
				}
				else
				{
					newpath = newpath + "." + blockitem;
				}
			}
			GoToNode(string.Format("{0}.{1}", newpath, path), null, true);
		}

		public bool CanDoColumnDynamics(object parameter)
		{
			return true;
		}

		public void DoColumnDynamics(object parameter)
		{
		}

		public bool CanDoColumnTargeting(object parameter)
		{
			return true;
		}

		public void DoColumnTargeting(object parameter)
		{
		}

		public bool CanDoNQCurves(object parameter)
		{
			return true;
		}

		public void DoNQCurves(object parameter)
		{
		}

		public bool CanDoTraySectionDiagram(object parameter)
		{
			return true;
		}

		public void DoTraySectionDiagram(object parameter)
		{
		}

		public bool CanDoStabilityDiagram(object parameter)
		{
			return true;
		}

		public void DoStabilityDiagram(object parameter)
		{
		}

		public bool CanDoResults(object parameter)
		{
			return true;
		}

		public void DoResults(object parameter)
		{
		}

		public bool CanDoProfiles(object parameter)
		{
			return true;
		}

		public void DoProfiles(object parameter)
		{
		}

		public bool CanDoStreamResults(object parameter)
		{
			return true;
		}

		public void DoStreamResults(object parameter)
		{
		}

		/// <summary>
		/// Enabled only on the host screen and when IsHydraulicPlotsCanBeUsed holds. On failure the
		/// flags left by the getter are checked in the getter's own order, so the first failing
		/// step picks the tooltip; if the getter stopped before writing any flag, for example while
		/// the solver runs, the tip follows flags from an earlier evaluation.
		/// </summary>
		public bool CanDoHydraulicPlots(object parameter)
		{
			if (!IsHostScreenOpened())
            {
				return false;
            }

			var flag = IsHydraulicPlotsCanBeUsed;
			
			if (flag)
			{
				buttonHydraulicPlots.ToolTip = _xamRibbonScreenTip_True_HydraulicPlots;
				return flag;
			}

			if (!_isCurrentBlockRadfrac)
			{
				buttonHydraulicPlots.ToolTip = _xamRibbonScreenTip_CurrentBlockNotRadfrac_HydraulicPlots;
				return flag;
			}
			if (_isNoOptions)
			{
				buttonHydraulicPlots.ToolTip = _xamRibbonScreenTip_NoOptions_HydraulicPlots;
				return flag;
			}
			if (_isNoSections)
			{
				buttonHydraulicPlots.ToolTip = _xamRibbonScreenTip_NoSections_HydraulicPlots;
				return flag;
			}
			if (_isInputIncomplete)
			{
				buttonHydraulicPlots.ToolTip = _xamRibbonScreenTip_InputIncomplete_HydraulicPlots;
				return flag;
			}
			// Reached only when every earlier flag passed; if results are also available, the
			// tooltip is left unchanged.
			if (!_isResultsAvailable)
			{
				buttonHydraulicPlots.ToolTip = _xamRibbonScreenTip_NoResults_HydraulicPlots;
			}
			return flag;
		}

		/// <summary>
		/// Get active option's ID in each of Column Internals subobject parent node.
		/// </summary>
		/// <param name="cxsCase"></param>
		/// <param name="pathOnlyContainBlocks"></param>
		/// <param name="activeOptionIDRef"></param>
		/// <returns></returns>
		private string GetActiveOptionModeFullPath(CxsCase cxsCase, string pathOnlyContainBlocks, ref string activeOptionIDRef)
		{
			// Scans the block's Column Internals children and takes the first whose CA_ACTIVE1
			// node, fetched through the HappNode custom action, has a first item valued YES. The
			// getters use the returned '{block}.Input.CA_SIZING.{id}' path only as a non-empty
			// signal; the ID reaches them through the ref argument.
			if (!string.IsNullOrEmpty(pathOnlyContainBlocks))
			{
				var sParentNode = $"{pathOnlyContainBlocks}.Subobjects.Column Internals";
				var caOptions = cxsCase.BatchGet(sParentNode, "child_ids").ValueToOptionArray();
				if (caOptions == null || caOptions.Length == 0)
				{
					return string.Empty;
				}

				var activeOptionPath = string.Empty;
				var activeOptionID = string.Empty;
				var nodeValueFullPath = string.Empty;
				var isActive = "null";
				foreach (var item in caOptions)
				{
					nodeValueFullPath = $"{pathOnlyContainBlocks}.Subobjects.Column Internals.{item}.Input.CA_ACTIVE1.{item}";
					var happTree = cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { nodeValueFullPath }) as IHNode;
					if (happTree != null)
					{
						isActive = happTree[0].Value as string;
						if (string.Equals(isActive, "YES", StringComparison.InvariantCultureIgnoreCase))
						{
							activeOptionID = item;
							break;
						}
					}
				}

				// Reached even when no option is YES; the ref ID is then empty, but the returned
				// path is not.
				var modePath = $"Input.CA_SIZING.{activeOptionID}";
				activeOptionIDRef = activeOptionID;
				return $"{pathOnlyContainBlocks}.{modePath}";
			}
			return string.Empty;
		}

		/// <summary>
		/// Runs the same active-option scan but returns '{block}.Subobjects.Column Internals.{id}'.
		/// Returns null while the solver runs or when there are no options, and empty when the
		/// block path is empty.
		/// </summary>
		private string GetActiveOptionFullPath(CxsCase cxsCase)
		{
			if (MmgSor.SolverThreadIsActive())
			{
				return null;
			}

			var pathOnlyContainBlocks = GetFullPathOnlyContainsBlocks();
			if (!string.IsNullOrEmpty(pathOnlyContainBlocks))
			{
				var sParentNode = $"{pathOnlyContainBlocks}.Subobjects.Column Internals";
				var caOptions = cxsCase.BatchGet(sParentNode, "child_ids").ValueToOptionArray();
				if (caOptions == null || caOptions.Length == 0)
				{
					return null;
				}

				var activeOptionID = string.Empty;
				var nodeValueFullPath = string.Empty;
				var isActive = "null";
				foreach (var item in caOptions)
				{
					nodeValueFullPath = $"{pathOnlyContainBlocks}.Subobjects.Column Internals.{item}.Input.CA_ACTIVE1.{item}";
					var happTree = cxsCase.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { nodeValueFullPath }) as IHNode;
					if (happTree != null)
					{
						isActive = happTree[0].Value as string;
						if (string.Equals(isActive, "YES", StringComparison.InvariantCultureIgnoreCase))
						{
							activeOptionID = item;
							break;
						}
					}
				}

				var modePath = $"Subobjects.Column Internals.{activeOptionID}";
				return $"{pathOnlyContainBlocks}.{modePath}";
			}
			return string.Empty;
		}

		/// <summary>
		/// Display Hydraulic Plots screen.
		/// </summary>
		/// <param name="parameter"></param>
		public void DoHydraulicPlots(object parameter)
		{
			_unityContainer.Resolve<BelneLia.Visualisation.CommonShell.IShellMainWindow>();
			var app = _unityContainer.Resolve<ITormedorApplication>();
			// A null or empty path means the solver is busy or there is no option, and nothing is
			// shown.
			var activeOptionFullPath = GetActiveOptionFullPath(app.ActiveDocument.Case);
			if (string.IsNullOrEmpty(activeOptionFullPath))
			{
				return;
			}

			var suggestedScreenName = GetSuggestedScreenName(activeOptionFullPath);
			var options = new ShowScreenOptions();
			options.ReuseExisting = ShowScreenReuseOptions.SwitchToExisting;

			var columnInternalPresenter = _unityContainer.Resolve<IColumnAnalysisPresenter>();
			// Passes the root container, the option path and the title from GetSuggestedScreenName
			// to the presenter.
			columnInternalPresenter.ShowHydraulicPlotsScreen(_unityContainer, activeOptionFullPath, suggestedScreenName, null);
		}

		/// <summary>
		/// Mirrors CanDoHydraulicPlots, reading the flags IsReportsCanBeUsed has just written and
		/// choosing the Reports tooltips.
		/// </summary>
		public bool CanDoReports(object parameter)
		{
			if (!IsHostScreenOpened())
            {
				return false;
            }

			var flag = IsReportsCanBeUsed;
			if (flag)
			{
				buttonReports.ToolTip = _xamRibbonScreenTip_True_Reports;
				return flag;
			}

			if (!_isCurrentBlockRadfrac)
			{
				buttonReports.ToolTip = _xamRibbonScreenTip_CurrentBlockNotRadfrac_Reports;
				return flag;
			}
			if (_isNoOptions)
			{
				buttonReports.ToolTip = _xamRibbonScreenTip_NoOptions_Reports;
				return flag;
			}
			if (_isNoSections)
			{
				buttonReports.ToolTip = _xamRibbonScreenTip_NoSections_Reports;
				return flag;
			}
			if (_isInputIncomplete)
			{
				buttonReports.ToolTip = _xamRibbonScreenTip_InputIncomplete_Reports;
				return flag;
			}
			if (!_isResultsAvailable)
			{
				buttonReports.ToolTip = _xamRibbonScreenTip_ResultsNotAvailable_Reports;
			}
			return flag;
		}

		public void DoReports(object parameter)
		{
			// Labels are the last dotted segments: 'Top.appModelV8.Blocks.B1' gives B1 and
			// '…Column Internals.OPT1' gives OPT1. The header is filled only when the host is the
			// TormedorSim application type; otherwise it stays empty.
			var blockName = GetFullPathOnlyContainsBlocks();
			var activeOptionPath = GetActiveOptionFullPath(_unityContainer.Resolve<ITormedorApplication>().ActiveDocument.Case);
			string blockLabel = "";
			string caOptionLabel = "";
			try
			{
				blockLabel = blockName.Substring(blockName.LastIndexOf(".") + 1);
				caOptionLabel = activeOptionPath.Substring(activeOptionPath.LastIndexOf(".") + 1);
			}
			catch (ArgumentOutOfRangeException)
			{
			}

			String header = "";
			String subheader2 = "";

			var iHostInfo = _unityContainer.Resolve<IHostApplicationInfo>();
			if (iHostInfo != null)
			{
				if (iHostInfo.HostApplicationType == ApplicationType.TormedorSim)
				{
					header = "Hydraulic Analysis Report - " + blockLabel + " : " + caOptionLabel;
					subheader2 = "Simulation case: " + iHostInfo.CurrentDocumentPath;
				}
			}


			// The dialog receives the per-option report flags from GetOptionReportEnabledInfo and
			// is shown modally, owned by the shell main window.
			ReportDialog rd = new ReportDialog(_unityContainer, blockName, activeOptionPath, GetOptionReportEnabledInfo());
			rd.DefaultHeader = header;
			rd.SubHeader1 = "Generated by LanroVex " + SystemEnvironment.ExternalVersionString;
			rd.SubHeader2 = subheader2;

			var iCAHelp = _unityContainer.Resolve<ICAHelp>();
			iCAHelp.SetHelpFile(rd, "Radfrac");
			iCAHelp.SetHelpId(rd, 1500);

			rd.Owner = _unityContainer.Resolve<IShellMainWindow>() as Window;
			rd.ShowDialog();
		}

		public void DoExportToVendor(object parameter)
		{
			// Resolves ColumnAnalyzerModel from the root container and exports for the block path
			// cut at its last block ID.
			IColumnAnalyzerModel bs = _unityContainer.Resolve<ColumnAnalyzerModel>();
			bs.Export(GetFullPathOnlyContainsBlocks(), "Radfrac", 1501, 1502);
		}

		/// <summary>
		/// Unlike the other two CanDo methods, this one does not test IsHostScreenOpened first, and
		/// on success it also sets IsEnabled to true directly.
		/// </summary>
		public bool CanDoExportToVendor(object parameter)
		{
			var flag = IsExportCanbeUsed;
			if (flag)
			{
				buttonExportToVendor.ToolTip = _xamRibbonScreenTip_True_Export;
				buttonExportToVendor.IsEnabled = true;
				return flag;
			}

			if (!_isCurrentBlockRadfrac)
			{
				buttonExportToVendor.ToolTip = _xamRibbonScreenTip_CurrentBlockNotRadfrac_Export;
				return flag;
			}
			if (_isNoOptions)
			{
				buttonExportToVendor.ToolTip = _xamRibbonScreenTip_NoOptions_Export;
				return flag;
			}
			if (_isNoSections)
			{
				buttonExportToVendor.ToolTip = _xamRibbonScreenTip_NoSections_Export;
				return flag;
			}
			if (_isInputIncomplete)
			{
				buttonExportToVendor.ToolTip = _xamRibbonScreenTip_InputIncomplete_Export;
				return flag;
			}
			if (!_isResultsAvailable)
			{
				buttonExportToVendor.ToolTip = _xamRibbonScreenTip_NoHydraulicProfiles_Export;
			}
			return flag;
		}

		public bool CanDoRateBasedSetup(object parameter)
		{
			return true;
		}

		public void DoRateBasedSetup(object parameter)
		{
		}

		public bool CanDoTransportCorrelations(object parameter)
		{
			return true;
		}

		public void DoTransportCorrelations(object parameter)
		{
		}

		public bool CanDoColummnRating(object parameter)
		{
			return true;
		}

		public void DoColummnRating(object parameter)
		{
		}

		public bool CanDoSpecifications(object parameter)
		{
			return IsHostScreenOpened();
		}

		public void DoSpecifications(object parameter)
		{
			OldWayGoToNode("Specifications.Specification Summary");
		}

		public bool CanDoConvergence(object parameter)
		{
			return IsHostScreenOpened();
		}

		public void DoConvergence(object parameter)
		{
			OldWayGoToNode("Convergence");
		}

		/// <summary>
		/// Creating watch for changed values monitor in cxs
		/// </summary>
		/// <param name="activeOptionFullPath">Full path of active option in cxs</param>
		private void UpdateStatusWatch(string activeOptionFullPath)
		{
			// The block path is three ParentPath steps up from the option path. The old watch is
			// torn down only when a previous path exists and both the option path and this block
			// path differ, so switching options inside the same block keeps the existing watch and
			// its UpdateDisplayEvent subscription.
			var cablockPath = CxsPath.ParentPath(CxsPath.ParentPath(CxsPath.ParentPath(activeOptionFullPath)));

			// need to reset watch if the option or cablock has changed
			if (_activeOptionPath != null && _activeOptionPath != activeOptionFullPath && _cablockPath != cablockPath && _columnCAWatch != null)
			{
				// Remove the values changed event from watch.
				_columnCAWatch.ValuesChanged -= _columnCAWatch_ValuesChanged;
				_columnCAWatch.Unload();
				_columnCAWatch = null;

				_currentProvider = null;
				if (_updateEvent != null)
				{
					_unityContainer.Resolve<IEventAggregator>().GetEvent<UpdateDisplayEvent>().Unsubscribe(_updateEvent);
					_updateEvent = null;
				}
			}

			_activeOptionPath = activeOptionFullPath;
			_cablockPath = cablockPath;
			// A new watch is built from the root container's provider, not the screen's, and one
			// UpdateDisplayEvent subscription is kept alongside it so that display updates refresh
			// that provider's cache.
			if (_columnCAWatch == null)
			{
				_currentProvider = _unityContainer.Resolve<CxsDataProvider>();

				_columnCAWatch = _currentProvider.CreateWatch();
				_columnCAWatch.AddWatch(_cablockPath, "status_code");
				_columnCAWatch.ValuesChanged += _columnCAWatch_ValuesChanged;

				_updateEvent = _unityContainer.Resolve<IEventAggregator>().GetEvent<UpdateDisplayEvent>().Subscribe(OnUpdateDisplayEvent);
			}
		}

		/// <summary>
		/// The provider that created the current watch; OnUpdateDisplayEvent refreshes it, and it
		/// is cleared when the watch is torn down.
		/// </summary>
		private CxsDataProvider _currentProvider;
		/// <summary>
		/// Token for the UpdateDisplayEvent subscription, needed to unsubscribe when the watch is
		/// replaced.
		/// </summary>
		private SubscriptionToken _updateEvent;
		/// <summary>
		/// Path three levels above the last option path; it is where the watch reads status_code
		/// and where IsExportCanbeUsed looks for HYD_TL results.
		/// </summary>
		private string _cablockPath;

		/// <summary>
		/// Refreshes the data cache of the provider that owns the watch on each display update, and
		/// does nothing when no watch has been built.
		/// </summary>
		private void OnUpdateDisplayEvent(UpdateDisplayEventArgs arg)
		{
			if (_currentProvider != null)
			{
				_currentProvider.UpdateDataCache();
			}
		}


		/// <summary>
		/// Builds the plots screen title from an option path. For
		/// 'Top.appModelV8.Blocks.B1.Subobjects.Column Internals.OPT1' the block path is
		/// 'Top.appModelV8.Blocks.B1' and the option ID is OPT1; the block label comes from the
		/// HappNode item at itmAttrACCLabel, giving '{label} {Column Internals text} OPT1 -
		/// {Hydraulic Plots text}'. A path without 'Subobjects.Column Internals' gets the plain
		/// resource text.
		/// </summary>
		private string GetSuggestedScreenName(string sConfigOption)
		{
			string suggestedScreenName = Properties.Resources.ColumnAnslysis_ColumnInternals;

			var index = sConfigOption.IndexOf("Subobjects.Column Internals");
			if (index == -1)
			{
				return suggestedScreenName;
			}

			// Subtracting 1 drops the dot in front of 'Subobjects'.
			string blockName = sConfigOption.Substring(0, index - 1);

			string configIdIndex = "Column Internals";
			//OPTIONS-1.Subobjects.Sections.STAGE-199
			int index1 = sConfigOption.IndexOf(configIdIndex) + configIdIndex.Length + 1;
			string[] configIdWithOptionId = sConfigOption.Substring(index1).Split('.');

			String configOptionId = String.Empty;
			if (configIdWithOptionId.Count() > 0)
            {
				configOptionId = configIdWithOptionId[0];
			}
			//As we just want to last block's label, we can use getblocklabel instead.
			string blockLabel = string.Empty;
			ITormedorApplication tormedorApplication = _unityContainer.Resolve<ITormedorApplication>();
			if (tormedorApplication != null && tormedorApplication.ActiveDocument != null && tormedorApplication.ActiveDocument.Case != null)
			{
				var happTree = tormedorApplication.ActiveDocument.Case.InvokeAction("Top.appModelV8.Custom Actions", "HappNode", new object[] { blockName }) as IHNode;
				blockLabel = happTree[(int)ItemNo.itmAttrACCLabel].Value as string;
			}
			suggestedScreenName = $@"{blockLabel} {Properties.Resources.ColumnAnslysis_ColumnInternals} {configOptionId} - {Properties.Resources.ColumnAnslysis_HydraulicPlots}";
			return suggestedScreenName;
		}
		#endregion
	}
}
