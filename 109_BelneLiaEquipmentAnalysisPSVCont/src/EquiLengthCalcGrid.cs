/*
 * Holds one editable grid row of inlet and outlet piece counts and an L/D value, copying each
 * accepted edit onto a view model property. The target property is found by reflection through a
 * case-insensitive name match against the names given through the three write-only name setters.
 * The names must be set before edits can reach the view model. Piece counts are checked against a
 * range that defaults to 0 through 10^36.
 */
#region Using directives

using System;
using System.Data;
using System.Linq;
using System.Windows;
using Infragistics.Windows.DataPresenter.Events;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.Hydraulics.Framework;
using System.Windows.Controls;
using System.Reflection;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using System.Windows.Threading;
using System.Windows.Forms;



#endregion

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    #region  Local Class Definitions

    public class EquiLengthCalcGrid : System.ComponentModel.INotifyPropertyChanged
    {
        private BaseViewModel _vm;
        private int _invalue;
        private int _outvalue;
        private string _label1;
        private string _label2;
        private string _pname1;
        private string _pname2;
        private string _pname3;
        private double _LD;
        private string _toolTip;
        private ValueConstraint _valueConstraint;


        /// <summary>
        /// Seeds the row from existing values without writing anything back to the view model.
        /// </summary>
        public EquiLengthCalcGrid(BaseViewModel vm, int inVal, int outVal, double ld)
        {
            _vm = vm;
            _invalue = inVal;
            _outvalue = outVal;
            _LD = ld;
        }

        public string Label1 { get { return _label1; } set { _label1 = value; } }
        public string Label2 { get { return _label2; } set { _label2 = value; } }
        public string ToolTip { get { return _toolTip; } set { _toolTip = value; } }
        public double LD
        {
            get { return _LD; }
            set
            {
                // No range or empty-name check here: with no name set, no property matches, so
                // only the local value changes.
                var prop2 = _vm.GetType().GetProperties().OfType<PropertyInfo>().Where(p => String.Compare(p.Name, _pname3, true) == 0).FirstOrDefault();
                if (prop2 != null) prop2.SetValue(_vm, value, null);
                _LD = value;
            }
        }
        public int InletPieces
        {
            get { return _invalue; }
            set
            {
                // A value outside the range, or a missing property name, is silently dropped and
                // the old count is kept. For example, -1 fails the default minimum of 0.
                if (value >= Convert.ToDouble(this.ValueConstraint.MinInclusive) && value <= Convert.ToDouble(this.ValueConstraint.MaxInclusive)
                    && !String.IsNullOrEmpty(_pname1))
                {
                    var prop1 = _vm.GetType().GetProperties().OfType<PropertyInfo>().Where(p => String.Compare(p.Name, _pname1, true) == 0).FirstOrDefault();
                    // If the name matches no view model property, the local count still updates
                    // while the view model stays unchanged.
                    if (prop1 != null) prop1.SetValue(_vm, value, null);
                    _invalue = value;
                }
            }
        }

        public int OutletPieces
        {
            get { return _outvalue; }
            set
            {
                // Outlet counts share the same range as inlet counts, but use their own property
                // name.
                if (value >= Convert.ToDouble(this.ValueConstraint.MinInclusive) && value <= Convert.ToDouble(this.ValueConstraint.MaxInclusive)
                    && !String.IsNullOrEmpty(_pname2))
                {
                    var prop1 = _vm.GetType().GetProperties().OfType<PropertyInfo>().Where(p => String.Compare(p.Name, _pname2, true) == 0).FirstOrDefault();
                    if (prop1 != null) prop1.SetValue(_vm, value, null);
                    _outvalue = value;
                }
            }
        }

        public string InletPiecePropName { set { _pname1 = value; } }
        public string OutletPiecePropName { set { _pname2 = value; } }

        public string LDPropName { set { _pname3 = value; } }

        /// <summary>
        /// Built on first read, so the range checks always have bounds, even if none were assigned.
        /// </summary>
        public ValueConstraint ValueConstraint
        {
            get
            {
                if (_valueConstraint == null)
                {
                    _valueConstraint = new ValueConstraint();
                    _valueConstraint.MaxInclusive = Math.Pow(10, 36);
                    _valueConstraint.MinInclusive = 0;
                }

                return _valueConstraint;
            }
            set
            {
                _valueConstraint = value;
            }
        }


        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

    #endregion
}
