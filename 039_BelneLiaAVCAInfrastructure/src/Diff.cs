using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// Leaf comparison of one result value: base, new and difference values, plus the units they
    /// are shown in.
    /// </summary>
    public class Diff : DiffTreeElement
    {
        /// <summary>
        /// Sentinel that marks a result as empty; a value exactly equal to it is treated like a
        /// missing value.
        /// </summary>
        const double FEMPTY = -32767.0;

        private DiffValue _baseValue;
        private DiffValue _newValue;
        private DiffValue _difference;
        private UserVariableSelection _valueType;
        private string _units;

        public DiffValue BaseValue { get; set; }

        public DiffValue NewValue { get; set; }

        public DiffValue Difference { get; set; }

        /// <summary>
        /// This is a link to the object from the user tree that describes this differnece
        /// after the differnece is propagated in memory from the XML document.
        /// </summary>
        public UserVariableSelection ValueType { get; set; }

        /// <summary>
        /// Returns the "natural" units for this diff node
        /// </summary>
        public string Units
        {
            get
            {
                string tmpUnits = null;

                // Units set explicitly, for example from the "u" attribute, take priority over
                // derived ones.
                if (this._units != null)
                {
                    tmpUnits = this._units;
                }
                else
                {
                    // For percent tolerance the value's own units are used, base first, then new;
                    // otherwise the tolerance's selected units win. ValueType must be set before
                    // this is read.
                    if (this.ValueType.SelectedTolerance.PercentSelected)
                    {
                        if (BaseValue != null && BaseValue.Units != null)
                        {
                            tmpUnits = BaseValue.Units;
                        }
                        else
                        {
                            if (NewValue != null)
                            {
                                tmpUnits = NewValue.Units;
                            }
                        }
                    }
                    else
                    {
                        tmpUnits = ValueType.SelectedTolerance.UnitsSelected;
                    }
                }

                return tmpUnits;
            }
            set
            {
                this._units = value;
            }
        }

        public Diff()
        {
        }

        public Diff(XElement element, DiffTreeNode parent, UserVariableSelectionTopNode userTree)
        {
            ReadXmlAttributes(element, parent);

            // The "path" attribute is required and must name an existing leaf in userTree, or the
            // lookup fails.
            this.ValueType = userTree.Leaves[element.Attribute("path").Value];

            this.BaseValue = DiffValue.ReadXml(element, "b", this, false, false);
            this.NewValue = DiffValue.ReadXml(element, "n", this, false, false);

            bool isDifferenceRelative;
            // Relativity is worked out from the base and new values just read, so both must be
            // read before the difference.
            isDifferenceRelative = IsDifferenceRelative(this.BaseValue, this.NewValue);
            this.Difference = DiffValue.ReadXml(element, "d", this, true, isDifferenceRelative);

            XAttribute attr = element.Attribute("u");
            if (attr != null)
            {
                this.Units = attr.Value;
            }
            else
            {
                this.Units = null;
            }

            // Runs last because widening the display precision needs Different, both values and
            // the units already set.
            FixValuesDisplayFormat();
        }

        /// <summary>
        /// Takes a Diff object and popuates the value fields
        /// </summary>
        /// <param name="diff">The Diff object to populate.</param>
        /// <param name="baseResult">Value from the base data source.</param>
        /// <param name="newResult">Value from the new data source.</param>
        private void PopulateDiff(Diff diff, ResultsValue baseResult, ResultsValue newResult)
        {
            if (baseResult != null)
            {
                // if the results and the value are null it's Not Empty and Not Computed
                // otherwise it's Empty and Not Computed

                if (this.IsNullOrEmptyValue(baseResult) == false)
                {
                    // Empty results, whether null or the sentinel, leave the existing BaseValue as
                    // it is instead of being stored.
                    diff.BaseValue = new DiffValue(diff, false, false) { Value = baseResult.Value, Units = baseResult.Units };
                }
            }

            if (newResult != null)
            {
                // if the results and the value are null it's Not Empty and Not Computed
                // otherwise it's Empty and Not Computed

                if (this.IsNullOrEmptyValue(newResult) == false)
                {
                    diff.NewValue = new DiffValue(diff, false, false) { Value = newResult.Value, Units = newResult.Units };
                }
            }

            ResultsValue di;
            bool isDifferenceRelative;

            isDifferenceRelative = IsDifferenceRelative(diff.BaseValue, diff.NewValue);

            // When the base has a value but the other side may not be calculated, a missing or
            // uncomputed new value is written down as NotComputed and the pair does not count as
            // different; the comparison is skipped.
            if (baseResult != null && this.IsNullOrEmptyValue(baseResult) == false && baseResult.OtherMightNotCalculate == true)
            {
                if (diff.NewValue == null || diff.NewValue.NotComputed == true)
                {
                    diff.NewValue = new DiffValue(diff, false, false) { Value = null, NotComputed = true };
                    diff.Different = false;
                    return;
                }
            }

            if (newResult != null && this.IsNullOrEmptyValue(newResult) == false && newResult.OtherMightNotCalculate == true)
            {
                if (diff.BaseValue == null || diff.BaseValue.NotComputed == true)
                {
                    diff.BaseValue = new DiffValue(diff, false, false) { Value = null, NotComputed = true };
                    diff.Different = false;
                    return;
                }
            }
            // The earlier state is kept so acceptance can be reset only when the difference state
            // actually flips.
            bool previousDiff;
            previousDiff = diff.Different;

            // Assumes ResultsValue.Compare always fills di, since its Value and Units are read on
            // the next line.
            diff.Different = !ResultsValue.Compare(baseResult, newResult, out di);

            diff.Difference = new DiffValue(diff, true, isDifferenceRelative) { Value = di.Value, Units = di.Units };

            if( previousDiff != diff.Different )
            {
                // An acceptance given for one difference state does not carry over to the other.
                diff.Accepted = false;
            }
            FixValuesDisplayFormat();
        }

        public override XElement CreateXml()
        {
            XElement element = new XElement("Diff");

            WriteXmlAttributes(element);
            // ValueType must be set, because "path" is always written and the reading constructor
            // requires it.
            element.Add(new XAttribute("path", this.ValueType.Path));
            if (this.BaseValue != null)
            {
                this.BaseValue.WriteXmlAttributes(element, "b");
            }
            if (this.NewValue != null)
            {
                this.NewValue.WriteXmlAttributes(element, "n");
            }
            if (this.Difference != null)
            {
                this.Difference.WriteXmlAttributes(element, "d");
            }
            // Writes the backing field rather than Units so that derived units are not persisted
            // as if set explicitly.
            if (this._units != null)
            {
                element.Add(new XAttribute("u", this._units));
            }

            return element;
        }

        public override DiffTreeElement Compare(DiffTreeNode parentNode, ResultsValueTreeElement baseNode, ResultsValueTreeElement newNode)
        {
            Diff child = null;
            ResultsValue baseRes = (ResultsValue)baseNode;
            ResultsValue newRes = (ResultsValue)newNode;

            // at least one of baseNode and newNode are not null
            if (baseRes != null || newNode != null)
            {
                UserVariableSelection valueType;

                // get the valuetype off one of the value nodes
                if (baseRes != null)
                {
                    valueType = baseRes.UserVarSel;
                }
                else
                {
                    valueType = newRes.UserVarSel;
                }

                // Unselected values produce no diff: the method returns null and the node drops
                // out of the caller's tree.
                if (valueType.IsSelected)
                {
                    // since this node is selected we populate or update it and remember it
                    // to update the "applies" flag at the end
                    child = this;
                    PopulateDiff(this, baseRes, newRes);
                }

                // not populate or update, but there is still a child and we need to update
                // its applies flag
                if (child != null)
                {
                    child.Applies = valueType.IsSelected;
                }
            }

            return child;
        }

        private bool IsNullOrEmptyValue(ResultsValue resval)
        {
            if (resval.Value == null)
            {
                return true;
            }
            // Exact comparison with the sentinel; values near it but not equal count as real
            // results.
            if (resval.Value.Value == FEMPTY)
            {
                return true;
            }
            return false;
        }

        public override void LeafCount(out int leaves, out int differences)
        {
            leaves = 0;
            differences = 0;
            if (Applies == true)
            {
                leaves = 1;
                // A leaf counts once only if it applies; it counts as a difference only while it
                // is still not accepted.
                if (Different == true && Accepted == false)
                {
                    differences = 1;
                }
            }
        }

        public override void RecalcStatus(out bool different, out bool accepted)
        {
            different = this.Different;
            accepted = this.Accepted;
        }

        /// <summary>
        /// The difference is relative unless exactly one side has a value. Both present, or both
        /// absent, give true; one present gives false.
        /// </summary>
        public static bool IsDifferenceRelative(DiffValue basevalue, DiffValue newValue)
        {
            bool isDifferenceRelative = true;
            Int32 nullCount = 0;


            if (basevalue != null)
            {
                if (basevalue.Value != null)
                {
                    ++nullCount;
                }
            }

            if (newValue != null)
            {
                if (newValue.Value != null)
                {
                    ++nullCount;
                }
            }

            // The variable counts values that are present, not null ones, despite its name.
            if (nullCount == 1)
            {
                isDifferenceRelative = false;
            }

            return isDifferenceRelative;
        }

        /// <summary>
        /// While differing values look the same on screen, both are given more decimals until they
        /// differ or either one can go no further.
        /// </summary>
        private void FixValuesDisplayFormat()
        {
            bool keepIncrementing = true;
            if (this.Different == true && BaseValue != null && NewValue != null)
            {
                // Non-short-circuit & is used, but both sides are plain bools, so the result is
                // the same.
                while (BaseValue.DisplayValue == NewValue.DisplayValue & keepIncrementing == true)
                {
                    // Both values are widened on each pass so they keep the same precision and
                    // stay comparable.
                    keepIncrementing = keepIncrementing && BaseValue.IncrementPrecision();
                    keepIncrementing &= NewValue.IncrementPrecision();
                }
            }
        }
    }

    public class DiffValue
    {
        private double? _value;
        /// <summary>
        /// "XXX" marks the display text as not yet calculated; DisplayValue recomputes whenever it
        /// sees it.
        /// </summary>
        protected string _displayValue = "XXX";
        private readonly Diff _parent;
        private bool _isDifference;
        private bool _isDifferenceRelative;
        private bool _notComputed;
        private string formatInUse;

        public DiffValue(Diff parent, bool isDifference, bool isDifferenceRelative)
        {
            _displayValue = "XXX";
            this._parent = parent;
            this._isDifference = isDifference;
            this._isDifferenceRelative = isDifferenceRelative;
        }

        public double? Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Changing the value clears the cached display text so it is rebuilt from the new
                // number.
                _displayValue = "XXX";
                this._value = value;
            }
        }

        public string Units
        {
            get;
            set;
        }

        public bool IsDifference
        {
            get;
            set;
        }

        public bool IsDifferenceRelative
        {
            get;
            set;
        }

        public bool NotComputed
        {
            get;
            set;
        }

        /// <summary>
        /// Return what precision value a number should have.
        /// To get what the .ToString precision flag should be
        /// subtract 1 from this value.
        /// </summary>
        /// <param name="aval">The value to consider</param>
        /// <returns>The precision value + 1</returns>
        private int GetNeededPrecision(double aval)
        {
            // Returns one more than the number of decimals needed to show the first significant
            // digit, for example 0.05 gives 3. Values at or above 0.1, and values below 0.00001,
            // give -1.
            int retPre = -1;

            if (aval >= .1)
            {
                retPre = 2;
            }
            else if (aval >= .01)
            {
                retPre = 3;
            }
            else if (aval >= .001)
            {
                retPre = 4;
            }
            else if (aval >= .0001)
            {
                retPre = 5;
            }
            else if (aval >= .00001)
            {
                retPre = 6;
            }

            return retPre;
        }

        /// <summary>
        /// Function returns the number converted to a string in the 
        /// member variable format string(formatInUse)
        /// </summary>
        /// <param name="val">Value to convert to string</param>
        /// <returns>string fraction</returns>
        protected string DiffToString(double val)
        {
            string retVal;

            // first try the usual convert to string
            retVal = val.ToString(formatInUse);

            // the rest of this function deals with trying to pick some significant
            // digits for exponential number strings.
            if (formatInUse.StartsWith("F") == false)
            {
                return retVal;
            }

            int precision;

            if (Int32.TryParse(formatInUse.Substring(1), out precision))
            {
                double absval = Math.Abs(val);

                int neededPrecision = GetNeededPrecision(absval);

                // Here -1 covers both large values and values below 0.00001; both are shown with
                // general six-digit formatting.
                if (neededPrecision == -1)
                {
                    // number needs no exponential formatting
                    retVal = val.ToString("g6");
                }
                else if (neededPrecision > precision)
                {
                    // the number is too small to display in the default format
                    // increase the exponential part and try to display it again
                    formatInUse = "F" + neededPrecision.ToString();
                    retVal = val.ToString(formatInUse);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Set increses the memeber format string formatInUse incrementatlly so that
        /// the default format can be retried.  This member is used iteravely and will
        /// fail if the number of attempts gets above 9e
        /// used to increase the effective precision of the display value.
        /// </summary>
        /// <returns>If more increments can happen for this number or eventually
        /// the number is not displayable.</returns>
        public bool IncrementPrecision()
        {
            bool retVal = false;
            int curprecision;

            // Assumes formatInUse has a one-letter prefix followed by a number, as in "F2".
            string preamble = formatInUse.Substring(0, 1);
            
            if (Int32.TryParse(formatInUse.Substring(1), out curprecision))
            {
                curprecision++;
                // Once the precision reaches 10 the format is still applied, but false is returned
                // so the caller stops widening.
                if (curprecision < 10) // should always run through this path.
                {
                    // if we are going to roll over, we don't want to
                    // set attempt again and produce wrong answers
                    retVal = true;
                }
                formatInUse = preamble + curprecision.ToString();
                // The new format is applied at once rather than by resetting to "XXX", since
                // DisplayValue would restore the default format.
                _displayValue = CalcDisplayValue();
            }

            return retVal;
        }

        /// <summary>
        /// Converts double value number to longer precision number 
        /// string for normal display.
        /// </summary>
        /// <returns></returns>
        protected string CalcDisplayValue()
        {
            string displayValue = "";

            if (Value != null)
            {
                double ftmpvalue = Value.Value;
                // Percent differences are shown as they are, with a " %" suffix; other values are
                // converted into the parent's display units first.
                if (this._parent.ValueType.SelectedTolerance.PercentSelected && this._isDifference)
                {
                    displayValue = DiffToString(ftmpvalue);

                    // this should have been handled before, but it won't hurt to make sure.
                    if (!Double.IsInfinity(ftmpvalue) && !Double.IsNaN(ftmpvalue))
                    {
                        displayValue = displayValue + " %"; // as long as value is convertable, throw the unit in
                    }
                }
                else
                {
                    // No conversion happens when the display units are empty or are "Absolute".
                    if (!String.IsNullOrWhiteSpace(this._parent.Units) && this._parent.Units.Equals("Absolute") == false)
                    {
                        if (!Double.IsInfinity(ftmpvalue) && !Double.IsNaN(ftmpvalue))
                        {
                            ftmpvalue = _parent.ValueType.Variable.VariableType.Convert(Value, Units, this._parent.Units, _isDifferenceRelative).Value;
                        }
                    }

                    displayValue = DiffToString(ftmpvalue);
                }

            }
            return displayValue;
        }

        /// <summary>
        /// When using DiffString to produce string values for display
        /// in the UI this value attempts to increase the preicision of the
        /// generated string to at least 1 digit(s) of significance
        /// it uses the format string if it has been previously calculated
        /// or calculates a new format string if one has not been set for this
        /// number yet.
        /// </summary>
        /// <remarks>
        /// First attempts to convert the number based on the precision digits 
        /// specified in the DiffSelection for this value.  If the number is is  
        /// so small that the "F" strings conversion does't display any 
        /// significant digits use the longer GetNeededPrecision to set the 
        /// member format string the value will be read from that string not  
        /// recalculated, if it already exists.
        /// 
        /// This is actually pretty simple.
        /// If the value, being considered, is close to zero, Diff.ToString() 
        /// (the default normal number to string convertor) may not be returning 
        /// useful information, so we set the precision to be calculated, but 
        /// only if the width of the old precision format doesn't allow for it. 
        /// only if the precision of the new number is larger than the old. 
        /// </remarks>
        public string DisplayValue
        {
            get
            {
                if (_displayValue.Equals("XXX") )
                {
                    // The default format is loaded only on first calculation, so widening done by
                    // IncrementPrecision survives until Value changes.
                    formatInUse = _parent.ValueType.Format;
                    _displayValue = CalcDisplayValue();
                }
                return _displayValue;
            }
        }

        public string DisplayString
        {
            get
            {
                return DisplayValue;
            }
        }

        public void WriteXmlAttributes(XElement element, string prefix)
        {
            // add value attribute if it exists
            if (this.Value != null)
            {
                // The value is written with the invariant culture's number format so that files
                // read the same on any machine.
                element.Add(new XAttribute(prefix + "v", Value.Value.ToString(CultureInfo.InvariantCulture)));
            }

            // add units attribute if it exists
            if (this.Units != null)
            {
                element.Add(new XAttribute(prefix + "u", this.Units));
            }

            // add not computed attribute if it is set
            if (this.NotComputed == true)
            {
                element.Add(new XAttribute(prefix + "nc", "t"));
            }
        }

        public static DiffValue ReadXml(XElement element, string prefix, Diff parent, bool isDifference, bool isDifferenceRelative)
        {
            DiffValue diffVal = null;
            XAttribute attrV = element.Attribute(prefix + "v");
            XAttribute attrU = element.Attribute(prefix + "u");
            XAttribute attrNC = element.Attribute(prefix + "nc");

            // No DiffValue is created unless at least one attribute with this prefix exists, so
            // absent values stay null after reading.
            if (attrV != null || attrU != null || attrNC != null)
            {
                diffVal = new DiffValue(parent, isDifference, isDifferenceRelative);

                if (attrV != null)
                {
                    double parsedValue;
                    if (!Double.TryParse(attrV.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsedValue))
                    {
                        parsedValue = Double.Parse(attrV.Value);
                    }
                    diffVal.Value = parsedValue;
                }

                if (attrU != null)
                {
                    diffVal.Units = attrU.Value;
                }

                if (attrNC != null)
                {
                    diffVal.NotComputed = true;
                }

            }

            return diffVal;
        }
    }
}
