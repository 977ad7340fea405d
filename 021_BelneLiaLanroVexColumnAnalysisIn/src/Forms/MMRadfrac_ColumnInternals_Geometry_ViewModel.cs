/*
 * View model for a column-internals geometry tab. It registers named property declarations and
 * exposes read-only wrappers that read them back through GetValue. On first access to Diagram it
 * takes the tray diagram from the attached view, hooks its drag event and builds the diagram's
 * Copy, Paste and Clear context menu, which move single variable values through the clipboard.
 * IsTrayRating combines section parameters with the stored run mode to decide when UpdateCAValues
 * redraws the diagram. Paste handlers share state: each CanExecute parses and caches the clipboard
 * value, and the matching Executed handler writes that cached value into the variable.
 */
#define WRITECODE
#define GENERATEPARTIALPROXYCLASS
#define GENERATEPARTIALVIEW
#define GENERATEVIEWBINDING

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
using BelneLia.Visualisation.CommonShell;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls.Properties;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Points the base class's ResourceManager at the integration project's resource set, so
		/// resource lookups made through this view model use that set.
		/// </summary>
		public MMRadfrac_ColumnInternals_Geometry_ViewModel()
		{
			this.ResourceManager = BelneLia.LanroVex.ColumnAnalysisIntegration.Properties.Resources.ResourceManager;
		}

		#region Class Properties

		#region Dependency Properties

		#region SectionName_var1 - The property binding.

		/// <summary>
		/// Every declaration in this region follows one pattern: a static declaration is registered
		/// against this view model type under a string equal to its wrapper property's name, and
		/// the wrapper below it only reads the current value back through GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration SectionName_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("SectionName_var1");
		/// <summary>
		/// There is no setter, so the value is supplied through the base class's property storage
		/// and this wrapper only reads it.
		/// </summary>
		public object SectionName_var1
		{
			get { return GetValue(SectionName_var1_Property); }
		}
		#endregion SectionName_var1 - The property binding.

		#region StartStage_var1 - The property binding.

		public static readonly CxvPropertyDeclaration StartStage_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("StartStage_var1");
		public object StartStage_var1
		{
			get { return GetValue(StartStage_var1_Property); }
		}
		#endregion StartStage_var1 - The property binding.

		#region EndStage_var1 - The property binding.

		public static readonly CxvPropertyDeclaration EndStage_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("EndStage_var1");
		public object EndStage_var1
		{
			get { return GetValue(EndStage_var1_Property); }
		}
		#endregion EndStage_var1 - The property binding.

		#region DiagramUnitsVisibile - The property binding.

		/// <summary>
		/// The name is used exactly as spelled in both the registration string and the wrapper, so
		/// renaming one means renaming the other to keep them equal.
		/// </summary>
		public static readonly CxvPropertyDeclaration DiagramUnitsVisibile_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("DiagramUnitsVisibile");
		public object DiagramUnitsVisibile
		{
			get { return GetValue(DiagramUnitsVisibile_Property); }
		}
		#endregion DiagramUnitsVisibile - The property binding.

		#region MMOptionGroup_SectionType_MultiMap - The property binding.

		public static readonly CxvPropertyDeclaration MMOptionGroup_SectionType_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMOptionGroup_SectionType_MultiMap");
		public object MMOptionGroup_SectionType_MultiMap
		{
			get { return GetValue(MMOptionGroup_SectionType_MultiMap_Property); }
		}
		#endregion MMOptionGroup_SectionType_MultiMap - The property binding.

		#region OptionStatus_MultipMap - The property binding.

		public static readonly CxvPropertyDeclaration OptionStatus_MultipMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("OptionStatus_MultipMap");
		public object OptionStatus_MultipMap
		{
			get { return GetValue(OptionStatus_MultipMap_Property); }
		}
		#endregion OptionStatus_MultipMap - The property binding.

		#region modeOptionsGroup_MultiMap - The property binding.

		public static readonly CxvPropertyDeclaration modeOptionsGroup_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("modeOptionsGroup_MultiMap");
		public object modeOptionsGroup_MultiMap
		{
			get { return GetValue(modeOptionsGroup_MultiMap_Property); }
		}
		#endregion modeOptionsGroup_MultiMap - The property binding.

		#region MMExpander_Tray_var1 - The property binding.

		public static readonly CxvPropertyDeclaration MMExpander_Tray_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMExpander_Tray_var1");
		public object MMExpander_Tray_var1
		{
			get { return GetValue(MMExpander_Tray_var1_Property); }
		}
		#endregion MMExpander_Tray_var1 - The property binding.

		#region MMGroupBox_TrayRating_var1 - The property binding.

		public static readonly CxvPropertyDeclaration MMGroupBox_TrayRating_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMGroupBox_TrayRating_var1");
		public object MMGroupBox_TrayRating_var1
		{
			get { return GetValue(MMGroupBox_TrayRating_var1_Property); }
		}
		#endregion MMGroupBox_TrayRating_var1 - The property binding.

		#region NormalTrayVisibility - The property binding.

		public static readonly CxvPropertyDeclaration NormalTrayVisibility_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NormalTrayVisibility");
		public object NormalTrayVisibility
		{
			get { return GetValue(NormalTrayVisibility_Property); }
		}
		#endregion NormalTrayVisibility - The property binding.

		#region TrayType_var1 - The property binding.

		public static readonly CxvPropertyDeclaration TrayType_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("TrayType_var1");
		public object TrayType_var1
		{
			get { return GetValue(TrayType_var1_Property); }
		}
		#endregion TrayType_var1 - The property binding.

		#region DowncomerArrange - The property binding.

		public static readonly CxvPropertyDeclaration DowncomerArrange_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("DowncomerArrange");
		public object DowncomerArrange
		{
			get { return GetValue(DowncomerArrange_Property); }
		}
		#endregion DowncomerArrange - The property binding.

		#region TraySpacing_var1 - The property binding.

		public static readonly CxvPropertyDeclaration TraySpacing_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("TraySpacing_var1");
		public object TraySpacing_var1
		{
			get { return GetValue(TraySpacing_var1_Property); }
		}
		#endregion TraySpacing_var1 - The property binding.

		#region TraySpacingRating_var1 - The property binding.

		public static readonly CxvPropertyDeclaration TraySpacingRating_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("TraySpacingRating_var1");
		public object TraySpacingRating_var1
		{
			get { return GetValue(TraySpacingRating_var1_Property); }
		}
		#endregion TraySpacingRating_var1 - The property binding.

		#region NumOfPasses_var1 - The property binding.

		public static readonly CxvPropertyDeclaration NumOfPasses_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumOfPasses_var1");
		public object NumOfPasses_var1
		{
			get { return GetValue(NumOfPasses_var1_Property); }
		}
		#endregion NumOfPasses_var1 - The property binding.

		#region NumOfDowncomers_var1 - The property binding.

		public static readonly CxvPropertyDeclaration NumOfDowncomers_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumOfDowncomers_var1");
		public object NumOfDowncomers_var1
		{
			get { return GetValue(NumOfDowncomers_var1_Property); }
		}
		#endregion NumOfDowncomers_var1 - The property binding.

		#region LiqFlowOpt_var1 - The property binding.

		public static readonly CxvPropertyDeclaration LiqFlowOpt_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("LiqFlowOpt_var1");
		public object LiqFlowOpt_var1
		{
			get { return GetValue(LiqFlowOpt_var1_Property); }
		}
		#endregion LiqFlowOpt_var1 - The property binding.

		#region VapFlowOpt_var1 - The property binding.

		public static readonly CxvPropertyDeclaration VapFlowOpt_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("VapFlowOpt_var1");
		public object VapFlowOpt_var1
		{
			get { return GetValue(VapFlowOpt_var1_Property); }
		}
		#endregion VapFlowOpt_var1 - The property binding.

		#region ActiveAreaUnderDC_var1 - The property binding.

		public static readonly CxvPropertyDeclaration ActiveAreaUnderDC_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("ActiveAreaUnderDC_var1");
		public object ActiveAreaUnderDC_var1
		{
			get { return GetValue(ActiveAreaUnderDC_var1_Property); }
		}
		#endregion ActiveAreaUnderDC_var1 - The property binding.

		#region DeckThickness_var1 - The property binding.

		public static readonly CxvPropertyDeclaration DeckThickness_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("DeckThickness_var1");
		public object DeckThickness_var1
		{
			get { return GetValue(DeckThickness_var1_Property); }
		}
		#endregion DeckThickness_var1 - The property binding.

		#region DeckThickness_var2 - The property binding.

		public static readonly CxvPropertyDeclaration DeckThickness_var2_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("DeckThickness_var2");
		public object DeckThickness_var2
		{
			get { return GetValue(DeckThickness_var2_Property); }
		}
		#endregion DeckThickness_var2 - The property binding.

		#region ActiveArea_var1 - The property binding.

		public static readonly CxvPropertyDeclaration ActiveArea_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("ActiveArea_var1");
		public object ActiveArea_var1
		{
			get { return GetValue(ActiveArea_var1_Property); }
		}
		#endregion ActiveArea_var1 - The property binding.

		#region NumberOfHoles_var1 - The property binding.

		public static readonly CxvPropertyDeclaration NumberOfHoles_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumberOfHoles_var1");
		public object NumberOfHoles_var1
		{
			get { return GetValue(NumberOfHoles_var1_Property); }
		}
		#endregion NumberOfHoles_var1 - The property binding.

		#region NumOfCapsPerArea_var1 - The property binding.

		public static readonly CxvPropertyDeclaration NumOfCapsPerArea_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumOfCapsPerArea_var1");
		public object NumOfCapsPerArea_var1
		{
			get { return GetValue(NumOfCapsPerArea_var1_Property); }
		}
		#endregion NumOfCapsPerArea_var1 - The property binding.

		#region NumOfCaps_var1 - The property binding.

		public static readonly CxvPropertyDeclaration NumOfCaps_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumOfCaps_var1");
		public object NumOfCaps_var1
		{
			get { return GetValue(NumOfCaps_var1_Property); }
		}
		#endregion NumOfCaps_var1 - The property binding.

		#region NumOfValvesPerArea_var1 - The property binding.

		public static readonly CxvPropertyDeclaration NumOfValvesPerArea_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumOfValvesPerArea_var1");
		public object NumOfValvesPerArea_var1
		{
			get { return GetValue(NumOfValvesPerArea_var1_Property); }
		}
		#endregion NumOfValvesPerArea_var1 - The property binding.

		#region NumOfValves_var1 - The property binding.

		public static readonly CxvPropertyDeclaration NumOfValves_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumOfValves_var1");
		public object NumOfValves_var1
		{
			get { return GetValue(NumOfValves_var1_Property); }
		}
		#endregion NumOfValves_var1 - The property binding.

		#region ogrHolesoption_MultiMap - The property binding.

		public static readonly CxvPropertyDeclaration ogrHolesoption_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("ogrHolesoption_MultiMap");
		public object ogrHolesoption_MultiMap
		{
			get { return GetValue(ogrHolesoption_MultiMap_Property); }
		}
		#endregion ogrHolesoption_MultiMap - The property binding.

		#region ogrCapsoption_MultiMap - The property binding.

		public static readonly CxvPropertyDeclaration ogrCapsoption_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("ogrCapsoption_MultiMap");
		public object ogrCapsoption_MultiMap
		{
			get { return GetValue(ogrCapsoption_MultiMap_Property); }
		}
		#endregion ogrCapsoption_MultiMap - The property binding.

		#region ogrValvesoption_MultiMap - The property binding.

		public static readonly CxvPropertyDeclaration ogrValvesoption_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("ogrValvesoption_MultiMap");
		public object ogrValvesoption_MultiMap
		{
			get { return GetValue(ogrValvesoption_MultiMap_Property); }
		}
		#endregion ogrValvesoption_MultiMap - The property binding.

		#region WeirOptionGroup_MultiMap - The property binding.

		public static readonly CxvPropertyDeclaration WeirOptionGroup_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("WeirOptionGroup_MultiMap");
		public object WeirOptionGroup_MultiMap
		{
			get { return GetValue(WeirOptionGroup_MultiMap_Property); }
		}
		#endregion WeirOptionGroup_MultiMap - The property binding.

		#region DowncomersBased_var1 - The property binding.

		public static readonly CxvPropertyDeclaration DowncomersBased_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("DowncomersBased_var1");
		public object DowncomersBased_var1
		{
			get { return GetValue(DowncomersBased_var1_Property); }
		}
		#endregion DowncomersBased_var1 - The property binding.

		#endregion Dependency Properties
		#endregion Class Properties
		#region Events Handling
		/// <summary>
		/// Guard flag set while units are being changed.
		/// </summary>
		private bool _isUpdatingUnits = false;
		/// <summary>
		/// Block identifier, filled on first use by IsTrayRating and then reused for later calls.
		/// </summary>
		private string _blockId;
		/// <summary>
		/// True only while UpdateCAValues is pushing run-mode and default values, so code reacting
		/// to property changes can tell those writes apart from user edits.
		/// </summary>
		private bool _isUpdatingDefaultValues = false;
		/// <summary>
		/// Returns true when the current section is calculated in rating or inter-sizing mode and
		/// its stored run mode is TRAY; every other combination returns false.
		/// </summary>
		private bool IsTrayRating()
		{
			// The block id is looked up once and cached, so later calls skip GetLastBlockID unless
			// the cached value is null or empty.
			if (string.IsNullOrEmpty(_blockId))
			{
				_blockId = GetLastBlockID();
			}

			int l_calType;
			string l_calSubType;
			// Resolves the section's option and id parameters as strings; the same two names
			// appear as placeholders in the data path read a few lines below.
			string section = CxsConverter.ValueToString(ResolveParameter("option_id"));
			string sectionID = CxsConverter.ValueToString(ResolveParameter("id"));
			// Asks for the section's calculation type and subtype under the CA-SIZING key; only
			// the subtype string is compared below.
			HelperFuncs.GetColAnalysisSectionParams(_blockId, section, sectionID, "CA-SIZING", out l_calSubType, out l_calType);
			// Reads the value attribute of the section's internal-data node, passing the diagram
			// watch so the read is made through that watch.
			string runmode = CxsConverter.ValueToString(ExpandDataPathAndGet(@"@main.Input.CA_INTERNAL.@option_id.@id", "value", null, _diaWatch));

			// Example: subtype RATING with run mode TRAY returns true, while RATING with any other
			// run mode, or subtype SIZING with TRAY, falls through to false. Both string
			// comparisons are exact, so case must match.
			if ((l_calSubType == "RATING" || l_calSubType == "INTER-SIZING") && runmode == "TRAY")
			{
				return true;
			}

			return false;
		}
		/// <summary>
		/// Refreshes the run mode and default values from the simulator data provider, then redraws
		/// the tray diagram when the section is in tray rating mode.
		/// </summary>
		private void UpdateCAValues()
		{
			// The flag brackets the two provider calls and is cleared before IsTrayRating and
			// UpdateDiagram run, so the redraw is not treated as part of the default-value update.
			_isUpdatingDefaultValues = true;
			// Run mode is updated before defaults are refreshed; the false argument is passed
			// through to the provider as given.
			SimulatorCADataProvider.UpdateRunModeValue(this, false);
			SimulatorCADataProvider.UpdateDefaultValues(this);
			_isUpdatingDefaultValues = false;

			// The redraw only happens for rating or inter-sizing sections in TRAY mode, as decided
			// by IsTrayRating.
			if (IsTrayRating())
			{
				UpdateDiagram();
			}
		}

		#region DiagramUnitsList

		/// <summary>
		/// Cache for the unit names offered for the diagram; filled on first read of
		/// DiagramUnitsList.
		/// </summary>
		private ICollection<string> _diagramUnitsList;

		public ICollection<string> DiagramUnitsList
		{
			// Reads the uom_options attribute of the section's tray-spacing node once and caches
			// it. If the conversion yields null, the null-coalescing assignment leaves the cache
			// empty and the next read fetches again.
			get { return _diagramUnitsList ?? (_diagramUnitsList = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(@"@main.Input.CA_TRAY_SPC.@option_id.@id", "uom_options"))); }
		}

		#endregion DiagramUnitsList

		#region Diagram

		/// <summary>
		/// Tray diagram control taken from the view; stays null until the view is attached and is
		/// the expected view type.
		/// </summary>
		private TrayDiagram _diagram;

		public TrayDiagram Diagram
		{
			// Lazily binds to the view's tray diagram. If View is not yet an
			// MMRadfrac_ColumnInternals_Geometry, null is returned and the lookup is retried on
			// the next access.
			get
			{
				if (_diagram == null)
				{
					var view = View as MMRadfrac_ColumnInternals_Geometry;
					if (view != null)
					{
						// Because the field is set before the event hookup, the drag handler and
						// context menu are attached only once per view model, however often
						// Diagram is read afterwards.
						_diagram = view.trayDiagram1;
						_diagram.DataDragStarting += _diagram_DataDragStarting;
						// Must run after _diagram is assigned, since InitializeContextMenu works
						// on _diagram's context menu.
						InitializeContextMenu();
					}
				}

				return _diagram;
			}
		}


		#region Drag/Drop
		/// <summary>
		/// Starts a copy-only drag of one length variable from the diagram, packing the case file
		/// description, a selection moniker for the variable and its plain-text value into the drag
		/// data object.
		/// </summary>
		private void _diagram_DataDragStarting(object sender, DataDragStartingEventArgs e)
		{
			// Marks the event handled so this handler supplies the drag data and starts the drag
			// itself.
			e.Handled = true;

			var caseFile = ResolvedCxsProvider.Case.CaseFullFilePath;
			var dataObject = e.DataObject;
			// The case-file payload is added only when the helper returns a stream; a null stream
			// simply leaves that format out of the data object.
			MemoryStream fileStream = ClipboardHelper.GetZaldetiaFileXml(caseFile, GetProductName());
			if (fileStream != null)
			{
				dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, fileStream);
			}

			// Builds a one-item selection list from the variable's moniker, found by mapping the
			// variable name to its data path first.
			var selectionStream = ClipboardHelper.GetZaldetiaSelectionXml(new List<string> { GetCxsItemMoniker(GetVariablePath(e.LengthVariable.Name)) }, caseFile, GetProductName());
			if (selectionStream != null)
			{
				dataObject.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, selectionStream);
			}

			var value = e.LengthVariable.Value;
			// The text format always gets an entry: the value's string form, or an empty string
			// when the variable has no value, so text-only drop targets receive text in both
			// cases.
			dataObject.SetData(DataFormats.Text, value.HasValue ? value.Value.ToString() : string.Empty);

			// Blocks until the drop completes or is cancelled; only the Copy effect is allowed, so
			// a drop target cannot request a move.
			DragDrop.DoDragDrop(sender as DependencyObject, dataObject, DragDropEffects.Copy);
		}
		#endregion Drag/Drop

		#region ContextMenu
		/// <summary>
		/// Rebuilds the diagram's input-box context menu with Copy, Paste and Clear items, each
		/// carrying its own command binding so the commands run the handlers in this class.
		/// </summary>
		private void InitializeContextMenu()
		{
			// Clearing first keeps repeated calls from stacking duplicate menu items.
			_diagram.InputBoxContextMenu.Items.Clear();

			var copyItem = new MenuItem
			{
				Command = ApplicationCommands.Copy,
				Header = BelneLia.LanroVex.MMControls.Properties.Resources.strCopy,
				CommandBindings =
				{
					new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute)
				}
			};
			_diagram.InputBoxContextMenu.Items.Add(copyItem);

			var pasteItem = new MenuItem
			{
				Command = ApplicationCommands.Paste,
				Header = BelneLia.LanroVex.MMControls.Properties.Resources.strPaste,
				CommandBindings =
				{
					new CommandBinding(ApplicationCommands.Paste, Paste_Executed, Paste_CanExecute)
				}
			};
			_diagram.InputBoxContextMenu.Items.Add(pasteItem);

			// No header is set, so WPF's MenuItem falls back to the RoutedUICommand text, which is
			// Clear.
			var clearItem = new MenuItem
			{
				Command = ClearCommand,
				CommandBindings =
				{
					new CommandBinding(ClearCommand, Clear_Executed, Clear_CanExecute)
				}
			};
			_diagram.InputBoxContextMenu.Items.Add(clearItem);
		}

		/// <summary>
		/// Same menu as InitializeContextMenu but for the tray-type diagram, whose handlers accept
		/// string variables as well as length variables.
		/// </summary>
		private void InitializeContextMenuForTrayTypeDiagram()
		{
			// Dereferences _trayTypeDiagram, so this must only be called once that field holds a
			// diagram.
			_trayTypeDiagram.InputBoxContextMenu.Items.Clear();

			var copyItem = new MenuItem
						   {
							   Command = ApplicationCommands.Copy,
							   Header = BelneLia.LanroVex.MMControls.Properties.Resources.strCopy,
							   CommandBindings =
							   {
									new CommandBinding(ApplicationCommands.Copy, TrayTypeDiagramCopy_Executed, TrayTypeDiagramCopy_CanExecute)
							   }
						   };
			_trayTypeDiagram.InputBoxContextMenu.Items.Add(copyItem);

			var pasteItem = new MenuItem
							{
								Command = ApplicationCommands.Paste,
								Header = BelneLia.LanroVex.MMControls.Properties.Resources.strPaste,
								CommandBindings =
									{
										new CommandBinding(ApplicationCommands.Paste, TrayTypeDiagramPaste_Executed, TrayTypeDiagramPaste_CanExecute)
									}
							};
			_trayTypeDiagram.InputBoxContextMenu.Items.Add(pasteItem);

			var clearItem = new MenuItem
							{
								Command = ClearCommand,
								CommandBindings =
								{
									new CommandBinding(ClearCommand, TrayTypeDiagramClear_Executed, TrayTypeDiagramClear_CanExecute)
								}
							};
			_trayTypeDiagram.InputBoxContextMenu.Items.Add(clearItem);
		}

		/// <summary>
		/// Enables Copy only when the menu item's parameter is a length variable that currently
		/// holds a value.
		/// </summary>
		private void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			var item = (sender as MenuItem).CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable;
			e.CanExecute = item != null && item.Value.HasValue;
		}

		/// <summary>
		/// Dispatches on the parameter type: string variables are checked here, length variables
		/// use the numeric rule, and any other parameter leaves CanExecute at its default of false.
		/// </summary>
		private void TrayTypeDiagramCopy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			var item = sender as MenuItem;
			if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable)
			{
				var itemCopy = item.CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable;
				// A value made only of whitespace counts as empty, so Copy stays disabled for it.
				e.CanExecute = itemCopy != null && !string.IsNullOrEmpty(itemCopy.Value) && !string.IsNullOrWhiteSpace(itemCopy.Value);
			}
			else if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable)
			{
				Copy_CanExecute(sender, e);
			}
		}

		/// <summary>
		/// Puts the variable's moniker and its value text on the clipboard together with the case
		/// file path and product name; CanExecute has already ensured the value is present.
		/// </summary>
		private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var item = (sender as MenuItem).CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable;
			ClipboardHelper.CreateClipboard(new List<string> { GetCxsItemMoniker(GetVariablePath(item.Name)) }, item.Value.ToString(), ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
		}

		/// <summary>
		/// String variables copy their text as is; length variables go through Copy_Executed, which
		/// formats the number.
		/// </summary>
		private void TrayTypeDiagramCopy_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var item = sender as MenuItem;
			if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable)
			{
				var itemToCopy = item.CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable;
				ClipboardHelper.CreateClipboard(new List<string> { GetCxsItemMoniker(GetVariablePath(itemToCopy.Name)) }, itemToCopy.Value, ResolvedCxsProvider.Case.CaseFullFilePath, GetProductName());
			}
			else if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable)
			{
				Copy_Executed(sender, e);
			}
		}

		/// <summary>
		/// Enables Paste for a writable length variable when the clipboard holds text that parses
		/// as a double, and caches the parsed number for Paste_Executed.
		/// </summary>
		private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			try
			{
				var item = (sender as MenuItem).CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable;
				if (item == null)
				{
					// A parameter that is not a length variable returns here with Paste left
					// disabled.
					return;
				}

				// Clipboard access can throw; the catch below turns any such failure into a
				// disabled menu item rather than an error.
				var data = ClipboardWrapper.GetData(DataFormats.Text) as string;
				double dbl;
				// double.TryParse without a format provider uses the current culture. Example:
				// clipboard text 0.61 caches 0.61 and enables Paste; text abc fails the parse, so
				// nothing is cached and Paste stays disabled.
				if (!string.IsNullOrEmpty(data) &&
					item != null &&
					!item.IsReadOnly &&
					double.TryParse(data, out dbl))
				{
					valueToPaste = dbl;
					e.CanExecute = true;
				}
			}
			catch (Exception)
			{
				// Failed to paste. Do nothing.
			}
		}

		/// <summary>
		/// Number cached by the last successful Paste_CanExecute and written by Paste_Executed; it
		/// is only refreshed when a later check succeeds.
		/// </summary>
		private double? valueToPaste;

		/// <summary>
		/// Text cached by TrayTypeDiagramPaste_CanExecute for a string variable, written by
		/// TrayTypeDiagramPaste_Executed.
		/// </summary>
		private string comBoEditorValueToPaste;
		/// <summary>
		/// Handles string and length variables separately; any other parameter type leaves Paste
		/// disabled.
		/// </summary>
		private void TrayTypeDiagramPaste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			var item = sender as MenuItem;
			if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable)
			{
				try
				{
					var data = ClipboardWrapper.GetData(DataFormats.Text) as string;
					// Any non-empty clipboard text is accepted for a writable string variable,
					// whitespace included, since only IsNullOrEmpty is checked here.
					if (!string.IsNullOrEmpty(data) && !(item.CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable).IsReadOnly)
					{
						comBoEditorValueToPaste = data;
						e.CanExecute = true;
					}
				}
				catch (Exception)
				{
					// Failed to paste. Do nothing.
				}
			}
			else if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable)
			{
				Paste_CanExecute(sender, e);
			}
		}



		/// <summary>
		/// Writes the number cached by Paste_CanExecute into the variable, so the command relies on
		/// that check having run for the same clipboard contents.
		/// </summary>
		private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var item = (sender as MenuItem).CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable;
			var data = ClipboardWrapper.GetData(DataFormats.Text) as string;
			item.Value = valueToPaste;
		}

		/// <summary>
		/// Pastes cached text into a string variable, or delegates to Paste_Executed for a length
		/// variable.
		/// </summary>
		private void TrayTypeDiagramPaste_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var item = sender as MenuItem;
			if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable)
			{
				var itemPaste = item.CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.StringVariable;
				var data = ClipboardWrapper.GetData(DataFormats.Text) as string;
				// The written value is the text cached during CanExecute, not the clipboard text
				// read on the line above.
				itemPaste.Value = comBoEditorValueToPaste;
			}
			else if (item.CommandParameter is BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable)
			{
				Paste_Executed(sender, e);
			}
		}

		/// <summary>
		/// Shared command object for the Clear menu items; its display text Clear becomes the menu
		/// header when no header is set.
		/// </summary>
		public static RoutedUICommand ClearCommand = new RoutedUICommand("Clear", "clear Command", typeof(MMRadfrac_ColumnInternals_Geometry_ViewModel));

		/// <summary>
		/// Enables Clear only for a writable length variable that has a value the user entered; a
		/// default-valued or empty variable has nothing to clear.
		/// </summary>
		private void Clear_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			var item = (sender as MenuItem).CommandParameter as BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays.LengthVariable;
			e.CanExecute = item != null &&
						   item.Value.HasValue &&
						   !item.IsReadOnly &&
						   !item.IsDefaultValued;
		}
		#endregion ContextMenu

		#endregion Diagram

		#region TrayTypeDiagram

		/// <summary>
		/// Tray-type diagram control whose context menu is built by
		/// InitializeContextMenuForTrayTypeDiagram.
		/// </summary>
		private TrayTypeDiagram _trayTypeDiagram;

		/// <summary>
		/// Table of the diagram variable names used by this tab, all mapped to an empty string. The
		/// collection initializer adds each key with Add, so two equal HelperTexts values would
		/// throw while the type is being initialized.
		/// </summary>
		public static readonly Dictionary<string, string> DiagramVariables = new Dictionary<string, string>
		{
			{ HelperTexts.CA_Variables_SequenceNumber, string.Empty },
			{ HelperTexts.CA_Variables_TrayID, string.Empty },
			{ HelperTexts.CA_Variables_TraySpacing, string.Empty },
			{ HelperTexts.CA_Variables_TrayRho, string.Empty },
			{ HelperTexts.CA_Variables_TrayWeirLen, string.Empty },
			{ HelperTexts.CA_Variables_DeckThickness, string.Empty },
			{ HelperTexts.CA_Variables_WeirHeight, string.Empty },
			{ HelperTexts.CA_Variables_DowncomerHeight, string.Empty },
			{ HelperTexts.CA_Variables_ActiveArea, string.Empty },
			{ HelperTexts.CA_Variables_DowncomerArea, string.Empty },
			{ HelperTexts.CA_Variables_TotalArea, string.Empty },
			{ HelperTexts.CA_Variables_FractionalOpenArea, string.Empty },
			{ HelperTexts.CA_Variables_HoleDiam, string.Empty },
			{ HelperTexts.CA_Variables_PerforationHoles, string.Empty },
			{ HelperTexts.CA_Variables_OpenArea, string.Empty },
			{ HelperTexts.CA_Variables_WorkingArea, string.Empty },
			{ HelperTexts.CA_Variables_HoleFraction, string.Empty },
			{ HelperTexts.CA_Variables_CircularHoleNumber, string.Empty },
			{ HelperTexts.CA_Variables_WorkingLengthFraction, string.Empty },
			{ HelperTexts.CA_Variables_N1Caps, string.Empty },
			{ HelperTexts.CA_Variables_CapsPerCent, string.Empty },
			{ HelperTexts.CA_Variables_DecantingArea, string.Empty },
			{ HelperTexts.CA_Variables_TotalValveNumber, string.Empty },
			{ HelperTexts.CA_Variables_ValveOrificeArea, string.Empty },
			{ HelperTexts.CA_Variables_MinDiam, string.Empty },
			{ HelperTexts.CA_Variables_ValveClearance, string.Empty },
			{ HelperTexts.CA_Variables_ValveFractionalOpenArea, string.Empty },
			{ HelperTexts.CA_Variables_ValvePerDeckArea, string.Empty },
			{ HelperTexts.CA_Variables_RowSpacing, string.Empty },
			{ HelperTexts.CA_Variables_OpenCrossArea, string.Empty },
			{ HelperTexts.CA_Variables_CircularHoleDiameter, string.Empty },
			{ HelperTexts.CA_Variables_NumberofCircularHoles, string.Empty },
			{ HelperTexts.CA_Variables_SlottedHoleWidth, string.Empty },
			{ HelperTexts.CA_Variables_SlottedHoleNumber, string.Empty },
			{ HelperTexts.CA_Variables_TDowncomers, string.Empty },
			{ HelperTexts.CA_Variables_DowncomerOption, string.Empty },
			{ HelperTexts.CA_Variables_DowncomerClearance, string.Empty },
			{ HelperTexts.CA_Variables_SealPanRows, string.Empty },
			{ HelperTexts.CA_Variables_DowncomerCrossArea, string.Empty },
			{ HelperTexts.CA_Variables_NDowncomers, string.Empty },
			{ HelperTexts.CA_Variables_NumberofDowncomerMaterial, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirType, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirQty, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirWidth, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirHeight, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirDepth, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirAngle, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirDist, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirValv, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirOffset, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirForceFactor, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirCrossArea, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirNum, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirType2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirQty2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirWidth2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirHeight2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirDepth2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirAngle2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirDist2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirValv2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirOffset2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirForceFactor2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirCrossArea2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayWeirNum2, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayDeckThickness, string.Empty },
			{ HelperTexts.CA_Variables_CustomTrayDeckArea, string.Empty },
			{ HelperTexts.CA_Variables_ShowBubbleCapPerc, string.Empty },
			{ HelperTexts.CA_Variables_ShowNumOfRows, string.Empty },
			{ HelperTexts.CA_Variables_Rows, string.Empty },
			{ HelperTexts.CA_Variables_BubbleCapPerc, string.Empty },
			{ HelperTexts.CA_Variables_NumOfCaps, string.Empty },
			{ HelperTexts.CA_Variables_BubbleCapSlotsCalc, string.Empty },
			{ HelperTexts.CA_Variables_ThermalDiam, string.Empty },
			{ HelperTexts.CA_Variables_ThermalDowncomerArea, string.Empty },
			{ HelperTexts.CA_Variables_BubbleCapOpeningGap, string.Empty },
			{ HelperTexts.CA_Variables_BubbleCapOpenArea, string.Empty },
			{ HelperTexts.CA_Variables_LiquidBypassArea, string.Empty },
			{ HelperTexts.CA_Variables_BubbleCapNumOfHoles, string.Empty },
			{ HelperTexts.CA_Variables_ShowBubbleContAndCondCapPerc, string.Empty },
			{ HelperTexts.CA_Variables_NumofRowsBubbleCond, string.Empty },
			{ HelperTexts.CA_Variables_CondStripMaterial, string.Empty },
			{ HelperTexts.CA_Variables_SideStripLength, string.Empty },
			{ HelperTexts.CA_Variables_SideStripWidth, string.Empty },
			{ HelperTexts.CA_Variables_NumofCondensedCaps, string.Empty },
			{ HelperTexts.CA_Variables_ContinueCondBubbleCapPerc, string.Empty },
			{ HelperTexts.CA_Variables_ContinueCondBubbleCapRows, string.Empty },
			{ HelperTexts.CA_Variables_DowncomerWeirInSerrations, string.Empty },
			{ HelperTexts.CA_Variables_DowncomerBtmInSerrations, string.Empty },
			{ HelperTexts.CA_Variables_NumofContinueCapsPerRow, string.Empty },
			{ HelperTexts.CA_Variables_Price, string.Empty },
			{ HelperTexts.CA_Variables_TrayPitch, string.Empty },
			{ HelperTexts.CA_Variables_IsSingleDeckPan, string.Empty },
			{ HelperTexts.CA_Variables_TrayMaterial, string.Empty }
		};

		#endregion TrayTypeDiagram

		#region Geometry Dependency

		#region isUpdatingUnits

		/// <summary>
		/// Flag set while a geometry value is being assigned.
		/// </summary>
		private bool _isAssigningGeometryValue = false;
		/// <summary>
		/// Watch object passed to the data-path read in IsTrayRating.
		/// </summary>
		private CxvPropertyWatch _diaWatch;

		/// <summary>
		/// Cached tray spacing; null means no spacing has been stored yet.
		/// </summary>
		private double? _tspacing = null;

		#endregion isUpdatingUnits

		/// <summary>
		/// Flag set while a property-dependency change is being handled.
		/// </summary>
		private bool _inPropertyDependencyChanged;
		#region Internal Values

		/// <summary>
		/// Eight length unit names; each one also has a conversion factor in UnitsDict, so a lookup
		/// there by any name in this list succeeds.
		/// </summary>
		public static readonly List<string> FilteredUnitList = new List<string>
		{
			"METER",
			"FEET",
			"INCH",
			"CM",
			"MM",
			"MICRON",
			"MILLIINCH",
			"FEET-INCH"
		};

		/// <summary>
		/// Length of one unit expressed in meters, with METER as 1.0. A length in unit U times
		/// UnitsDict[U] gives meters; for example 10 FEET gives 10 × 12 × 0.0254 = 3.048. FEET-INCH
		/// shares the FEET factor, and MILLIINCH is one thousandth of an inch (0.0000254).
		/// </summary>
		public static readonly Dictionary<string, double> UnitsDict = new Dictionary<string, double>
		{
			{ "INCH", 25.4 / 1000 },
			{ "MILLIINCH", 2.54 / 100000 },
			{ "MM", 1.0 / 1000 },
			{ "CM", 1.0 / 100 },
			{ "MICRON", 1.0 / 1000000 },
			{ "METER", 1.0 },
			{ "FEET", 12.0 * 25.4 / 1000 },
			{ "FEET-INCH", 12.0 * 25.4 / 1000 }
		};

		#endregion

		#endregion Geometry Dependency

		#endregion Events Handling

		#region LBU dependencies
		/// <summary>
		/// Declarations from here on are registered without wrapper properties in this class; their
		/// values are read through GetValue with the declaration itself.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMGroupBox_TrayUser_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMGroupBox_TrayUser");

		public static readonly CxvPropertyDeclaration lbtuTS_HOLE_AREA_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("lbtuTS_HOLE_AREA_var1");

		public static readonly CxvPropertyDeclaration lbtuTS_SLOT_AREA_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("lbtuTS_SLOT_AREA_var1");

		public static readonly CxvPropertyDeclaration lbtuTS_MIN_DIAM_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("lbtuTS_MIN_DIAM_var1");

		public static readonly CxvPropertyDeclaration lbtuTS_SPACE_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("lbtuTS_SPACE_var1");

		public static readonly CxvPropertyDeclaration ValveSpec_var_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("ValveSpec_var");

		public static readonly CxvPropertyDeclaration DowncomerSpec_var_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("DowncomerSpec_var");

		public static readonly CxvPropertyDeclaration CustomTrayVisibility_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("CustomTrayVisibility");

		public static readonly CxvPropertyDeclaration MMOptionGroup_OpeningType_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMOptionGroup_OpeningType_MultiMap");

		public static readonly CxvPropertyDeclaration OpenActiveArea_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("OpenActiveArea_var1");

		public static readonly CxvPropertyDeclaration variableEditDiameter_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditDiameter_var1");

		public static readonly CxvPropertyDeclaration openCrossArea_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("openCrossArea_var1");

		public static readonly CxvPropertyDeclaration variableEditTraySpacing_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditTraySpacing_var1");

		public static readonly CxvPropertyDeclaration cboDeckThickness_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cboDeckThickness_var1");

		public static readonly CxvPropertyDeclaration liquidCrossArea_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("liquidCrossArea_var1");

		public static readonly CxvPropertyDeclaration variableEditDeckThickness_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditDeckThickness_var1");

		public static readonly CxvPropertyDeclaration chkHasDowncomers_var_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("chkHasDowncomers_var");

		public static readonly CxvPropertyDeclaration variableEditTotalWeirLength_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditTotalWeirLength_var1");

		public static readonly CxvPropertyDeclaration valueEditDowncomerCrossArea_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("valueEditDowncomerCrossArea_var1");

		public static readonly CxvPropertyDeclaration variableEditWeirHeight_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditWeirHeight_var1");

		public static readonly CxvPropertyDeclaration variableEditDowncomerHeight_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditDowncomerHeight_var1");

		public static readonly CxvPropertyDeclaration variableEditClearLiquidHeight_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditClearLiquidHeight_var1");

		public static readonly CxvPropertyDeclaration valueEditClearLiquidHtC1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("valueEditClearLiquidHtC1");

		public static readonly CxvPropertyDeclaration valueEditClearLiquidHtC2_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("valueEditClearLiquidHtC2");

		public static readonly CxvPropertyDeclaration NumberofValves_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("NumberofValves_var1");

		public static readonly CxvPropertyDeclaration variableEditValveThickness_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditValveThickness_var1");

		public static readonly CxvPropertyDeclaration cboValveMaterial_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cboValveMaterial_var1");

		public static readonly CxvPropertyDeclaration variableEditValveLegLength_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("variableEditValveLegLength_var1");


		public static CxvPropertyDeclaration overLapstagemessage_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("overLapstagemessage");

		#endregion

		#region Pack rating
		/// <summary>
		/// Declarations for the packing rating controls, registered the same way as the ones above.
		/// </summary>
		public static readonly CxvPropertyDeclaration PackType_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("PackType_var1");

		public static readonly CxvPropertyDeclaration MMExpander_Packing_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMExpander_Packing_var1");

		public static readonly CxvPropertyDeclaration cboPR_Vendor_display_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cboPR_Vendor_display");

		public static readonly CxvPropertyDeclaration lbtuPR_DIAM_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("lbtuPR_DIAM_var1");

		public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cmdDataBase_var1");

		public static readonly CxvPropertyDeclaration cboPR_Pack_Mat_display_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cboPR_Pack_Mat_display");

		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMLBUText1_var1");

		public static readonly CxvPropertyDeclaration cboPR_Pack_Size_display_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cboPR_Pack_Size_display");
		public static readonly CxvPropertyDeclaration lbtuPR_PACK_FAC_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("lbtuPR_PACK_FAC_var1");
		public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMOptionGroup1_MultiMap");

		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMLBUText3_var1");

		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("MMLBUText2_var1");
		#endregion

		#region RebalanceDowncomers Command

		/// <summary>
		/// Backing field for the database button's command.
		/// </summary>
		private ICommand _cmdDataBase_Command;

		/// <summary>
		/// Declaration holding whether the database command can run, registered under the name
		/// cmdDataBase_Command_CanExcute.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cmdDataBase_Command_CanExcute");

		/// <summary>
		/// Backing fields for the rebalance-downcomers and rating-results commands.
		/// </summary>
		private ICommand _cmdRebalanceDowncomers_Command;
		private ICommand _cmdRatingResults_Command;

		/// <summary>
		/// Can-execute state for the rating results command.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdRatingResults_Command_CanExcute_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cmdRatingResults_Command_CanExcute");
		/// <summary>
		/// Backing field for the hydraulic plots command.
		/// </summary>
		private ICommand _cmdViewHydraulicPlots_Command;

		/// <summary>
		/// Can-execute state for the hydraulic plots command.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdViewHydraulicPlots_Command_CanExcute_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cmdViewHydraulicPlots_Command_CanExcute");

		/// <summary>
		/// Declarations for the rebalance, hydraulic plots and rating results controls.
		/// </summary>
		public static readonly CxvPropertyDeclaration RebalanceDowncomers_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("RebalanceDowncomers_var1");


		public static readonly CxvPropertyDeclaration HydraulicPlots_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("HydraulicPlots_var1");

		public static readonly CxvPropertyDeclaration cmdRatingResults_var1_Property = RegisterProperty<MMRadfrac_ColumnInternals_Geometry_ViewModel>("cmdRatingResults_var1");

		#endregion

		/// <summary>
		/// Data watch for packing rating values.
		/// </summary>
		private ICxsDataWatch _packRatingWatch;
		/// <summary>
		/// Case object held by the view model.
		/// </summary>
		private BelneLia.CydaRa.CxsCase _cxsCase;
	}
}
