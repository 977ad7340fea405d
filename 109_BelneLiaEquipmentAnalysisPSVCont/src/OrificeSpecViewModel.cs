using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

using BelneLia.Hydraulics.Framework;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Wraps one OrificeSpecModel as a grid row. Area is held here in display units and converted
    /// to cm2 only when written back. Flange values are held as display strings.
    /// </summary>
    public class OrificeSpecViewModel : INotifyPropertyChanged
    {
        #region Private Fields

        private OrificeSpecModel _orificeSpecModel;
        private Double _area;
        private String _inletSizing;
        private String _inletRating;
        private String _outletSizing;
        private String _outletRating;
        /// <summary>
        /// Built once per type load and shared by every row, so all rows see the same list with the
        /// placeholder at index 0.
        /// </summary>
        private static List<String> _designationValues = GetDesignationValues();

        #endregion

        #region Constructor

        public OrificeSpecViewModel() : base() { }

        private static List<String> GetDesignationValues()
        {
            // The placeholder goes first so a dropdown bound to ApiDesignations offers a blank
            // choice ahead of the designations.
            List<String> values = TranslateUiStrings.ApiDesignation.StringValues;

            //Insert an empty value at the first element
            values.Insert(0, FormResource.str_Empty);
            return values;

        }
        public static List<String> ApiDesignations
        {
            get { return _designationValues; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Retrieve orifice specification model from LP object
        /// </summary>
        /// <param name="oSpecModel"></param>
        public void Initialize(OrificeSpecModel oSpecModel)
        {
            // Must run before any property is read; until then _orificeSpecModel is null and every
            // getter throws.
            _orificeSpecModel = oSpecModel;
            GetModelPropertyValue();
        }

        /// <summary>
        /// Initializing the property values of the view model from orifice specification model 
        /// </summary>
        private void GetModelPropertyValue()
        {

            // The model stores area in cm2; this converts it to the user's display unit for the
            // grid.
            _area = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallArea_cm2, DefaultUnits.Instance.AreaDisplayUnit, _orificeSpecModel.Area, "SmallArea");
            // Format them accordingly for display

            // inlet size
            if (Double.IsNaN(_orificeSpecModel.InletFlangeSize) == true)
            {
                // NaN in the model means no value and shows as a blank cell. This matches
                // UpdateModelProperty, which stores NaN when a cell is cleared.
                _inletSizing = String.Empty;
            }
            else
            {
                _inletSizing = Format.FormatOrificeValue(_orificeSpecModel.InletFlangeSize);
            }

            // api 526 rating
            if (Double.IsNaN(_orificeSpecModel.InletFlangeRating) == true)
            {
                _inletRating = String.Empty;
            }
            else
            {
                _inletRating = Format.FormatOrificeValue(_orificeSpecModel.InletFlangeRating);
            }

            // outlet flange
            if (Double.IsNaN(_orificeSpecModel.OutletFlangeSize) == true)
            {
                _outletSizing = String.Empty;
            }
            else
            {
                _outletSizing = Format.FormatOrificeValue(_orificeSpecModel.OutletFlangeSize);
            }

            // outlet flange rating
            if (Double.IsNaN(_orificeSpecModel.OutletFlangeRating) == true)
            {
                _outletRating = String.Empty;
            }
            else
            {
                _outletRating = Format.FormatOrificeValue(_orificeSpecModel.OutletFlangeRating);
            }
        }

        /// <summary>
        /// check the orifice is custom or built-in
        /// </summary>
        public Boolean Override
        {
            get
            {
                // True for custom orifices and false for built-in ones.
                return !_orificeSpecModel.IsBuiltInOrifice;
            }
        }

        /// <summary>
        /// Orifice Name
        /// </summary>
        public String OrificeName
        {
            get
            {
                return _orificeSpecModel.OrificeName;
            }
            set
            {
                _orificeSpecModel.OrificeName = value;
            }
        }

        /// <summary>
        /// API designation
        /// </summary>
        public String Designation
        {
            get
            {
                return TranslateUiStrings.ApiDesignation.StringValue(_orificeSpecModel.Designation);
            }
            set
            {
                // Choosing the placeholder entry clears the designation instead of passing the
                // placeholder text to the enum lookup.
                if ((value ?? String.Empty) == (FormResource.str_Empty ?? String.Empty))
                {
                    _orificeSpecModel.Designation = null;
                    return;
                }
                _orificeSpecModel.Designation = TranslateUiStrings.ApiDesignation.Enum(value);
            }
        }
        
        /// <summary>
        /// Area of the specifications
        /// </summary>
        public Double Area
        {
            // Holds the value in display units. Setting it does not touch the model, which changes
            // only through UpdateModelProperty.
            get { return _area; }

            set { _area = value; }
        }

        /// <summary>
        /// orifice specifications inlet flange size, user input, the value cannot be negative
        /// </summary>
        public String InletFlange
        {
            get { return _inletSizing; }

            // Changes only the displayed text. The model value is written by UpdateModelProperty
            // with the parsed number.
            set { _inletSizing = value; }
        }

        /// <summary>
        /// orifice specifications inlet flange API 526 rating, user input, the value cannot be negative
        /// </summary>
        public String InletFlangeRating
        {
            get { return _inletRating; }
            set { _inletRating = value; }
        }

        /// <summary>
        /// orifice specifications outlet flange size,  user input, the value cannot be negative
        /// </summary>
        public String OutletFlange
        {
            get { return _outletSizing; }

            set { _outletSizing = value; }
        }

        ///<summary>
        ///orifice specifications outlet flange API 526 rating
        ///</summary>
        public String OutletFlangeRating
        {
            get { return _outletRating; }
            set { _outletRating = value; }
        }

        #endregion

        #region Implement INotifyPropertyChanged

        // Create the OnPropertyChanged method to raise the event 
        protected void NotifyPropertyChanged(String propname)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propname));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Save user entered values in the orifice specification's model
        /// </summary>
        /// <param name="propname"></param>
        /// <param name="value"></param>
        public void UpdateModelProperty(String propname, Double value)
        {
            // Called from the grid's edit-end handler with the parsed value, or with NaN when the
            // cell was cleared. Names not listed here, such as OrificeName and Designation, are
            // ignored.
            switch (propname)
            {
                case "Area":
                    // Converts from the display unit back to cm2, the reverse of the conversion in
                    // GetModelPropertyValue.
                    Double modelvalue = UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.AreaDisplayUnit, UnitStrings.SmallArea_cm2, value, "SmallArea");
                    // Skipping an unchanged value stops a unit round trip from rewriting the
                    // stored area with a slightly different number.
                    if (!Common.IsSameValue(modelvalue, _orificeSpecModel.Area))
                    {
                        // Passing through FormatOrificeValue stores the area at the precision the
                        // grid displays it.
                        _orificeSpecModel.Area = Convert.ToDouble(Format.FormatOrificeValue(modelvalue));
                    }
                    break;
                case "InletFlange":
                    // Flange values are stored as entered, with no unit conversion, and NaN clears
                    // them.
                    _orificeSpecModel.InletFlangeSize = value;
                    break;
                case "InletFlangeRating":
                    _orificeSpecModel.InletFlangeRating = value;
                    break;
                case "OutletFlange":
                    _orificeSpecModel.OutletFlangeSize = value;
                    break;
                case "OutletFlangeRating":
                    _orificeSpecModel.OutletFlangeRating = value;
                    break;
            }
        }

    }

}
