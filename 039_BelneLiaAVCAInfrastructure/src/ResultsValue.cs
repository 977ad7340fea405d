/*
 * Holds one named result number, with optional units and a flag, tied to a user variable
 * selection, and turns it to and from an XML "Value" element. Reading finds the selection among
 * the tree's leaves by the stored path, and writing stores that path back, so the two match.
 * Comparing two results is handed to the selection's own CompareValues. Compare fills in an empty
 * ResultsValue for a missing side first.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Linq;

namespace BelneLia.AVCA.Infrastructure
{
    public class ResultsValue : ResultsValueTreeElement
    {
        private UserVariableSelection userVarSel;
        private double? value;
        private string units;
        private bool otherMightNotCalculate;

        public UserVariableSelection UserVarSel
        {
            get { return userVarSel; }
            set
            {
                userVarSel = value;
            }
        }

        public double? Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public string Units
        {
            get { return units; }
            set
            {
                units = value;
            }
        }

        public bool OtherMightNotCalculate
        {
            get { return otherMightNotCalculate; }
            set { otherMightNotCalculate = value; }
        }

        /// <summary>
        /// Result names that HasResults never counts, even when they hold a number.
        /// </summary>
        private static string[] outputExceptions = new string[] { "Mass Vapor Fraction", "Mole Vapor Fraction", "Mass Liquid Fraction", "Mole Liquid Fraction" };

        public ResultsValue()
        {

        }

        /// <summary>
        /// The element must have "name" and "path" attributes, and the path must name a leaf in
        /// userTree's Leaves, which supplies the selection; units and nC are optional.
        /// </summary>
        public ResultsValue( XElement elem, UserVariableSelectionTopNode userTree )
        {
            UserVarSel = userTree.Leaves[ elem.Attribute( "path" ).Value ];
            this.ValueNodeName = elem.Attribute( "name" ).Value;
            XAttribute valAttribute = elem.Attribute( "value" );
            double val;
            // A missing or unparsable "value" attribute leaves Value null, which is also what
            // CreateXml writes when there is no number. A value in the current culture's format,
            // as older files hold, is still read.
            if ( valAttribute != null && ( double.TryParse( valAttribute.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out val ) || double.TryParse( valAttribute.Value, out val ) ) )
            {
                this.Value = val;
            }
            XAttribute unitsAttribute = elem.Attribute( "units" );
            if ( unitsAttribute != null )
            {
                this.Units = unitsAttribute.Value;
                
            }
            // Only the presence of nC matters and its text is ignored, so the "t" that CreateXml
            // writes reads back as true.
            XAttribute noncalcAttribute = elem.Attribute( "nC" );
            if ( noncalcAttribute != null )
            {
                this.OtherMightNotCalculate = true;
            }
        }

        /// <summary>
        /// The reverse of the XML constructor: value, units and nC are left out when unset, so they
        /// read back unchanged. UserVarSel must be set, since its Path is written.
        /// </summary>
        public override XElement CreateXml()
        {
            XElement elem = new XElement( "Value" );
            elem.Add( new XAttribute( "name", this.ValueNodeName ) );
            elem.Add( new XAttribute( "path", this.UserVarSel.Path ) );
            if ( Value.HasValue )
            {
                // Formatted with the invariant culture so that files read the same on any machine.
                elem.Add( new XAttribute( "value", this.Value.Value.ToString( CultureInfo.InvariantCulture ) ) );
            }
            if ( this.Units != null )
            {
                elem.Add( new XAttribute( "units", this.Units ) );
            }
            if ( this.OtherMightNotCalculate )
            {
                elem.Add( new XAttribute( "nC", "t" ) );
            }

            return elem;
        }

        /// <summary>
        /// What counts as a difference is decided by this value's selection, not by ResultsValue.
        /// </summary>
        public bool CompareTo( ResultsValue other, out ResultsValue difference )
        {
            return UserVarSel.CompareValues( this, other, out difference );
        }

        public static bool Compare( ResultsValue baseVal, ResultsValue newVal, out ResultsValue difference )
        {
            bool valueHasChanged = false;
            difference = null;

            // Two missing values count as changed and give an empty difference with no name or
            // selection.
            if ( baseVal == null && newVal == null )
            {
                difference = new ResultsValue() { Value = null };
                valueHasChanged = true;
            }
            else
            {
                // The missing side becomes a ResultsValue with no number that copies the other
                // side's name and selection, so CompareTo always has a selection to call; when
                // baseVal is missing, the new value's selection does the comparing.
                if ( baseVal == null )
                {
                    baseVal = new ResultsValue() { Value = null, ValueNodeName = newVal.ValueNodeName, UserVarSel = newVal.UserVarSel };
                }
                else if ( newVal == null )
                {
                    newVal = new ResultsValue() { Value = null, ValueNodeName = baseVal.ValueNodeName, UserVarSel = baseVal.UserVarSel };
                }
                valueHasChanged = baseVal.CompareTo( newVal, out difference );
            }

            return valueHasChanged; //returns true if the values are different
        }

        public override bool HasResults
        {
            get 
            {
                bool hasResults = false;
                // Example: "Mass Vapor Fraction" with Value 0.4 gives false, any other name with a
                // number gives true, and a null Value gives false.
                if ( !outputExceptions.Contains( this.ValueNodeName ) )
                {
                    if ( this.Value.HasValue )
                    {
                        hasResults = true;
                    }
                }

                return hasResults; 
            }
        }
    }
}
