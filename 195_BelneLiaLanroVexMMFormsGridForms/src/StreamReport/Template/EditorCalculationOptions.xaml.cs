/*
 * Provides a panel for editing the calculation qualifiers of one template stream property:
 * components, substreams, phases, water basis, base components, second-liquid key components, and
 * temperature and pressure values with units. Initialize must run first; it loads the unit lists
 * and records the default units. Setting CurrentPropertyItem then refills each control from the
 * item's allowed lists and stored attributes. Selection and list-change handlers write edits back
 * through the item's string indexer (keys such as "Comps" or "Phase") or through SetMetadata for
 * "Temp" and "Pres". The More qualifiers dialog can set group or boiling-range options that lock
 * out the explicit component lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.GridForms.Controls;
using BelneLia.Visualisation.Controls.Support.Commands;


namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    public partial class EditorCalculationOptions : UserControl
    {
        #region "Constants"

        private const string TemperatureEngineName = "TEMP";
        private const string PressureEngineName = "PRES";
        private static readonly string[] ValidPhases = { "Vapor", "Liquid", "Liquid1", "Liquid2", "Solid", "Total" };
        private static readonly string[] ValidWaterBasis = { "Wet", "Dry" };

        #endregion

        #region " Dependency Properties "

        /// <summary>
        /// Registered with a change callback, so each assignment of a new item refreshes every
        /// control on the panel.
        /// </summary>
        public static readonly DependencyProperty CurrentPropertyItemProperty =
            DependencyProperty.Register("CurrentPropertyItem", typeof(TemplatePropertyItem), typeof(EditorCalculationOptions),
            new FrameworkPropertyMetadata(OnCurrentPropertyItemPropertyChanged));

        /// <summary>
        /// Defaults to true; no code in this class reads it.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register("IsEditable", typeof(bool), typeof(EditorCalculationOptions), new FrameworkPropertyMetadata(true));

        public TemplatePropertyItem CurrentPropertyItem
        {
            get { return (TemplatePropertyItem)GetValue(CurrentPropertyItemProperty); }
            set { SetValue(CurrentPropertyItemProperty, value); }
        }

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        #endregion

        #region " Private Data Members "

        /// <summary>
        /// Set once by Initialize and used only there, to reach the unit provider.
        /// </summary>
        private TemplateEditor _parentEditor;
        /// <summary>
        /// The display unit chosen by the unit provider in Initialize; it is reapplied whenever an
        /// item has no stored temperature or the panel is reset.
        /// </summary>
        private string _defaultTemperatureUnits;
        private string _defaultPressureUnits;
        /// <summary>
        /// When true, the temperature and pressure unit handlers skip writing metadata, so setting
        /// the unit combo from code does not store a value on the item.
        /// </summary>
        private bool _suppressEvents;
        /// <summary>
        /// Cached by MoreCommand so that bindings get the same command instance on every read.
        /// </summary>
        private ICommand _moreCommand;

        #endregion

        #region " Constructors "

        public EditorCalculationOptions()
        {
            InitializeComponent();
        }

        #endregion

        #region " Change Notification "

        // Occurs when the value of the CurrentPropertyItem dependency property changes
        protected virtual void OnCurrentPropertyItemChanged(TemplatePropertyItem oldValue, TemplatePropertyItem newValue)
        {
            // On null, every control is cleared and the unit controls fall back to the default
            // units and are disabled; otherwise each Update method enables or locks its control
            // from the item's allowed lists.
            gridQualifiers.IsEnabled = newValue != null;
                
            if (newValue == null)
            {
                // Reset all controls since we don't have a selected property item
                
                this.comboBoxComponents.ReInitialize(null, null, true);
                this.comboBoxSubstreams.ReInitialize(null, null, true);
                this.comboBoxPhases.ReInitialize(null, null, true);
                this.comboBoxWaterBasis.ReInitialize(null, null, true);
                this.comboBoxBaseComponents.ReInitialize(null, null, true);
                this.comboBoxSecondLiquidKeyComponents.ReInitialize(null, null, true);
                this.comboBoxTemperature.SelectedItem = _defaultTemperatureUnits;
                this.comboBoxPressure.SelectedItem = _defaultPressureUnits;
                this.listBoxTemperature.ClearItems(true);
                this.listBoxPressure.ClearItems(true);

                // The null branch does not disable the checkable combos directly; they stay
                // reachable only while gridQualifiers, disabled above, allows it.
                this.comboBoxTemperature.IsEnabled = false;
                this.comboBoxPressure.IsEnabled = false;
                this.listBoxTemperature.IsEnabled = false;
                this.listBoxPressure.IsEnabled = false;
            }
            else
            {
                // Otherwise populate them with data.
                UpdateComponents(newValue);
                UpdateSubstreams(newValue);
                UpdatePhases(newValue);
                UpdateBasis(newValue);
                UpdateBaseComponents(newValue);
                // This must run after UpdatePhases, because it decides its state from the phases
                // combo's current selection rather than from the item.
                UpdateSecondLiquidKeyComponents(newValue);

                UpdateTemperature(newValue);
                UpdatePressure(newValue);
            }
        }

        private void SuppressEvents(bool suppressed)
        {
            _suppressEvents = suppressed;
                
            this.comboBoxComponents.SuppressSelectionChanged = suppressed;
            this.comboBoxSubstreams.SuppressSelectionChanged = suppressed;
            this.comboBoxPhases.SuppressSelectionChanged = suppressed;
            this.comboBoxWaterBasis.SuppressSelectionChanged = suppressed;
            this.comboBoxBaseComponents.SuppressSelectionChanged = suppressed;
            this.comboBoxSecondLiquidKeyComponents.SuppressSelectionChanged = suppressed;
            this.listBoxTemperature.SuppressEvent = suppressed;
            this.listBoxPressure.SuppressEvent = suppressed;
        }

        /// <summary>
        /// Loads the allowed components and the item's stored "Comps" text. An explicit component
        /// list and the group or boiling-range qualifiers exclude each other: a selection here
        /// erases the other three keys, and if those keys hold values instead, the combo is cleared
        /// and disabled. The final UpdatePropertyAttribute then stores the combo's text, or null
        /// when nothing is selected.
        /// </summary>
        private void UpdateComponents(TemplatePropertyItem tpi)
        {
            List<string> allowed = tpi.StreamProperty.AllowedComponents.ToList();
            if (allowed != null && allowed.Count > 0)
            {
                this.comboBoxComponents.IsEnabled = true;
                this.comboBoxComponents.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultComponents;
                this.comboBoxComponents.ReInitialize(allowed, CurrentPropertyItem["Comps"], true);

                if (this.comboBoxComponents.SelectedItems.Count > 0)
                {
                    // The explicit list wins when both kinds are stored. For example, "Comps" =
                    // "A,B" together with "Comp-Group" = "G" leaves "Comps" set and "Comp-Group"
                    // null.
                    CurrentPropertyItem["Comp-Group"] = null;
                    CurrentPropertyItem["TB-Lower"] = null;
                    CurrentPropertyItem["TB-Upper"] = null;
                }
                else if (CheckOtherComponentOptions())
                {
                    UpdateComboBox(this.comboBoxComponents, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
                }

                UpdatePropertyAttribute(this.comboBoxComponents, "Comps");
            }
            else
            {
                UpdateComboBox(this.comboBoxComponents, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
            }
        }

        /// <summary>
        /// Follows the same pattern as UpdateComponents, but for "Base-Comp" and its
        /// Base-Comp-Group and Base-TB bounds.
        /// </summary>
        private void UpdateBaseComponents(TemplatePropertyItem tpi)
        {
            List<string> allowed = tpi.StreamProperty.AllowedBaseComponents.ToList();

            if (allowed.Count > 0)
            {
                this.comboBoxBaseComponents.IsEnabled = true;
                this.comboBoxBaseComponents.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultComponents;
                this.comboBoxBaseComponents.ReInitialize(allowed, CurrentPropertyItem["Base-Comp"], true);
                if (this.comboBoxBaseComponents.SelectedItems.Count > 0)
                {
                    CurrentPropertyItem["Base-Comp-Group"] = null;
                    CurrentPropertyItem["Base-TB-Lower"] = null;
                    CurrentPropertyItem["Base-TB-Upper"] = null;
                }
                else if (CheckOtherBaseComponentOptions())
                {
                    // Unlike the components combo, the lock shows no empty text here.
                    UpdateComboBox(this.comboBoxBaseComponents, true, false, null);
                }

                UpdatePropertyAttribute(this.comboBoxBaseComponents, "Base-Comp");
            }
            else
            {
                UpdateComboBox(this.comboBoxBaseComponents, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
            }
        }

        /// <summary>
        /// When exactly one substream is allowed, the combo is locked. If nothing is selected, that
        /// single substream is shown as the empty text, so the implied value is visible without
        /// being stored.
        /// </summary>
        private void UpdateSubstreams(TemplatePropertyItem tpi)
        {
            IList<string> allowed = tpi.StreamProperty.AllowedSubstreams.ToListAnyway();
            if (allowed.Count > 0)
            {
                this.comboBoxSubstreams.IsEnabled = true;
                this.comboBoxSubstreams.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultSubstreams;
                this.comboBoxSubstreams.ReInitialize(allowed, CurrentPropertyItem["Substream"], true);

                if (this.comboBoxSubstreams.SelectedItems.Count > 0)
                {
                    if (allowed.Count == 1)
                    {
                        this.comboBoxSubstreams.IsEnabled = false;
                    }
                }
                else if (allowed.Count == 1)
                {
                    // Example: the allowed list contains only "MIXED" and "Substream" is unset.
                    // The combo shows "MIXED", is disabled, and "Substream" is written back as
                    // null.
                    this.comboBoxSubstreams.EmptyText = allowed[0];
                    this.comboBoxSubstreams.IsEnabled = false;
                }

                UpdatePropertyAttribute(this.comboBoxSubstreams, "Substream");
            }
            else
            {
                UpdateComboBox(this.comboBoxSubstreams, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
            }
        }

        /// <summary>
        /// Same single-option locking as UpdateSubstreams, applied to the "Phase" attribute.
        /// </summary>
        private void UpdatePhases(TemplatePropertyItem tpi)
        {
            List<string> allowed = tpi.StreamProperty.AllowedPhases.ToList();
            if (allowed.Count > 0)
            {
                this.comboBoxPhases.IsEnabled = true;
                this.comboBoxPhases.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultPhases;
                this.comboBoxPhases.ReInitialize(allowed, CurrentPropertyItem["Phase"], true);

                if (this.comboBoxPhases.SelectedItems.Count > 0)
                {
                    if (allowed.Count == 1)
                    {
                        this.comboBoxPhases.IsEnabled = false;
                    }
                }
                else if (allowed.Count == 1)
                {
                    this.comboBoxPhases.EmptyText = allowed[0];
                    this.comboBoxPhases.IsEnabled = false;
                }

                UpdatePropertyAttribute(this.comboBoxPhases, "Phase");
            }
            else
            {
                UpdateComboBox(this.comboBoxPhases, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
            }
        }

        /// <summary>
        /// Same single-option locking as UpdateSubstreams, applied to the "Basis" attribute.
        /// </summary>
        private void UpdateBasis(TemplatePropertyItem tpi)
        {
            List<string> allowed = tpi.StreamProperty.AllowedBasis.ToList();
            if (allowed.Count > 0)
            {
                this.comboBoxWaterBasis.IsEnabled = true;
                this.comboBoxWaterBasis.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultBasis;
                this.comboBoxWaterBasis.ReInitialize(allowed, CurrentPropertyItem["Basis"], true);

                if (this.comboBoxWaterBasis.SelectedItems.Count > 0)
                {
                    if (allowed.Count == 1)
                    {
                        this.comboBoxWaterBasis.IsEnabled = false;
                    }
                }
                else if (allowed.Count == 1)
                {
                    this.comboBoxWaterBasis.EmptyText = allowed[0];
                    this.comboBoxWaterBasis.IsEnabled = false;
                }

                UpdatePropertyAttribute(this.comboBoxWaterBasis, "Basis");
            }
            else
            {
                UpdateComboBox(this.comboBoxWaterBasis, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
            }
        }

        /// <summary>
        /// Shows the stored "Temp" metadata when present; otherwise it shows the default unit and
        /// an empty value list. When temperature is not allowed, both controls are cleared and
        /// disabled.
        /// </summary>
        private void UpdateTemperature(TemplatePropertyItem tpi)
        {
            if (tpi.StreamProperty.IsTemperatureAllowed)
            {
                this.comboBoxTemperature.IsEnabled = true;
                this.listBoxTemperature.IsEnabled = true;

                // See if the property item has an existing value
                SettingItem metadata = CurrentPropertyItem.GetMetadata("Temp");
                if (metadata != null)
                {
                    // Use existing
                    this.listBoxTemperature.ReInitialize(metadata.Value, true);
                    // A stored unit that is not in the provider's list is not applied, so the
                    // combo keeps whatever unit it last showed.
                    if (this.comboBoxTemperature.Items.Contains(metadata.Unit))
                    {
                        this.comboBoxTemperature.SelectedItem = metadata.Unit;
                    }
                }
                else
                {
                    // Use default
                    bool wasSuppressed = _suppressEvents;
                    // The flag is saved and restored rather than cleared, so a caller that has
                    // already suppressed events stays suppressed. Suppressing here stops
                    // comboBoxTemperature_SelectionChanged from creating "Temp" metadata on an
                    // item that had none.
                    _suppressEvents = true;
                    this.comboBoxTemperature.SelectedItem = _defaultTemperatureUnits;
                    _suppressEvents = wasSuppressed;
                    this.listBoxTemperature.ReInitialize(null, true);
                }
            }
            else
            {
                this.comboBoxTemperature.IsEnabled = false;
                // With no unit selected, UpdatePropertyAttribute for "Temp" writes nothing, so any
                // existing metadata on the item is left as is.
                this.comboBoxTemperature.SelectedIndex = -1;
                this.listBoxTemperature.IsEnabled = false;
                this.listBoxTemperature.ClearItems(true);
            }
        }

        /// <summary>
        /// Mirrors UpdateTemperature for the "Pres" metadata and the pressure unit list.
        /// </summary>
        private void UpdatePressure(TemplatePropertyItem tpi)
        {
            if (tpi.StreamProperty.IsPressureAllowed)
            {
                this.comboBoxPressure.IsEnabled = true;
                this.listBoxPressure.IsEnabled = true;

                // See if the property item has an existing value
                SettingItem metadata = CurrentPropertyItem.GetMetadata("Pres");
                if (metadata != null)
                {
                    // Use existing
                    this.listBoxPressure.ReInitialize(metadata.Value, true);
                    if (this.comboBoxPressure.Items.Contains(metadata.Unit))
                    {
                        this.comboBoxPressure.SelectedItem = metadata.Unit;
                    }
                }
                else
                {
                    // Use default
                    bool wasSuppressed = _suppressEvents;
                    // Suppressed for the same reason as in UpdateTemperature, so the default unit
                    // alone does not create "Pres" metadata.
                    _suppressEvents = true;
                    this.comboBoxPressure.SelectedItem = _defaultPressureUnits;
                    _suppressEvents = wasSuppressed;
                    this.listBoxPressure.ReInitialize(null, true);
                }
            }
            else
            {
                this.comboBoxPressure.IsEnabled = false;
                this.comboBoxPressure.SelectedIndex = -1;
                this.listBoxPressure.IsEnabled = false;
                this.listBoxPressure.ClearItems(true);
            }
        }

        /// <summary>
        /// Enables the second-liquid key component list only when Liquid1 or Liquid2 is among the
        /// selected phases (compared case-insensitively). Otherwise it clears and disables the
        /// list.
        /// </summary>
        private void UpdateSecondLiquidKeyComponents(TemplatePropertyItem tpi)
        {
            // Always use the phases display field to determine whether the property allows the liquid2 phase
            IEnumerable<string> phasesDisplayStrings = comboBoxPhases.SelectedItems.Cast<string>();

            // Despite its name, the flag also becomes true for Liquid1, since either liquid phase
            // enables the list.
            bool hasLiquid2Phase = phasesDisplayStrings.FirstOrDefault(x => { return string.Equals(x, "Liquid1", StringComparison.OrdinalIgnoreCase); }) != null;
            if (!hasLiquid2Phase)
            {
                hasLiquid2Phase = phasesDisplayStrings.FirstOrDefault(x => { return string.Equals(x, "Liquid2", StringComparison.OrdinalIgnoreCase); }) != null;
            }

            if (hasLiquid2Phase)
            {
                List<string> allowed = tpi.StreamProperty.AllowedComponents.ToList();
                if (allowed.Count > 0)
                {
                    this.comboBoxSecondLiquidKeyComponents.IsEnabled = true;
                    this.comboBoxSecondLiquidKeyComponents.ReInitialize(allowed, CurrentPropertyItem["L2-Comps"], true);

                    if (this.comboBoxSecondLiquidKeyComponents.SelectedItems.Count == 0)
                    {
                        // Empty text is removed so an empty selection shows no placeholder; with a
                        // single allowed component, that component is selected automatically and
                        // the combo is locked.
                        this.comboBoxSecondLiquidKeyComponents.EmptyText = null;
                        if (allowed.Count == 1)
                        {
                            this.comboBoxSecondLiquidKeyComponents.SelectedItems.Add(allowed[0]);
                            this.comboBoxSecondLiquidKeyComponents.IsEnabled = false;
                        }
                    }
                    // The early return keeps the not-allowed reset below from undoing the setup
                    // just done.
                    return;
                }
            }
            UpdateComboBox(this.comboBoxSecondLiquidKeyComponents, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
        }
        
        /// <summary>
        /// Sets the enabled state and placeholder text, and optionally empties the selection. A
        /// null emptyText removes the placeholder.
        /// </summary>
        private static void UpdateComboBox(CheckableComboBox comboBox, bool clearSelection, bool isEnabled, string emptyText)
        {
            comboBox.IsEnabled = isEnabled;
            comboBox.EmptyText = emptyText;

            if (clearSelection)
            {
                comboBox.SelectedItems.Clear();
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Must be called before CurrentPropertyItem is set; until then the default unit fields are
        /// null and the resets would select nothing. Throws on a null editor.
        /// </summary>
        public void Initialize(TemplateEditor parentEditor)
        {
            if (parentEditor == null)
            {
                throw new ArgumentNullException("parentEditor");
            }

            _parentEditor = parentEditor;

            this.comboBoxComponents.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultComponents;
            this.comboBoxSubstreams.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultSubstreams;
            this.comboBoxPhases.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultPhases;
            this.comboBoxWaterBasis.EmptyText = GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultBasis;

            var adbUnitsProvider = _parentEditor.UnityContainer.GetAdbUnitsProvider();

            this.comboBoxTemperature.ItemsSource = adbUnitsProvider.GetTemperatureUnitsList();
            // The chained assignment stores the provider's default unit and selects it in one
            // step, for later resets.
            this.comboBoxTemperature.SelectedItem = _defaultTemperatureUnits = adbUnitsProvider.GetTemperatureDefaultDisplayUnit();
            this.comboBoxPressure.ItemsSource = adbUnitsProvider.GetPressureUnitsList();
            this.comboBoxPressure.SelectedItem = _defaultPressureUnits = adbUnitsProvider.GetPressureDefaultDisplayUnit();
            this.comboBoxTemperature.IsEnabled = false;
            this.comboBoxPressure.IsEnabled = false;
            this.listBoxTemperature.IsEnabled = false;
            this.listBoxPressure.IsEnabled = false;

            // The whole qualifier grid stays disabled until a property item is assigned.
            gridQualifiers.IsEnabled = false;
        }
        #endregion Public Methods

        #region "Private Methods"

        /// <summary>
        /// Writes the combo's display text for the key when anything is selected, and null
        /// otherwise. Senders that are not a CheckableComboBox, and calls made while no item is
        /// set, are ignored.
        /// </summary>
        private void UpdatePropertyAttribute(object senderComboBox, string columnName)
        {
            if (CurrentPropertyItem != null)
            {
                CheckableComboBox comboBox = senderComboBox as CheckableComboBox;

                if (comboBox != null)
                {
                    if (comboBox.SelectedItems.Count > 0)
                    {
                        CurrentPropertyItem[columnName] = comboBox.Text;
                    }
                    else
                    {
                        CurrentPropertyItem[columnName] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the list's values together with the selected unit as metadata. Nothing is written
        /// when no unit is selected, so clearing the unit never removes stored metadata.
        /// </summary>
        private void UpdatePropertyAttribute(ComboBox unitsComboBox, EditableListBox valueListBox, string columnName)
        {
            if (CurrentPropertyItem != null)
            {
                if (unitsComboBox.SelectedIndex >= 0)
                {
                    CurrentPropertyItem.SetMetadata(columnName, valueListBox.ItemsAsString, unitsComboBox.SelectedItem.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true if any of the component group or boiling-range keys holds a non-blank
        /// value. Whitespace-only values count as empty, so a TB-Lower of "  " does not lock the
        /// component list.
        /// </summary>
        private bool CheckOtherComponentOptions()
        {
            if (CurrentPropertyItem != null)
            {
                if (!string.IsNullOrWhiteSpace(CurrentPropertyItem["Comp-Group"]))
                {
                    return true;
                }
                if (!string.IsNullOrWhiteSpace(CurrentPropertyItem["TB-Lower"]))
                {
                    return true;
                }
                if (!string.IsNullOrWhiteSpace(CurrentPropertyItem["TB-Upper"]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same test for the base-component group and boiling-range keys.
        /// </summary>
        private bool CheckOtherBaseComponentOptions()
        {
            if (CurrentPropertyItem != null)
            {
                if (!string.IsNullOrWhiteSpace(CurrentPropertyItem["Base-Comp-Group"]))
                {
                    return true;
                }
                if (!string.IsNullOrWhiteSpace(CurrentPropertyItem["Base-TB-Lower"]))
                {
                    return true;
                }
                if (!string.IsNullOrWhiteSpace(CurrentPropertyItem["Base-TB-Upper"]))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region ICommand Implementation

        /// <summary>
        /// Created on first read; the command can run only while a property item is selected.
        /// </summary>
        public ICommand MoreCommand
        {
            get
            {
                if (_moreCommand == null)
                {
                    _moreCommand = new RelayActionCommand(MoreCommand_Executed,
                        MoreCommand_CanExecute);
                }

                return _moreCommand;
            }
        }

        /// <summary>
        /// Opens the qualifiers dialog, owned by this control's window, and tells it whether
        /// explicit component and base-component lists are already chosen. After OK, it re-applies
        /// the lockout rule from UpdateComponents in both directions, so a cleared group option
        /// re-enables the list.
        /// </summary>
        private void MoreCommand_Executed()
        {
            var dialog =
                new MoreQualifiersDialog(CurrentPropertyItem, comboBoxComponents.SelectedItems.Count > 0, comboBoxBaseComponents.SelectedItems.Count > 0)
                {
                    Owner = Window.GetWindow(this)
                }.ShowDialog();

            // ShowDialog returns a nullable bool; only an explicit true counts as confirmation, so
            // cancel and close leave the controls unchanged.
            if (dialog.HasValue && dialog.Value == true)
            {
                List<string> allowedComponents = CurrentPropertyItem.StreamProperty.AllowedComponents.ToList();
                if (allowedComponents != null && allowedComponents.Count > 0)
                {
                    if (CheckOtherComponentOptions())
                    {
                        UpdateComboBox(this.comboBoxComponents, true, false, GridFormsResources.StreamSummaryTemplate_CalculationOptions_NotAllowed);
                    }
                    else
                    {
                        // Re-enables the combo without clearing its selection.
                        UpdateComboBox(this.comboBoxComponents, false, true, GridFormsResources.StreamSummaryTemplate_CalculationOptions_DefaultComponents);
                    }
                }

                if (CurrentPropertyItem.StreamProperty.AllowedBaseComponents.ToList().Count > 0)
                {
                    // The base-component selection is not cleared here; the combo is only enabled
                    // or disabled.
                    this.comboBoxBaseComponents.IsEnabled = !CheckOtherBaseComponentOptions();
                }
            }
        }

        private bool MoreCommand_CanExecute()
        {
            return CurrentPropertyItem != null;
        }

        #endregion

        #region "Event Handler"

        private void comboBoxComponents_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdatePropertyAttribute(sender, "Comps");
        }

        /// <summary>
        /// Stores the substream selection, then forces the phase to Solid when every selected
        /// substream is NC or CISOLID.
        /// </summary>
        private void comboBoxSubstreams_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdatePropertyAttribute(sender, "Substream");
            
            // PARSER does not ask for the phase property for the substreams below as they are always [Solid]
            int nonConventionalCount = 0;
            foreach (string item in this.comboBoxSubstreams.SelectedItems)
            {
                if (string.Equals(item, "NC", StringComparison.CurrentCultureIgnoreCase) || string.Equals(item, "CISOLID", StringComparison.CurrentCultureIgnoreCase))
                {
                    ++nonConventionalCount;
                }
            }

            // Phases are forced only when all selected substreams are non-conventional. For
            // example, {NC, CISOLID} gives a count of 2 out of 2, so the phase becomes Solid and
            // is locked. {NC, MIXED} gives 1 out of 2, and an empty selection gives 0, so the
            // phase combo stays enabled.
            if (nonConventionalCount > 0 && nonConventionalCount == this.comboBoxSubstreams.SelectedItems.Count)
            {
                this.comboBoxPhases.SelectedItems.Clear();
                this.comboBoxPhases.SelectedItems.Add("Solid");
                this.comboBoxPhases.IsEnabled = false;
            }
            else
            {
                this.comboBoxPhases.IsEnabled = true;
            }
        }

        private void comboBoxPhases_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdatePropertyAttribute(sender, "Phase");
            if (CurrentPropertyItem != null)
            {
                // The second-liquid list depends on the selected phases, so it is refreshed after
                // every phase change.
                UpdateSecondLiquidKeyComponents(CurrentPropertyItem);
            }
        }

        private void comboBoxWaterBasis_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdatePropertyAttribute(sender, "Basis");
        }

        private void comboBoxBaseComponents_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdatePropertyAttribute(sender, "Base-Comp");
        }

        private void comboBoxSecondLiquidKeyComponents_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdatePropertyAttribute(sender, "L2-Comps");
        }

        private void comboBoxTemperature_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skipped while defaults are applied from code, so showing the default unit does not
            // write metadata.
            if (!_suppressEvents)
            {
                UpdatePropertyAttribute(comboBoxTemperature, listBoxTemperature, "Temp");
            }
        }

        private void comboBoxPressure_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_suppressEvents)
            {
                UpdatePropertyAttribute(comboBoxPressure, listBoxPressure, "Pres");
            }
        }

        private void listBoxTemperature_ItemsAsStringChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // Value edits are not gated by _suppressEvents and are stored right away with the
            // current unit.
            UpdatePropertyAttribute(comboBoxTemperature, listBoxTemperature, "Temp");
        }

        private void listBoxPressure_ItemsAsStringChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            UpdatePropertyAttribute(comboBoxPressure, listBoxPressure, "Pres");
        }

        #endregion

        /// <summary>
        /// Static dependency-property callback; it forwards the old and new values to the
        /// overridable instance method.
        /// </summary>
        private static void OnCurrentPropertyItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EditorCalculationOptions).OnCurrentPropertyItemChanged(e.OldValue as TemplatePropertyItem, e.NewValue as TemplatePropertyItem);
        }
    }
}
