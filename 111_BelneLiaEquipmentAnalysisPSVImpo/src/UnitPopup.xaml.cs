/*
 * Lets a user switch a grid cell's unit from a popup. A unit selection change parses the cell
 * text, converts it with the popup's unit type, writes the result back, marks the row's PRD
 * accepted and closes the popup. Opening clears the accepted flag, and closing without acceptance
 * still marks the PRD.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using BelneLia.EquipmentAnalysis.PSVControlResources;


namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Interaction logic for UnitPopup.xaml
    /// </summary>
    public partial class UnitPopup : Popup
    {
        /// <summary>
        /// These are registered as dependency properties so they can be bound; the defaults are a
        /// null unit list, an empty default unit and a closed drop-down.
        /// </summary>
        public static readonly DependencyProperty UnitSourceProperty = DependencyProperty.Register("UnitSource", typeof(IEnumerable), typeof(UnitPopup), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty DefaultUnitProperty = DependencyProperty.Register("DefaultUnit", typeof(string), typeof(UnitPopup), new FrameworkPropertyMetadata(string.Empty));
        public static readonly DependencyProperty OpenDropDownProperty = DependencyProperty.Register("OpenDropDown", typeof(Boolean), typeof(UnitPopup), new FrameworkPropertyMetadata(false));

        public UnitPopup()
        {
            InitializeComponent();
        }

        public bool OpenDropDown
        {
            get { return (bool)this.GetValue(OpenDropDownProperty); }
            set { this.SetValue(OpenDropDownProperty, value); }
        }

        public IEnumerable UnitSource
        {
            get { return (IEnumerable)this.GetValue(UnitSourceProperty); }
            set { this.SetValue(UnitSourceProperty, value); }
        }

        public string DefaultUnit
        {
            get { return (string)this.GetValue(DefaultUnitProperty); }
            set { this.SetValue(DefaultUnitProperty, value); }
        }

        /// <summary>
        /// A Cell whose record's data item is not a PRD makes the handlers below throw on the cast.
        /// </summary>
        private Cell _cell;
        public Cell Cell
        {
            get { return this._cell; }
            set { this._cell = value; }
        }

        private ValueEditor _editor;
        public ValueEditor Editor
        {
            get { return _editor; }
            set { _editor = value; }
        }

        private bool _displaycombo = false;
        public bool DisplayCombo
        {
            get { return _displaycombo; }
            set { _displaycombo = value; }
        }
        // Unit Type is set to blank if it is a general property
        private string _unittype = string.Empty;
        public string UnitType
        {
            get { return _unittype; }
            set { _unittype = value; }
        }
        private bool _valueAccepted = false;
        public bool ValueAccepted
        {
            get { return _valueAccepted; }
            set { _valueAccepted = value; }
        }

        private void unitCmb_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A change with no previous unit has nothing to convert from, so it does not count as
            // acceptance.
            if (e.OldValue == null)
            {
                _valueAccepted = false;
                return;
            }

            if (this.Cell != null)
            {
                // This is set before the blank check, so a blank cell still counts as accepted and
                // Popup_Closed then leaves the PRD untouched, while the popup stays open.
                _valueAccepted = true;
                string oldUnit = e.OldValue.ToString();
                string newUnit = e.NewValue.ToString();
                string curValueStr = string.Empty;
                // A null value, a blank cell or the "<empty>" placeholder is
                // marked accepted but left unconverted.
                curValueStr = Convert.ToString(this.Cell.Value);
                if (string.IsNullOrEmpty(curValueStr) | curValueStr == "<empty>")
                    return;

                // Parses with the current culture, so non-numeric text throws here; a number such
                // as 12.5 is converted and the result replaces the cell value.
                double oldValue = Double.Parse(curValueStr);
                double newValue = UnitConversion.ConvertToDefaultDisplayValue(newUnit, oldUnit, oldValue, _unittype);
                ((PRD)this.Cell.Record.DataItem).IsValueAccepted = true;
                this.Cell.Value = newValue;
                // Popup_Closed returns at once when ValueAccepted is already true, so the PRD is
                // not marked a second time.
                IsOpen = false;
            }

        }

        private void Popup_Closed(object sender, EventArgs e)
        {
            if (ValueAccepted)
                return;

            // Dismissing the popup without a conversion still marks the row's PRD accepted; when
            // no Cell is set, nothing is marked.
            if (this.Cell != null)
            {
                ((PRD)this.Cell.Record.DataItem).IsValueAccepted = true;
                IsOpen = false;
            }
        }

        private void Popup_Opened(object sender, EventArgs e)
        {
            // Reset on each opening so that an acceptance from an earlier opening cannot suppress
            // Popup_Closed this time.
            _valueAccepted = false;
        }
    }
}
