/*
 * Two mutable holder classes: one pairs a text label with a numeric value, the other carries a
 * named property's inlet and outlet values plus a free-text tag.
 */
using System;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class DefaultValuePair
    {
        private String _label;
        private Double _spvalue;

        /// <summary>
        /// Both arguments are stored as given, with no check for null or NaN, and can later be
        /// replaced through the setters.
        /// </summary>
        public DefaultValuePair(String name, Double value)
        {
            _label = name;
            _spvalue = value;
        }

        public String Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public Double SPValue
        {
            get { return _spvalue; }
            set { _spvalue = value; }
        }
    }

    public class PipingProperty
    {
        private String _propName;
        private Double _inletVal;
        private Double _outletVal;
        private String _tag;

        /// <summary>
        /// The name is fixed here and has no setter; inlet and outlet values stay 0 and Tag stays
        /// null until assigned.
        /// </summary>
        public PipingProperty(String name)
        {
            _propName = name;
        }

        public String PropertyName
        {
            get { return _propName; }
        }

        public Double InletValue
        {
            get { return _inletVal; }
            set { _inletVal = value; }
        }

        public Double OutletValue
        {
            get { return _outletVal; }
            set { _outletVal = value; }
        }

        public String Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
    }

}
