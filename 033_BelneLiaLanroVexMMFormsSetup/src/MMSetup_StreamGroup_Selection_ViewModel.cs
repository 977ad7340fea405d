/*
 * Backs a setup tab page that defines which streams belong to a stream group and how the group is
 * drawn. Static declarations bind view properties to nodes under @main.Input, such as the stream
 * list, selection mode, condition, operator, values, line style and summary template. OnUpdateData
 * loads everything on the first update. Later updates rely on CxvPropertyWatch objects, which
 * record the data read through them and re-run the matching Update method when that data changes.
 * Hierarchy and section choices narrow the material stream list into AvailableStreams, and
 * condition edits rebuild ConditionalStreamsList. Format and template edits are written back to
 * the data tree, and a template change is also published through the event aggregator.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using CompositeEvents = BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_StreamGroup_Selection_ViewModel: MMTabPageViewModel
    {
        /// <summary>
        /// Cached once per type. This entry stands for the whole plant: it is the first hierarchy,
        /// the starting SelectedHierarchy, and the value that disables hierarchy filtering in
        /// UpdateAvailableStreams, UpdateSectionList and UpdateAllSectionNames.
        /// </summary>
        private static string _plantItemContent = ApwDlgRes.StreamGroupDlg_Plant;
        /// <summary>
        /// Entry meaning no section filter. UpdateSectionList always includes it in SectionNames,
        /// and UpdateAvailableStreams skips section filtering when it is selected.
        /// </summary>
        private static string _allSectionItemContent = ApwDlgRes.StreamGroupDlg_AllSection;

#region PropertyDecl

		/// <summary>
		/// The option_list of this STREAM_LIST node is the full stream list read by
		/// UpdateAllMaterialStreams. A change to its Value re-runs UpdateAvailableStreams through
		/// OnSubPropertyDataChanged.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMListPicker1_var1), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    ExposeAs = CxvVariableTypeCode.Text,
			    DataPath = "@main.Input.STREAM_LIST"
			});

		public static readonly CxvPropertyDeclaration txtName_var1_Property = CxvPropertyDeclaration.Register(nameof(txtName_var1), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    ExposeAs = CxvVariableTypeCode.Array,
			    DataPath = "@main",
			    IsReadOnly = true,
                Converter = typeof(BuiltinGroupResourceConverter)
			});

        /// <summary>
        /// Converts the name of build-in groups into a language-dependent string.
        /// </summary>
        private class BuiltinGroupResourceConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter,
                System.Globalization.CultureInfo culture)
            {
                // Only string values are looked up. A name that GetStreamGroupResourceText reports
                // as found is replaced by its text. Everything else, including null, non-strings
                // and unknown names, passes through unchanged.
                if (value is string name)
                {
                    var (found, text) = MMSetup_StreamGroup_ObjManager.GetStreamGroupResourceText(name);
                    if (found)
                        return text;
                }

                return value;
            }

            public object ConvertBack(object value, Type targetType, object parameter,
                System.Globalization.CultureInfo culture)
            {
                // Conversion is one-way; the property using this converter is declared read-only.
                throw new NotSupportedException();
            }
        }

		/// <summary>
		/// Same SGTEMPLATE node that UpdateSelectedTemplate reads and SaveSelectedTemplate writes
		/// directly through ExpandDataPathAndSet.
		/// </summary>
		public static readonly CxvPropertyDeclaration SummaryTemplate_var1_Property = CxvPropertyDeclaration.Register(nameof(SummaryTemplate_var1), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.SGTEMPLATE"
			});

		/// <summary>
		/// Backing field for IsTemplateDropDownOpen.
		/// </summary>
		private bool _isTemplateDropDownOpen;

		public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register(nameof(txtDescription_var1), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.DESCRIPTION"
			});

		/// <summary>
		/// True when SELECTION equals "SELECTED". SaveFormat uses it to refresh the drawing with
		/// AvailableStreams.
		/// </summary>
		public static readonly CxvPropertyDeclaration SelectedGroupVisible_Property = CxvPropertyDeclaration.Register(nameof(SelectedGroupVisible), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvLogicalProperty
			{
			    DataPath = "@main.Input.SELECTION",
			    Value = "SELECTED",
			    Operator = CxvLogicalOperator.Equal
			});

		/// <summary>
		/// True when SELECTION equals "CONDITIONAL". SaveFormat then refreshes with
		/// ConditionalStreamsList.
		/// </summary>
		public static readonly CxvPropertyDeclaration ConditionalGroupVisible_Property = CxvPropertyDeclaration.Register(nameof(ConditionalGroupVisible), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvLogicalProperty
			{
			    DataPath = "@main.Input.SELECTION",
			    Value = "CONDITIONAL",
			    Operator = CxvLogicalOperator.Equal
			});

		/// <summary>
		/// Tests the can_enter attribute of SELECTION, not its value: true when can_enter equals 0.
		/// SaveFormat treats this case like the conditional one.
		/// </summary>
		public static readonly CxvPropertyDeclaration BuiltInListVisible_Property = CxvPropertyDeclaration.Register(nameof(BuiltInListVisible), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvLogicalProperty
			{
			    DataPath = "@main.Input.SELECTION",
			    DataAttribute = "can_enter",
			    Value = 0,
			    Operator = CxvLogicalOperator.Equal
			});

		/// <summary>
		/// Two options write "SELECTED" or "CONDITIONAL" into SELECTION through the variable
		/// SelectionVar. Each option's own Value string only identifies the option and is not the
		/// data written. The map is visible only when the can_enter test on SELECTION holds.
		/// Changing its SelectedItem rebuilds ConditionalStreamsList.
		/// </summary>
		public static readonly CxvPropertyDeclaration SelectionVar_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(SelectionVar_MultiMap), typeof(MMSetup_StreamGroup_Selection_ViewModel), 
			new CxvMultiMapProperty
			{
			    IsVisibleCondition = new CxvLogicalTest
			    {
			        DataPath = "@main.Input.SELECTION",
			        DataAttribute = "can_enter"
			    },

			    Variables =
			    {
			        new CxvMultiMapVariable
			        {
			            // This name links the map to its data path; every CxvMultiMapValue below
			            // must use the same Variable name to write here.
			            Name = "SelectionVar",
			            DataPath = "@main.Input.SELECTION"
			        },
			    },

			    Options =
			    {
			        new CxvMultiMapOption
			        {
			            // Plain display text with no DisplayResourceKey, unlike the localized
			            // operator options further down.
			            Display = "Selected streams",
			            Value = "SelectionVar_MultiMapOption_1",

                        Values =
			            {
			                new CxvMultiMapValue
			                {
			                    Variable = "SelectionVar",
			                    Value = "SELECTED"
			                },
			            },
			        },
			        new CxvMultiMapOption
			        {
			            Display = "Conditional streams",
			            Value = "SelectionVar_MultiMapOption_2",

                        Values =
			            {
			                new CxvMultiMapValue
			                {
			                    Variable = "SelectionVar",
			                    Value = "CONDITIONAL"
			                },
			            },
			        },
			    }
			});

        /// <summary>
        /// AllowNew is false, so only existing sections can be chosen.
        /// </summary>
        public static readonly CxvPropertyDeclaration Sections_var_Property = CxvPropertyDeclaration.Register(nameof(Sections_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.SECTION",
			    AllowNew = false
			});

		public static readonly CxvPropertyDeclaration Scope_var_Property = CxvPropertyDeclaration.Register(nameof(Scope_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.SCOPE",
			    AllowNew = false
			});

		/// <summary>
		/// Its Value drives the visibility of other controls. "PROPERTY" shows PropSet_var,
		/// Operator_MultiMap and Value1_var, and "NAME" shows ContainText_var and Contains_var.
		/// Together with the operator, it also sets ValueLabel.
		/// </summary>
		public static readonly CxvPropertyDeclaration Condition_var_Property = CxvPropertyDeclaration.Register(nameof(Condition_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.CONDITION",
			});

		/// <summary>
		/// Visible only for property conditions. UpdateSIUnitForSelectedProperty reads its Value to
		/// find the unit for the value fields.
		/// </summary>
		public static readonly CxvPropertyDeclaration PropSet_var_Property = CxvPropertyDeclaration.Register(nameof(PropSet_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.PROP_SET",
			    AllowNew = false,
			    IsVisibleCondition = new CxvLogicalTest
			    {
			        PropertyPath = "Condition_var.Value",
			        Value = "PROPERTY",
			        Operator = CxvLogicalOperator.Equal
			    }
			});

		/// <summary>
		/// Visible only when the condition is "NAME".
		/// </summary>
		public static readonly CxvPropertyDeclaration ContainText_var_Property = CxvPropertyDeclaration.Register(nameof(ContainText_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.CONTAIN_TEXT",
			    IsVisibleCondition = new CxvLogicalTest
			    {
			        PropertyPath = "Condition_var.Value",
			        Value = "NAME",
			        Operator = CxvLogicalOperator.Equal
			    }
			});

		/// <summary>
		/// Five options write into OPERATOR through Operator_var1. The three word options carry a
		/// DisplayResourceKey for localized text, while "&gt;=" and "&lt;=" show their symbols
		/// as-is. The map is visible only for property conditions.
		/// </summary>
		public static readonly CxvPropertyDeclaration Operator_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(Operator_MultiMap), typeof(MMSetup_StreamGroup_Selection_ViewModel), 
			new CxvMultiMapProperty
			{
			    Variables =
			    {
			        new CxvMultiMapVariable
			        {
			            Name = "Operator_var1",
			            DataPath = "@main.Input.OPERATOR"
			        },
			    },

			    Options =
			    {
			        new CxvMultiMapOption
			        {
			            Display = "Greater than",
                        DisplayResourceKey = "MMSetup_StreamGroup_Selection_Operator_Greater_than",

			            Values =
			            {
			                new CxvMultiMapValue
			                {
			                    Variable = "Operator_var1",
			                    Value = "Greater than"
			                },
			            },
			        },
			        new CxvMultiMapOption
			        {
			            Display = ">=",

			            Values =
			            {
			                new CxvMultiMapValue
			                {
			                    Variable = "Operator_var1",
			                    Value = ">="
			                },
			            },
			        },
			        new CxvMultiMapOption
			        {
			            Display = "Less than",
                        DisplayResourceKey = "MMSetup_StreamGroup_Selection_Operator_Less_than",

			            Values =
			            {
			                new CxvMultiMapValue
			                {
			                    Variable = "Operator_var1",
			                    Value = "Less than"
			                },
			            },
			        },
			        new CxvMultiMapOption
			        {
			            Display = "<=",

			            Values =
			            {
			                new CxvMultiMapValue
			                {
			                    Variable = "Operator_var1",
			                    Value = "<="
			                },
			            },
			        },
			        new CxvMultiMapOption
			        {
			            Display = "Between",
                        DisplayResourceKey = "MMSetup_StreamGroup_Selection_Operator_Between",

			            Values =
			            {
			                new CxvMultiMapValue
			                {
			                    // This option writes uppercase "BETWEEN", while the other options
			                    // write the same text they display.
			                    Variable = "Operator_var1",
			                    Value = "BETWEEN"
			                },
			            },
			        },
			    },

			    IsVisibleCondition = new CxvLogicalTest
			    {
			        PropertyPath = "Condition_var.Value",
			        Value = "PROPERTY",
			        Operator = CxvLogicalOperator.Equal
			    }
			});

		/// <summary>
		/// Visible only for property conditions. Its label comes from ValueLabel.
		/// </summary>
		public static readonly CxvPropertyDeclaration Value1_var_Property = CxvPropertyDeclaration.Register(nameof(Value1_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.VALUE1",
			    IsVisibleCondition = new CxvLogicalTest
			    {
			        PropertyPath = "Condition_var.Value",
			        Value = "PROPERTY",
			        Operator = CxvLogicalOperator.Equal
			    }
			});

        /// <summary>
        /// Initial label. OnSubPropertyDataChanged replaces it with the Value1 or Value resource as
        /// soon as the condition or operator changes.
        /// </summary>
        private string _valueLabel = ApwDlgRes.StreamGroupsDlg_Value2;

		/// <summary>
		/// Unlike the other value fields, visibility here comes from the data node COND3 under CC
		/// Nodes rather than from Condition_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration Value2_var_Property = CxvPropertyDeclaration.Register(nameof(Value2_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    DataPath = "@main.Input.VALUE2",
			    IsVisibleCondition = new CxvLogicalTest
			    {
			        DataPath = "@main.CC Nodes.COND3",
			    }
			});

		/// <summary>
		/// Shows the parameter p_ValueUnits, which UpdateSIUnitForSelectedProperty sets on every
		/// data update.
		/// </summary>
		public static readonly CxvPropertyDeclaration ValueUnit_var_Property = CxvPropertyDeclaration.Register(nameof(ValueUnit_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvParameterProperty
			{
			    Parameter = "p_ValueUnits",
			    IsReadOnly = true,
			});

        /// <summary>
        /// Holds one localized entry, the only choice offered for the contains option.
        /// </summary>
        Collection<string> _containsOptions = new Collection<string>(){ApwDlgRes.StreamGroupsDlg_ConditionComboItem_Contains };

		/// <summary>
		/// Has no DataPath; it only carries the visibility test for name conditions.
		/// </summary>
		public static readonly CxvPropertyDeclaration Contains_var_Property = CxvPropertyDeclaration.Register(nameof(Contains_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvVariableProperty
			{
			    IsVisibleCondition = new CxvLogicalTest
			    {
			        PropertyPath = "Condition_var.Value",
			        Value = "NAME",
			        Operator = CxvLogicalOperator.Equal
			    }
			});

		/// <summary>
		/// One instance for the life of the view model. It is cleared and refilled in place, so
		/// bound controls keep the same reference.
		/// </summary>
		private readonly ObservableCollection<string> _conditionalStreamsList = new ObservableCollection<string>();

		/// <summary>
		/// Filled in place by UpdateSelectedTemplate, with the localized default entry always last.
		/// </summary>
		private readonly ObservableCollection<string> _allTemplateNames = new ObservableCollection<string>();

		private string _selectedTemplate;

		/// <summary>
		/// Records the SGTEMPLATE read. It is null whenever the last read registered nothing.
		/// </summary>
		private CxvPropertyWatch _templateWatch;

		/// <summary>
		/// Created once on the first update and released in Unload. A change to the global unit set
		/// rebuilds ConditionalStreamsList.
		/// </summary>
		private CxvPropertyWatch _globalUnitSetWatch;

		/// <summary>
		/// Line format over LINESTYLE. UpdateFormat reads its Value plus its ColorIndex,
		/// LineWeight, LineStyle and LineColor sub-values.
		/// </summary>
		public static readonly CxvPropertyDeclaration format_var_Property = CxvPropertyDeclaration.Register(nameof(format_var), typeof(MMSetup_StreamGroup_Selection_ViewModel),
			new CxvLineFormatProperty
			{
			    DataPath = "@main.Input.LINESTYLE"
			});

		/// <summary>
		/// Index into _definedColors when defaults are applied. It is saved as the first field of
		/// LINESTYLE.
		/// </summary>
		private int _colorIndex;

		/// <summary>
		/// Held as double but saved truncated to an int: 2.7 is written as "2".
		/// </summary>
		private double _lineWeight = 1.0;

		private int _lineStyle;

		/// <summary>
		/// Sixteen-entry palette used only when no LINESTYLE is stored. A settings color index
		/// outside 0..15 leaves LineColor unchanged.
		/// </summary>
		private static Color[] _definedColors = new Color[] {
			Colors.Black,
			Colors.Navy,
			Colors.Green,
			Colors.Teal,
			Colors.Brown,
			Colors.Purple,
			Colors.DarkOliveGreen,
			Colors.Gray,
			Colors.DarkGray,
			Colors.Blue,
			Colors.LightGreen,
			Colors.SkyBlue,
			Colors.Red,
			Colors.Fuchsia,
			Colors.Yellow,
			Colors.LightGray
		};

		private Color _lineColor = Colors.Black;

		private CxvPropertyWatch _formatWatch;

		/// <summary>
		/// Result of UpdateAvailableStreams. It is null when the stream list cannot be read.
		/// </summary>
		private IEnumerable<string> _availableStreams;

		private CxvPropertyWatch _streamsWatch;

		/// <summary>
		/// Stream names from the STREAM_LIST option list. They may be dotted with hierarchy
		/// prefixes, and their order sets the order of AvailableStreams.
		/// </summary>
		private IEnumerable<string> _allMaterialStreams;

		private IEnumerable<string> _hierarchyBlocks;

		/// <summary>
		/// Starts at the plant entry, so the first filter takes every stream.
		/// </summary>
		private string _selectedHierarchy = _plantItemContent;

		private IEnumerable<string> _sectionNames;

		/// <summary>
		/// Reused list of all section names, possibly dotted with hierarchy prefixes. It is cleared
		/// and refilled by UpdateAllSectionNames.
		/// </summary>
		private List<string> _allSectionNames = new List<string>();

		/// <summary>
		/// Starts null. The first UpdateSectionList sets it to the all-section entry, which
		/// UpdateAvailableStreams needs because it calls Equals on this value.
		/// </summary>
		private string _selectedSection;

		private CxvPropertyWatch _sectionsWatch;
#endregion

#region "Data Properties"


#region View Properties
        public object MMListPicker1_var1 => GetValue(MMListPicker1_var1_Property);

        public object txtName_var1 => GetValue(txtName_var1_Property);

        public object SummaryTemplate_var1 => GetValue(SummaryTemplate_var1_Property);

        /// <summary>
        /// Each time the drop-down opens, the template list is rebuilt and the stored template
        /// reselected. Closing only raises the notification.
        /// </summary>
        public bool IsTemplateDropDownOpen
        {
            get { return _isTemplateDropDownOpen; }
            set
            {
                _isTemplateDropDownOpen = value;
                OnPropertyChanged(nameof(IsTemplateDropDownOpen));
                if (_isTemplateDropDownOpen)
                    UpdateSelectedTemplate();
            }
        }

        public object txtDescription_var1 => GetValue(txtDescription_var1_Property);

        public object SelectedGroupVisible => GetValue(SelectedGroupVisible_Property);

        public object ConditionalGroupVisible => GetValue(ConditionalGroupVisible_Property);

        public object BuiltInListVisible => GetValue(BuiltInListVisible_Property);

        public object SelectionVar_MultiMap => GetValue(SelectionVar_MultiMap_Property);

        public object Sections_var => GetValue(Sections_var_Property);

        public object Scope_var => GetValue(Scope_var_Property);

        public object Condition_var => GetValue(Condition_var_Property);

        public object PropSet_var => GetValue(PropSet_var_Property);

        public object ContainText_var => GetValue(ContainText_var_Property);

        public object Operator_MultiMap => GetValue(Operator_MultiMap_Property);

        /// <summary>
        /// Gets or sets Label of Value control (Value1 or VALUE).
        /// </summary>
        public string ValueLabel
        {
            get { return _valueLabel; }
            set
            {
                _valueLabel = value;
                OnPropertyChanged(nameof(ValueLabel));
            }
        }

        public object Value1_var => GetValue(Value1_var_Property);

        public object Value2_var => GetValue(Value2_var_Property);

        public object ValueUnit_var => GetValue(ValueUnit_var_Property);

        /// <summary>
        /// Gets or sets the value options for contains
        /// </summary>
        public System.Collections.ObjectModel.Collection<string> ContainsOptions => _containsOptions;

        public object Contains_var => GetValue(Contains_var_Property);

        /// <summary>
        /// Gets the streams that match the determined condition. This stream collection corresponds to
        /// the available streams in the dialog.
        /// </summary>
        public ObservableCollection<string> ConditionalStreamsList => _conditionalStreamsList;

        /// <summary>
        /// Gets all available stream summary template names.
        /// </summary>
        public ObservableCollection<string> AllTemplateNames => _allTemplateNames;

        /// <summary>
        /// Gets or sets name of the selected template.
        /// </summary>
        public string SelectedTemplate
        {
            // Every set raises the change and calls SaveSelectedTemplate, even when the value is
            // unchanged. That method writes only when the stored value actually differs.
            get { return _selectedTemplate; }
            set 
            {
                _selectedTemplate = value;
                OnPropertyChanged(nameof(SelectedTemplate));
                SaveSelectedTemplate();
            }
        }

        /// <summary>
        /// Updates the template text box with template name specified
        /// in the .ap6 or the defautl template of the simulator settings.
        /// </summary>
        private void UpdateSelectedTemplate()
        {
            // The list is rebuilt from GetStreamSummaryTemplateNames plus the localized default
            // entry, which always comes last.
            _allTemplateNames.Clear();
            foreach (string template in GetStreamSummaryTemplateNames())
                _allTemplateNames.Add(template);
            _allTemplateNames.Add(ApwDlgRes.StreamGroupsDlg_Default);
            // The handler is detached and the watch cleared before reading again. The read then
            // re-registers its dependency without a second subscription, and the SelectedTemplate
            // write below does not re-enter through the handler.
            if (_templateWatch != null)
            {
                _templateWatch.PropertyDependencyChanged -= _templateWatch_PropertyDependencyChanged;
                _templateWatch.Clear();
            }
            else
            {
                _templateWatch = new CxvPropertyWatch();
            }
            // Reading through the watch registers SGTEMPLATE, so a later change to it calls this
            // method again.
            string templName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SGTEMPLATE", "value",
                null, _templateWatch));
            // An empty or unknown stored name selects the default entry. SaveSelectedTemplate maps
            // the default back to an empty string. So a stored name that is missing from the list
            // is overwritten with "" and an event is published.
            if (_allTemplateNames.Contains(templName))
                SelectedTemplate = templName;
            else
                SelectedTemplate = ApwDlgRes.StreamGroupsDlg_Default;
            // The watch is kept only when the read registered something; otherwise it is dropped
            // so the next call creates a fresh one.
            if (!_templateWatch.IsEmpty)
                _templateWatch.PropertyDependencyChanged += _templateWatch_PropertyDependencyChanged;
            else
                _templateWatch = null;
        }

        private void _templateWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            UpdateSelectedTemplate();
        }

        /// <summary>
        /// Saves the selected template name to the GUI and updates the Template 
        /// text box in the MMSetup_StreamGroup_Info page.
        /// </summary>
        private void SaveSelectedTemplate()
        {
            // The localized default entry, matched ignoring case, is stored as an empty string.
            string template = "";
            if (!SelectedTemplate.Equals(ApwDlgRes.StreamGroupsDlg_Default, StringComparison.InvariantCultureIgnoreCase))
                template = SelectedTemplate;
            // Nothing is written or published when the stored value matches ignoring case. For
            // example, stored "abc" with selection "ABC" leaves the data untouched.
            if (!CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SGTEMPLATE", "value")).Equals(template, StringComparison.InvariantCultureIgnoreCase))
            {
                ExpandDataPathAndSet("@main.Input.SGTEMPLATE", "value", template);

                // The group id comes from the Value of txtName_var1, read through the view data
                // container.
                string id = CxsConverter.ValueToString(
                        ((ICxvViewDataContainer)this).ResolveViewPropertyPath("txtName_var1.Value"));
                // Subscribers receive null rather than an empty string when the default template
                // is chosen.
                string tplt = template;
                if (tplt == string.Empty)
                    tplt = null;
                // The aggregator is resolved from the Unity container on each save, and the event
                // carries the group id and the new template.
                UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>()
                    .GetEvent<CompositeEvents.StreamGroupTemplateChangedEvent>()
                    .Publish(new CompositeEvents.StreamGroupTemplateChangedEventArgs(id, tplt));
            }
        }

        protected override void OnUpdateData()
        {
            // Order matters on the first update. UpdateAllMaterialStreams fills HierarchyBlocks,
            // which UpdateAllSectionNames walks. That call's UpdateSectionList sets
            // SelectedSection, which UpdateAvailableStreams needs to be non-null.
            if (IsInitialUpdate)
            {
                UpdateAllMaterialStreams();
                UpdateAllSectionNames();
                UpdateAvailableStreams();
                UpdateFormat();

                UpdateSelectedTemplate();
                _globalUnitSetWatch = new CxvPropertyWatch();
                // The value is discarded; the read only registers the global INSET node with the
                // watch.
                ExpandDataPathAndGet("Top.appModelV8.Setup.Global.Input.INSET", "value", null, _globalUnitSetWatch);
                _globalUnitSetWatch.PropertyDependencyChanged += _globalUnitSetWatch_ValuesChanged;
            }
            else
            {
                // Later updates skip sections, format and template, which refresh through their
                // watches, but always rebuild the stream lists.
                UpdateAllMaterialStreams();
                UpdateAvailableStreams();
                UpdateConditionalStreamsList();
            }

            // Both paths refresh p_ValueUnits from the current property set before the base
            // update.
            UpdateSIUnitForSelectedProperty();
            base.OnUpdateData();
        }

        private void _globalUnitSetWatch_ValuesChanged(object sender, EventArgs e)
        {
            UpdateConditionalStreamsList();
        }

        protected override void OnViewChanged()
        {
            // Stream composition messages from the case are handled only while a provider is
            // resolved. Unload removes the subscription.
            if (ResolvedCxsProvider != null)
                ResolvedCxsProvider.Case.Message += Case_Message;

            base.OnViewChanged();
        }

        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (CxsMessage msg in e.Messages)
            {
                // Only StreamCompositionChanged messages count. Each one posts a rebuild to the
                // dispatcher of the view, cast to MMTabPage, so the bound collection changes on
                // the UI thread.
                if (msg.MessageType == CxsMessageType.StreamCompositionChanged)
                {
                    ((View as MMTabPage)).Dispatcher.BeginInvoke((Delegate)(new Action(() => UpdateConditionalStreamsList())));
                }
            }
        }

        public override void Unload()
        {
            // Removes the handlers added in OnViewChanged and OnUpdateData. Other watches keep
            // their subscriptions.
            if (ResolvedCxsProvider != null)
                ResolvedCxsProvider.Case.Message -= Case_Message;
            if (_globalUnitSetWatch != null)
            {
                _globalUnitSetWatch.PropertyDependencyChanged -= _globalUnitSetWatch_ValuesChanged;
                _globalUnitSetWatch = null;
            }

            base.Unload();
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // view -> data
            if (pd.Name == "Condition_var" && subPropertyName == "Value" ||
                pd.Name == "Operator_MultiMap" && subPropertyName == "SelectedItem")
            {
                // The label becomes the Value1 resource only when the condition is "PROPERTY" and
                // the operator map's Value is "Between". Every other combination shows the Value
                // resource.
                var conditionValue = (Condition_var as CxvVariableData).Value as string;
                var operatorValue = (Operator_MultiMap as CxvMultiMapPropertyData).Value as string;

                if (conditionValue == "PROPERTY" && operatorValue == "Between")
                    ValueLabel = ApwDlgRes.StreamGroupsDlg_Value1;
                else
                    ValueLabel = ApwDlgRes.StreamGroupsDlg_Value;
            }


			// The && clauses bind tighter than ||. The list is rebuilt when either multi-map's
			// SelectedItem changes, or when the Value of one of the named properties changes. A
			// stream list Value change only re-filters AvailableStreams.
			if ((pd.Name == "SelectionVar_MultiMap" || pd.Name == "Operator_MultiMap")
					&& subPropertyName == "SelectedItem"
				|| subPropertyName == "Value" && (pd.Name == "Condition_var" ||
			                                     pd.Name == "ContainText_var" || pd.Name == "PropSet_var" ||
			                                     pd.Name == "Operator_var" || pd.Name == "Value1_var" ||
			                                     pd.Name == "Value2_var"))
                UpdateConditionalStreamsList();
			else if (pd.Name == "MMListPicker1_var1" && subPropertyName == "Value")
                UpdateAvailableStreams();

			// Runs for every change, whichever branch ran.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        private void UpdateConditionalStreamsList()
        {
            // Clearing first means a null result from GetSelectedStreamsInStreamGroup leaves the
            // list empty. The group id here comes from the parameter "id", not from txtName_var1.
            ConditionalStreamsList.Clear();
            var id = CxsConverter.ValueToString(ResolveParameter("id"));
            var streams = GetSelectedStreamsInStreamGroup(id);
            if (streams != null)
                foreach (var t in streams)
                    ConditionalStreamsList.Add(t);
        }

#endregion

#region Format group

        public object format_var => GetValue(format_var_Property);

        public int ColorIndex
        {
            get { return _colorIndex; }
            set
            {
                // Unchanged values are ignored, so bindings that re-send the same value cause no
                // write. The same holds for the other format setters.
                if (_colorIndex != value)
                {
                    _colorIndex = value;
                    OnPropertyChanged(nameof(ColorIndex));

                    SaveFormat();
                }
            }
        }

        public double LineWeight
        {
            get { return _lineWeight; }
            set
            {
                if (_lineWeight != value)
                {
                    _lineWeight = value;
                    OnPropertyChanged(nameof(LineWeight));

                    SaveFormat();
                }
            }
        }

        public int LineStyle
        {
            get { return _lineStyle; }
            set
            {
                if (_lineStyle != value)
                {
                    _lineStyle = value;
                    OnPropertyChanged(nameof(LineStyle));

                    SaveFormat();
                }
            }
        }

        public Color LineColor
        {
            get { return _lineColor; }
            set
            {
                if (_lineColor != value)
                {
                    _lineColor = value;
                    OnPropertyChanged(nameof(LineColor));

                    SaveFormat();
                }
            }
        }

        /// <summary>
        /// Updates UI based on content of LINESTYLE.
        /// </summary>
        private void UpdateFormat()
        {
            // Same watch pattern as the template: detach and clear, re-read through the watch,
            // then subscribe only if something was registered.
            if (_formatWatch != null)
            {
                _formatWatch.PropertyDependencyChanged -= _formatWatch_PropertyDependencyChanged;
                _formatWatch.Clear();
            }
            else
            {
                _formatWatch = new CxvPropertyWatch();
            }

            // Only this read goes through the watch. An empty or null Value means no LINESTYLE is
            // stored yet.
            string lineStyle = CxsConverter.ValueToString(ResolveViewPropertyPath("format_var.Value", _formatWatch));
            if (string.IsNullOrEmpty(lineStyle))
            {
                // init UI based on defaults from the simulator settings
                int? defaultColorIndex =
                    CxsConverter.ValueToInt32(ExpandDataPathAndGet("Top.appModelV8.Settings.material_color", "value"));
                if (defaultColorIndex != null)
                    _colorIndex = (int)defaultColorIndex;
                int? defaultLineWeight =
                    CxsConverter.ValueToInt32(ExpandDataPathAndGet("Top.appModelV8.Settings.material_width", "value"));
                if (defaultLineWeight != null)
                    _lineWeight = (double)defaultLineWeight;
                int? defaultLineStyle =
                    CxsConverter.ValueToInt32(ExpandDataPathAndGet("Top.appModelV8.Settings.material_style", "value"));
                if (defaultLineStyle != null)
                    _lineStyle = (int)defaultLineStyle;
                // LineColor uses its setter. With settings index 2, Green differs from the initial
                // Black, so SaveFormat writes "2;w;s" to LINESTYLE while the watch handler is
                // detached. Index 0 gives Black again and writes nothing.
                if (_colorIndex >= 0 && _colorIndex < _definedColors.Length)
                    LineColor = _definedColors[_colorIndex];
            }
            else
            {
                // These sub-values are read without the watch. A sub-value that does not convert
                // keeps the previous field value.
                int? colorIndex = CxsConverter.ValueToInt32(((ICxvViewDataContainer)this).ResolveViewPropertyPath("format_var.ColorIndex"));
                if (colorIndex != null)
                    _colorIndex = (int)colorIndex;

                int? lineWeight = CxsConverter.ValueToInt32(((ICxvViewDataContainer)this).ResolveViewPropertyPath("format_var.LineWeight"));
                if (lineWeight != null)
                    _lineWeight = (double)lineWeight;

                int? style = CxsConverter.ValueToInt32(((ICxvViewDataContainer)this).ResolveViewPropertyPath("format_var.LineStyle"));
                if (style != null)
                    _lineStyle = (int)style;

                // Unboxes the stored color, so this sub-value must hold a Color. Its setter may
                // call SaveFormat, which writes only when the format string differs.
                LineColor = (Color)((ICxvViewDataContainer)this).ResolveViewPropertyPath("format_var.LineColor");
            }

            // Needed because the assignments above bypassed the setters and raised no
            // notifications.
            OnPropertyChanged(nameof(ColorIndex));
            OnPropertyChanged(nameof(LineWeight));
            OnPropertyChanged(nameof(LineStyle));

            if (!_formatWatch.IsEmpty)
                _formatWatch.PropertyDependencyChanged += _formatWatch_PropertyDependencyChanged;
            else
                _formatWatch = null;
        }

        private void _formatWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            UpdateFormat();
        }

        /// <summary>
        /// Saves the current values as semi-colon delimited string into the VM. Refresh the streams if needed.
        /// </summary>
        public void SaveFormat()
        {
            // Builds "ColorIndex;LineWeight;LineStyle" with the weight truncated to an int: 3, 2.0
            // and 1 give "3;2;1". LineColor is not part of the string.
            string formatString =
                $"{ColorIndex.ToString()};{((int)LineWeight).ToString()};{LineStyle.ToString()}";
            // Repeated saves of the same values are no-ops, so no refresh happens either.
            if (CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.LINESTYLE", "value")) != formatString)
            {
                ExpandDataPathAndSet("@main.Input.LINESTYLE", "value", formatString);

                // The drawing is refreshed with the list that matches the visible mode. Built-in
                // or conditional modes use ConditionalStreamsList, and selected mode uses
                // AvailableStreams. When no flag is true, no refresh happens; comparing with true
                // also covers null flags.
                if (CxsConverter.ValueToBoolean(ResolveViewPropertyPath("BuiltInListVisible.Value", null)) == true ||
                    CxsConverter.ValueToBoolean(ResolveViewPropertyPath("ConditionalGroupVisible.Value", null)) == true)
                    RefreshStreamGroupsInPfs(true, ConditionalStreamsList);
                else if (CxsConverter.ValueToBoolean(ResolveViewPropertyPath("SelectedGroupVisible.Value", null)) == true)
                    RefreshStreamGroupsInPfs(true, AvailableStreams);
            }
        }
#endregion

#region Group name effect depending properties

        /// <summary>
        /// Gets the available stream names based on the selected Plant/Section and Descriptive Group Name.
        /// </summary>
        public IEnumerable<string> AvailableStreams
        {
            get { return _availableStreams; }
            set
            {
                _availableStreams = value;
                OnPropertyChanged(nameof(AvailableStreams));
            }
        }

        /// <summary>
        /// Calculates AvailableStreams properties based on _allMaterialStreams, _allSectionNames, SelectedHierarchy,
        /// and SelectedSection.
        /// </summary>
        private void UpdateAvailableStreams()
        {
            // Loads the stream list if needed. If it still cannot be read, AvailableStreams
            // becomes null.
            if (_allMaterialStreams == null)
            {
                UpdateAllMaterialStreams();
                if (_allMaterialStreams == null)
                {
                    AvailableStreams = null;
                    return;
                }
            }

            var hierarchyStreams = new List<string>();
            // A hierarchy keeps only names starting with it plus a dot. "H1" matches "H1.S1" and
            // "H1.H2.S3", but not "H10.S1" or "H1" itself.
            if ((SelectedHierarchy).Equals(_plantItemContent, StringComparison.InvariantCultureIgnoreCase))
            {
                hierarchyStreams.AddRange(_allMaterialStreams);
            }
            else
            {
                hierarchyStreams.AddRange(
                    _allMaterialStreams.Where(p => p.StartsWith(SelectedHierarchy + ".")));
            }

            IEnumerable<string> sectionStreams = hierarchyStreams;
            // SelectedSection must be non-null here. UpdateSectionList guarantees this once it has
            // run.
            if (!SelectedSection.Equals(_allSectionItemContent))
            {
                var pathPrefix = new StringBuilder("Top.appModelV8.");
                var blockPathPrefix = new StringBuilder();
                // A dotted section such as "H1.SEC2" gives
                // "Top.appModelV8.Blocks.H1.Data.Flowsheet.Section.SEC2" and block prefix "H1.". A
                // plain "SEC2" gives "Top.appModelV8.Flowsheet.Section.SEC2" and no prefix.
                var paths = SelectedSection.Split('.');
                int i = 0;
                if (paths.Length == 1)
                {
                    pathPrefix.AppendFormat("Flowsheet.Section.{0}", paths[0]);
                }
                else
                {
                    for (i = 0; i < paths.Length - 1; i++)
                    {
                        pathPrefix.AppendFormat("Blocks.{0}.Data.", paths[i]);
                        blockPathPrefix.AppendFormat("{0}.", paths[i]);
                    }

                    pathPrefix.AppendFormat("Flowsheet.Section.{0}", paths[i]);
                }

                // handle section streams
                var sectionInStrms = new List<string>();
                // Walks the INSTRM categories, then their stream ids, then each stored local name.
                // The block prefix qualifies each name, so "S5" becomes "H1.S5" to match the
                // dotted names in the stream list. These reads register no watch.
                var basePath = pathPrefix.ToString() + ".Input.INSTRM";
                var strmCategories = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(basePath, "child_ids"));
                if (strmCategories != null)
                    foreach (string cat in strmCategories)
                    {
                        var strms = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(basePath + "." + cat,
                            "child_ids"));
                        if (strms != null)
                            foreach (string strmId in strms)
                            {
                                var strmName = CxsConverter.ValueToString(
                                    ExpandDataPathAndGet(basePath + "." + cat + "." + strmId, "value"));
                                if (!string.IsNullOrEmpty(blockPathPrefix.ToString()))
                                    strmName = blockPathPrefix.ToString() + strmName;
                                sectionInStrms.Add(strmName);
                            }
                    }

                // Same walk for the section's outlet streams.
                var sectionOutStrms = new List<string>();
                basePath = pathPrefix.ToString() + ".Input.OUTSTRM";
                strmCategories = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(basePath, "child_ids"));
                if (strmCategories != null)
                    foreach (string cat in strmCategories)
                    {
                        var strms = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(basePath + "." + cat,
                            "child_ids"));
                        if (strms != null)
                            foreach (string strmId in strms)
                            {
                                var strmName = CxsConverter.ValueToString(
                                    ExpandDataPathAndGet(basePath + "." + cat + "." + strmId, "value"));
                                if (!string.IsNullOrEmpty(blockPathPrefix.ToString()))
                                    strmName = blockPathPrefix.ToString() + strmName;
                                sectionOutStrms.Add(strmName);
                            }
                    }

                // Union drops streams that are both inlet and outlet, and Intersect keeps only
                // those inside the selected hierarchy. The result is a deferred LINQ query,
                // evaluated when enumerated.
                sectionStreams = sectionInStrms.Union(sectionOutStrms).Intersect(hierarchyStreams);
            }

            // using _allMaterialStreams ensures the order of strings in AvailableStreams.
            AvailableStreams = _allMaterialStreams.Intersect(sectionStreams);
        }

        /// <summary>
        /// Gets all the streams from the simulator data tree.
        /// Also, create a list of available Plant/Hierarchies.
        /// </summary>
        private void UpdateAllMaterialStreams()
        {
            // A null result leaves HierarchyBlocks holding only the plant entry.
            _allMaterialStreams =
                CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.STREAM_LIST", "option_list"));

            // Each dotted name adds every proper prefix: "A.B.S1" adds "A" and "A.B". Names
            // without a dot add nothing. Contains keeps entries unique in first-seen order after
            // the plant entry.
            var hierarchies = new Collection<string>{_plantItemContent};
            if (_allMaterialStreams != null)
                foreach (var stream in _allMaterialStreams)
                {
                    if (stream.Contains("."))
                    {
                        var names = stream.Split('.');
                        for (var i = 0; i < names.Length - 1; i++)
                        {
                            var sb = new StringBuilder();
                            for (var j = 0; j <= i; j++)
                                sb.AppendFormat("{0}.", names[j]);
                            // Drops the trailing dot left by the last AppendFormat.
                            sb.Remove(sb.Length - 1, 1);
                            var value = sb.ToString();
                            if (!hierarchies.Contains(value))
                                hierarchies.Add(value);
                        }
                    }
                }

            // HierarchyBlocks is replaced on each call, but SelectedHierarchy is not checked
            // against the new list.
            HierarchyBlocks = hierarchies;
        }

        private void _streamsWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            // Reloads the names first, since both later steps read them.
            UpdateAllMaterialStreams();
            UpdateAvailableStreams();
            UpdateConditionalStreamsList();
        }
#endregion

#region Hierarchy/Block depending properties
        /// <summary>
        /// Gets or sets the list of Hierarchy/Block names.
        /// </summary>
        public IEnumerable<string> HierarchyBlocks
        {
            get { return _hierarchyBlocks; }
            set
            {
                _hierarchyBlocks = value;
                OnPropertyChanged(nameof(HierarchyBlocks));
            }
        }

        /// <summary>
        /// Gets or sets the selected hierarchy.
        /// </summary>
        public string SelectedHierarchy
        {
            get { return _selectedHierarchy; }
            set
            {
                // Only real changes act. The section list is rebuilt first, so SelectedSection is
                // valid for the new hierarchy before streams are filtered. If that rebuild changes
                // SelectedSection, its setter filters once more.
                if (_selectedHierarchy != value)
                {
                    _selectedHierarchy = value;
                    OnPropertyChanged(nameof(SelectedHierarchy));
                    if (!string.IsNullOrEmpty(_selectedHierarchy))
                        UpdateSectionList();
                    UpdateAvailableStreams();
                }
            }
        }
#endregion

#region Section list based on selected hierarchy

        public IEnumerable<string> SectionNames
        {
            get { return _sectionNames; }
            set
            {
                _sectionNames = value;
                OnPropertyChanged(nameof(SectionNames));
            }
        }

        /// <summary>
        /// Gets or sets the selected section.
        /// </summary>
        public string SelectedSection
        {
            get { return _selectedSection; }
            set
            {
                // A null or empty section triggers no filtering, because UpdateAvailableStreams
                // needs a section to compare.
                if (_selectedSection != value)
                {
                    _selectedSection = value;
                    OnPropertyChanged(nameof(SelectedSection));

                    if (!string.IsNullOrEmpty(_selectedSection))
                        UpdateAvailableStreams();
                }
            }
        }

        /// <summary>
        /// Updates the SelectedSection, AvailableStreams and SectionNames, values depend on 
        /// the SelectedHierarchy and _allSectionNames.
        /// </summary>
        private void UpdateSectionList()
        {
            var sections = new List<string>();
            // Uses the same dot-prefix rule as UpdateAvailableStreams, so "H1" keeps "H1.SEC2" but
            // not "H10.SEC2".
            if (SelectedHierarchy == _plantItemContent)
            {
                sections.AddRange(_allSectionNames);
            }
            else
            {
                sections.AddRange(
                    _allSectionNames.Where(p => p.StartsWith(SelectedHierarchy + ".")));
            }

            // The all-section entry is appended and the whole list reversed, so it comes first and
            // the rest appear in reverse order: ["A","B"] becomes [all, "B", "A"].
            sections.Add(_allSectionItemContent);
            sections.Reverse(); // all section is the first item.
            SectionNames = sections;
            // The current section is kept when still listed. Otherwise the selection falls back to
            // the all-section entry, whose setter re-filters the streams.
            if (string.IsNullOrEmpty(SelectedSection) || !SectionNames.Contains(SelectedSection))
                SelectedSection = _allSectionItemContent;
        }

        private void UpdateAllSectionNames()
        {
            // Same watch pattern as the template and format watches.
            if (_sectionsWatch != null)
            {
                _sectionsWatch.PropertyDependencyChanged -= _sectionsWatch_PropertyDependencyChanged;
                _sectionsWatch.Clear();
            }
            else
            {
                _sectionsWatch = new CxvPropertyWatch();
            }

            // adjust for not all blocks/hierarchies have been exposed.
            ExpandDataPathAndGet("@main.Input.SECTION", "option_list", null, _sectionsWatch);
            // For each non-plant hierarchy, this registers the child_ids of its nested section
            // folder with the watch. "H1.H2" gives
            // "Top.appModelV8.Blocks.H1.Data.Blocks.H2.Data.Flowsheet.Section", so sections added
            // inside blocks reload the list. HierarchyBlocks must already be filled.
            if (HierarchyBlocks != null)
            {
                foreach (var hierarchy in HierarchyBlocks)
                {
                    if (!hierarchy.Equals(_plantItemContent, StringComparison.InvariantCultureIgnoreCase))
                    {
                        var builder = new StringBuilder("Top.appModelV8.");
                        var pathBuilder = new StringBuilder();
                        var paths = hierarchy.Split('.');
                        for (int i = 0; i < paths.Length; i++)
                        {
                            builder.AppendFormat("Blocks.{0}.Data.", paths[i]);
                            pathBuilder.AppendFormat("{0}.", paths[i]);
                        }

                        builder.AppendFormat("Flowsheet.Section");
                        ExpandDataPathAndGet(builder.ToString(), "child_ids", null, _sectionsWatch);
                    }
                }
            }

            // Names come from GetAllSectionNames and replace the whole list.
            _allSectionNames.Clear();
            _allSectionNames.AddRange(GetAllSectionNames());

            // The section list is rebuilt before the watch is re-subscribed, so any selection
            // change made here does not re-enter the handler.
            UpdateSectionList();
            if (!_sectionsWatch.IsEmpty)
                _sectionsWatch.PropertyDependencyChanged += _sectionsWatch_PropertyDependencyChanged;
            else
                _sectionsWatch = null;
        }

        private void _sectionsWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            UpdateAllSectionNames();
        }
#endregion

#region Conditional Stream by property
        private void UpdateSIUnitForSelectedProperty()
        {
            // Reads the chosen property set, then the id at entry #0 of that set's UNITS node.
            // GetSIUnitsForProperty maps that id, and the result is stored in p_ValueUnits, which
            // ValueUnit_var shows.
            var propSetId =
                CxsConverter.ValueToString(ResolveViewPropertyPath("PropSet_var.Value", null));
            string dataPath = string.Format("Top.appModelV8.Properties.Prop-Sets.{0}.Input.UNITS.#0",
                propSetId);
            var propUnitId =
                CxsConverter.ValueToString(ExpandDataPathAndGet(dataPath, "id"));
            var siUnitId = GetSIUnitsForProperty(propUnitId);
            ResolveUpdateParameter("p_ValueUnits", siUnitId, true);
        }
#endregion
#endregion
	}
}
