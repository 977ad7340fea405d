/*
 * Lets a user switch the unit of a grid cell's value from a popup, and checks the result against
 * the data item's min/max limits. Opening the popup clears _valueAccepted. A unit change converts
 * the cell value from the old unit to the new one, writes it or reverts it, sets the flag and
 * closes the popup. Closing without that flag instead checks the editor's current value and
 * commits it to, or restores it from, the data item. Both handlers read Cell and Editor, so the
 * caller assigns them before the popup opens.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.Editors;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class CellUnitPopup : Popup
    {

        #region " Class Variables/Properties and Depedency Properties"

        /// <summary>
        /// The grid cell whose value and data item both handlers read and write; the selection
        /// handler does nothing while it is null.
        /// </summary>
        private Infragistics.Windows.DataPresenter.Cell _cell;
        /// <summary>
        /// Its Value is checked when the popup closes, and its OriginalValue is the fallback for
        /// process and phase items after a unit change.
        /// </summary>
        private ValueEditor _editor;
        private PSVEditBox _psvbox;
        private bool _displaycombo = false;
        /// <summary>
        /// Unit category passed to UnitConversion together with the old and new unit names.
        /// </summary>
        private string _unittype = string.Empty;
        /// <summary>
        /// True once a unit change has converted and handled the cell value; Popup_Closed then
        /// skips its own check, and Popup_Opened clears the flag again.
        /// </summary>
        private bool _valueAccepted = false;

        public static readonly DependencyProperty UnitSourceProperty =
            DependencyProperty.Register("UnitSource", typeof(IEnumerable), typeof(CellUnitPopup), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Defaults to string.Empty rather than null, so readers get an empty unit name until one
        /// is set.
        /// </summary>
        public static readonly DependencyProperty DefaultUnitProperty =
            DependencyProperty.Register("DefaultUnit", typeof(string), typeof(CellUnitPopup),
                                        new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty OpenDropDownProperty =
            DependencyProperty.Register("OpenDropDown", typeof(bool), typeof(CellUnitPopup), new FrameworkPropertyMetadata(false));

        public CellUnitPopup()
        {
            // Loads the companion XAML markup for this partial class.
            InitializeComponent();
        }

        public bool OpenDropDown
        {
            get { return (bool)base.GetValue(OpenDropDownProperty); }
            set { base.SetValue(OpenDropDownProperty, value); }
        }

        public IEnumerable UnitSource
        {
            get { return (IEnumerable)this.GetValue(UnitSourceProperty); }
            set { this.SetValue(UnitSourceProperty, value); }
        }

        public string DefaultUnit
        {
            get { return (string)base.GetValue(DefaultUnitProperty); }
            set { base.SetValue(DefaultUnitProperty, value); }
        }

        public Infragistics.Windows.DataPresenter.Cell Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }

        public ValueEditor Editor
        {
            get { return _editor; }
            set { _editor = value; }
        }

        public PSVEditBox PSVBoxEditor
        {
            get { return _psvbox; }
            set { _psvbox = value; }
        }

        public bool DisplayCombo
        {
            get { return _displaycombo; }
            set { _displaycombo = value; }
        }

        public string UnitType
        {
            get { return _unittype; }
            set { _unittype = value; }
        }

        public bool ValueAccepted
        {
            get { return _valueAccepted; }
            set { _valueAccepted = value; }
        }

        #endregion

        #region " Events "
        /// <summary>
        /// Converts the cell's number from the previous unit to the newly selected one and keeps it
        /// only if it fits the item's limits. Example: a converted 100 with MinInclusive 0 and
        /// MaxInclusive 100 is written to the cell, while 100.5 is rejected.
        /// </summary>
        private void unitCmb_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // With no previous unit there is nothing to convert from, so the close handler stays
            // in charge of the check.
            if (e.OldValue == null)
            {
                _valueAccepted = false;
                return;
            }

            if (this.Cell != null)
            {
                string oldunit = e.OldValue.ToString();
                string newunit = e.NewValue.ToString();
                string unitpropvalue = string.Empty;

                unitpropvalue = Convert.ToString(this.Cell.Value);

                // Either an empty string or the resource's empty marker skips conversion and
                // leaves the popup open; the | evaluates both sides.
                if (!(string.IsNullOrEmpty(unitpropvalue) | unitpropvalue == FormResource.str_Empty))
                {
                    // Set before the range check, so the close handler skips its own check whether
                    // the converted value is kept or reverted.
                    _valueAccepted = true;
                    // Arguments go new unit first, then old unit, then the number and its
                    // category; the result is what gets written into the cell.
                    double newvalue = UnitConversion.ConvertToDefaultDisplayValue(
                                                                                newunit,
                                                                                oldunit,
                                                                                Convert.ToDouble(unitpropvalue),
                                                                                _unittype);
                    // The defaults stay 0 for item types not listed below, so for those only a
                    // value that rounds to 0 passes. GridDataItem2 never sets orgValueVN, so a
                    // revert for it writes 0.
                    double orgValueVN = 0.0;
                    double MaxValue = 0.0;
                    double MinValue = 0.0;
                    // Each supported item type has its own limits and its own source for the
                    // original value; the first matching type wins.
                    if (this.Cell.Record.DataItem is ScenarioFireGridItem)
                    {
                        ScenarioFireGridItem item = (ScenarioFireGridItem)this.Cell.Record.DataItem;
                        MaxValue = Convert.ToDouble(item.ValueConstraint.MaxInclusive);
                        MinValue = Convert.ToDouble(item.ValueConstraint.MinInclusive);
                        // Sets the item's flag for this field index, the per-column counterpart of
                        // IsValueValid on the other item types.
                        item[this.Cell.Field.Index] = true;
                        orgValueVN = Convert.ToDouble(item.get_OriginalValueVesselN(this.Cell.Field.Index));
                    }
                    else if (this.Cell.Record.DataItem is GridDataItem)
                    {
                        GridDataItem item = (GridDataItem)this.Cell.Record.DataItem;
                        MaxValue = Convert.ToDouble(item.ValueConstraint.MaxInclusive);
                        MinValue = Convert.ToDouble(item.ValueConstraint.MinInclusive);
                        item.IsValueValid = true;
                        orgValueVN = Convert.ToDouble(item.OriginalValue);
                    }
                    else if (this.Cell.Record.DataItem is GridDataItem2)
                    {
                        // GridDataItem2 supplies only limits; no validity flag or original value
                        // is read for it.
                        MaxValue = Convert.ToDouble(((GridDataItem2)this.Cell.Record.DataItem).ValueConstraint.MaxInclusive);
                        MinValue = Convert.ToDouble(((GridDataItem2)this.Cell.Record.DataItem).ValueConstraint.MinInclusive);
                    }
                    else if (this.Cell.Record.DataItem is ProcessDataGridItem)
                    {
                        MaxValue = Convert.ToDouble(((ProcessDataGridItem)this.Cell.Record.DataItem).ValueConstraint.MaxInclusive);
                        MinValue = Convert.ToDouble(((ProcessDataGridItem)this.Cell.Record.DataItem).ValueConstraint.MinInclusive);
                        ((ProcessDataGridItem)this.Cell.Record.DataItem).IsValueValid = true;
                        // Process and phase items take their fallback from the editor, so Editor
                        // must be non-null at this point.
                        orgValueVN = Convert.ToDouble(Editor.OriginalValue);
                    }
                    else if (this.Cell.Record.DataItem is PTPhaseDataGridItem)
                    {
                        MaxValue = Convert.ToDouble(((PTPhaseDataGridItem)this.Cell.Record.DataItem).ValueConstraint.MaxInclusive);
                        MinValue = Convert.ToDouble(((PTPhaseDataGridItem)this.Cell.Record.DataItem).ValueConstraint.MinInclusive);
                        ((PTPhaseDataGridItem)this.Cell.Record.DataItem).IsValueValid = true;
                        orgValueVN = Convert.ToDouble(Editor.OriginalValue);
                    }

                    // Rounding to 8 decimals absorbs conversion noise: 99.999999996 rounds to 100
                    // and passes a MaxInclusive of 100. Because of &, both comparisons are
                    // evaluated.
                    if (MinValue <= Math.Round(newvalue, 8) & Math.Round(newvalue, 8) <= MaxValue)
                    {
                        this.Cell.Value = newvalue;
                    }
                    else if (Editor != null)
                    {
                        // Out of range with an editor present: the user is warned and the original
                        // value is restored. Without an editor, the cell keeps its unconverted
                        // value.
                        MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                        this.Cell.Value = orgValueVN;
                    }

                    // Closing here raises Popup_Closed, which finds _valueAccepted set and does
                    // nothing.
                    this.IsOpen = false;
                }
            }
        }

        /// <summary>
        /// Runs when the popup closes without a handled unit change. It checks the editor's current
        /// value against the data item's limits and then commits it or restores the original. Each
        /// item type stores its value differently, so each has its own branch; other types are left
        /// alone.
        /// </summary>
        private void Popup_Closed(object sender, EventArgs e)
        {
            if (_valueAccepted == false)
            {
                double MaxValue = 0.0;
                double MinValue = 0.0;
                double orgValueVN = 0.0;

                if (this.Cell.Record.DataItem is GridDataItem)
                {
                    GridDataItem item = (GridDataItem)this.Cell.Record.DataItem;
                    // Skipped when current and original are both empty (empty marker and NaN), or
                    // when the current value already matches the original as text, so an unedited
                    // cell raises no message.
                    if (!(item.PropertyValue.ToString() == FormResource.str_Empty & double.IsNaN(Convert.ToDouble(item.OriginalValue))) &&
                        item.PropertyValue.ToString() != item.OriginalValue.ToString())
                    {
                        MaxValue = Convert.ToDouble(item.ValueConstraint.MaxInclusive);
                        MinValue = Convert.ToDouble(item.ValueConstraint.MinInclusive);
                        item.IsValueValid = true;

                        orgValueVN = Convert.ToDouble(item.OriginalValue);
                        if (this.Editor.Value == null & item.CanBeEmpty == true)
                        {
                            item.PropertyValue = double.NaN;
                            return;
                        }
                        if (MinValue <= Math.Round(Convert.ToDouble(this.Editor.Value), 8) & Math.Round(Convert.ToDouble(this.Editor.Value), 8) <= MaxValue)
                        {
                            item.PropertyValue = this.Editor.Value;
                        }
                        else
                        {
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            // Item and editor are both reset, so the grid and the editor show the
                            // same original value.
                            item.PropertyValue = orgValueVN;
                            this.Editor.Value = orgValueVN;
                        }
                    }
                }
                else if (this.Cell.Record.DataItem is ScenarioFireGridItem)
                {
                    ScenarioFireGridItem item = (ScenarioFireGridItem)this.Cell.Record.DataItem;
                    MaxValue = Convert.ToDouble(item.ValueConstraint.MaxInclusive);
                    MinValue = Convert.ToDouble(item.ValueConstraint.MinInclusive);
                    // Per-column original value, read from the vessel column chosen by the cell's
                    // field index.
                    orgValueVN = Convert.ToDouble(item.get_OriginalValueVesselN(this.Cell.Field.Index));
                    // Goes ahead when the column has an original number or a non-empty current
                    // value, and the current value differs from the original as text.
                    if ((!double.IsNaN(orgValueVN) ||
                         item.get_PropertyValueVesselN(this.Cell.Field.Index).ToString() != FormResource.str_Empty) &&
                        item.get_PropertyValueVesselN(this.Cell.Field.Index).ToString() != item.get_OriginalValueVesselN(this.Cell.Field.Index).ToString())
                    {
                        item[this.Cell.Field.Index] = true;
                        if (MinValue <= Math.Round(Convert.ToDouble(this.Editor.Value), 8) & Math.Round(Convert.ToDouble(this.Editor.Value), 8) <= MaxValue)
                        {
                            item.set_PropertyValueVesselN(this.Cell.Field.Index, this.Editor.Value);
                        }
                        else
                        {
                            MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                            item.set_PropertyValueVesselN(this.Cell.Field.Index, orgValueVN);
                            this.Editor.Value = orgValueVN;
                        }
                    }
                }
                else if (this.Cell.Record.DataItem is ProcessDataGridItem)
                {
                    ProcessDataGridItem item = (ProcessDataGridItem)this.Cell.Record.DataItem;
                    MaxValue = Convert.ToDouble(item.ValueConstraint.MaxInclusive);
                    MinValue = Convert.ToDouble(item.ValueConstraint.MinInclusive);

                    // Only the column at index 1 (UpStream) is checked; other columns are left
                    // untouched.
                    if (this.Cell.Field.Index == 1)
                    {
                        if (!(item.UpStream.ToString() == FormResource.str_Empty || double.IsNaN(Convert.ToDouble(item.UpStream))))
                        {
                            item.IsValueValid = true;
                            // The fallback is the item's current UpStream, not a stored original
                            // value. A rejected edit therefore leaves the item as it was and
                            // resets only the editor.
                            orgValueVN = Convert.ToDouble(item.UpStream);
                            if (MinValue <= Math.Round(Convert.ToDouble(this.Editor.Value), 8) & Math.Round(Convert.ToDouble(this.Editor.Value), 8) <= MaxValue)
                            {
                                // Writes only when the value differs at 8 decimals, so an
                                // unchanged value triggers no update.
                                if (Math.Round(Convert.ToDouble(item.UpStream), 8) != Math.Round(Convert.ToDouble(this.Editor.Value), 8))
                                {
                                    item.UpStream = this.Editor.Value;
                                }
                            }
                            else
                            {
                                MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                this.Editor.Value = orgValueVN;
                            }
                        }
                    }
                }
                else if (this.Cell.Record.DataItem is PTPhaseDataGridItem)
                {
                    PTPhaseDataGridItem item = (PTPhaseDataGridItem)this.Cell.Record.DataItem;
                    MaxValue = Convert.ToDouble(item.ValueConstraint.MaxInclusive);
                    MinValue = Convert.ToDouble(item.ValueConstraint.MinInclusive);

                    // Same rule as the process branch, applied to the TubeSide column at index 1.
                    if (this.Cell.Field.Index == 1)
                    {
                        if (!(item.TubeSide.ToString() == FormResource.str_Empty || double.IsNaN(Convert.ToDouble(item.TubeSide))))
                        {
                            item.IsValueValid = true;
                            orgValueVN = Convert.ToDouble(item.TubeSide);
                            if (MinValue <= Math.Round(Convert.ToDouble(this.Editor.Value), 8) & Math.Round(Convert.ToDouble(this.Editor.Value), 8) <= MaxValue)
                            {
                                if (Math.Round(Convert.ToDouble(item.TubeSide), 8) != Math.Round(Convert.ToDouble(this.Editor.Value), 8))
                                {
                                    item.TubeSide = this.Editor.Value;
                                }
                            }
                            else
                            {
                                MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                                this.Editor.Value = orgValueVN;
                            }
                        }
                    }
                }
            }
        }

        private void Popup_Opened(object sender, EventArgs e)
        {
            // Each opening starts unaccepted, so closing without a handled unit change runs the
            // close-time check.
            _valueAccepted = false;
        }

        #endregion
    }
}
