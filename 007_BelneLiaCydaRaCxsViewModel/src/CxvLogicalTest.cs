namespace BelneLia.CydaRa.CxsViewModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Markup;

    /// <summary>
    /// This structure defines a logical test based on a two operand and a comparison
    /// operator
    /// </summary>
    [ContentProperty("SubConditions")]
    public partial class CxvLogicalTest
    {
        #region Attributes
        /// <summary>
        /// The 2nd test operand when multiple conditions are used together to create 
        /// composite logical conditions
        /// </summary>
        private readonly CxvLogicalTestCollection _subConditions = new CxvLogicalTestCollection();
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the CxvLogicalTest class.
        /// </summary>
        /// <remarks>
        /// The operator will always be initialized to equals and the Value to true.
        /// </remarks>
        public CxvLogicalTest()
        {
            // With these defaults a bare test checks that its operand equals true.
            Operator = CxvLogicalOperator.Equal;
            Value = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The first test operand which must a compatible data path
        /// </summary>
        [DefaultValue(null)]
        public string DataPath { get; set; }

        /// <summary>
        /// The <c>DataPath</c> attribute to inspect when the operator is interested in the value on the CXS
        /// </summary>
        [DefaultValue(null)]
        public string DataAttribute { get; set; }

        /// <summary>
        /// Any additional qualifier to add to the path when search for the data value
        /// </summary>
        [DefaultValue(null)]
        public string DataQualifier { get; set; }

        /// <summary>
        /// Resolve the data attribute in the current context
        /// </summary>
        public string DataAttributeResolved
        {
            // The attribute is derived from the operator unless one is set explicitly.
            get
            {
                // Explicit data attribute always wins
                if (!string.IsNullOrEmpty(DataAttribute))
                {
                    return DataAttribute;
                }

                // Implied action item fetches the status
                switch (Operator)
                {
                    // Action tests read the action status, which Evaluate turns into the CanInvoke
                    // flag.
                    case CxvLogicalOperator.CanInvokeAction:
                        return "action_status";
                    case CxvLogicalOperator.IdExists:
                        return "id";
                }
                
                // Default to reading a value
                return "value";
            }
        }

        /// <summary>
        /// Resolved the data qualifier in the current context
        /// </summary>
        public string DataQualifierResolved
        {
            // The qualifier is derived from the operator unless one is set explicitly.
            get
            {
                // Explicit data qualifier always wins
                if (!string.IsNullOrEmpty(DataQualifier))
                {
                    return DataQualifier;
                }

                // Implied qualifier?
                CxvLogicalOperator unaryOperator = Operator;
                
                // The action name is carried by the value
                if (unaryOperator == CxvLogicalOperator.CanInvokeAction)
                {
                    // For action tests Value holds the action name. A null Value throws here.
                    return Value.ToString();
                }

                // An empty string is returned instead of null when no qualifier applies.
                return string.Empty;
            }
        }

        /// <summary>
        /// The first test operand which is a CXV runtime parameter
        /// </summary>
        [DefaultValue(null)]
        public string Parameter { get; set; }

        /// <summary>
        /// The first test operand which is a General property path on the property of a CXV view property
        /// </summary>
        [DefaultValue(null)]
        public string PropertyPath { get; set; }

        /// <summary>
        /// The second test operand
        /// </summary>
        /// <remarks>
        /// Binary tests inspect the Value dependency property automatically.  For tests that have
        /// more than two operands additional child CxvLogicalTest elements are required.
        /// </remarks>
        [DefaultValue(true)]
        public Object Value { get; set; }

        /// <summary>
        /// The operand to perform the value snalysis
        /// </summary>
        /// <remarks>
        /// Binary tests inspect the Operator dependency property automatically.  For tests that have
        /// more than two operands additional child CxvLogicalTest elements are required.
        /// </remarks>
        [DefaultValue(CxvLogicalOperator.Equal)]
        public CxvLogicalOperator Operator { get; set; }

        /// <summary>
        /// Gets a collection of sub conditions that are used form a compound conditional test.
        /// </summary>
        /// <value>
        /// A collection containing the list of conditions.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CxvLogicalTestCollection SubConditions
        {
            get
            {
                return _subConditions;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Evaluates the conditional test
        /// </summary>
        /// <param name="testValue">The value to compare against the test criteria</param>
        /// <param name="dataContainer">A data container to support parameters and path references 
        /// on compound conditional statements</param>
        /// <param name="dependencies">Dependencies to track changes to the view as a result of 
        /// calling this method.</param>
        /// <returns>
        /// TRUE if the test succeeded; FALSE if the test failed or an indeterminate state if the
        /// test could not be performed
        /// </returns>
        /// <remarks>
        /// <para>
        /// The TestValue is converted into an appropriate test value based on the following rules:
        /// <list type="table">
        /// <listheader>
        /// <term>TestValue + Value Type</term>
        /// <description>Comparison type</description>
        /// </listheader>
        /// <item>
        /// <term>bool-ANY, ANY-bool</term>
        /// <description>Convert to bool and compare</description>
        /// </item>
        /// <item>
        /// <term>single/double-ANY, ANY-single/double</term>
        /// <description>Convert to double and compare</description>
        /// </item>
        /// <item>
        /// <term>int16/int32-ANY, ANY-int16/int32</term>
        /// <description>Convert to int32 and compare</description>
        /// </item>
        /// <item>
        /// <term>object-object</term>
        /// <description>Compare as strings</description>
        /// </item>
        /// </list> 
        /// </para>
        /// <para>
        /// If binary tests such as less equal or greater than are used, the comparison operator
        /// is applied after determining that the actual comparison needed fits into one of the
        /// conversion types in the table above.  If the 
        /// comparison returns any value but zero, false is assumed.
        /// </para>
        /// </remarks>
        public bool? Evaluate(object testValue, ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            // Do we have subconditions? If so let's use them to determine the answer
            if (_subConditions.Count > 0)
            {
                // Use logical row results combining using specified operation
                return _subConditions.EvaluateConditions(Operator, dataContainer, dependencies);
            }

            // Compare the test value against the the comparison value
            switch (Operator)
            {
                case CxvLogicalOperator.Equal:
                    // Any test that has sub-conditions is decided only by them, and Operator then
                    // acts as And or Or.
                    return TestEqual(testValue);
                case CxvLogicalOperator.NotEqual:
                    {
                        bool? t = TestEqual(testValue);
                        // The null "unknown" result from TestEqual is passed through as null
                        // rather than negated.
                        return t.HasValue ? !t.Value : t;
                    }

                case CxvLogicalOperator.LessThan:
                    return TestLessThan(testValue);
                    
                case CxvLogicalOperator.GreaterThan:
                    return TestGreaterThan(testValue);
                    
                case CxvLogicalOperator.IsNull:
                    // Only a real null counts. Empty strings and DBNull are not treated as null.
                    return testValue == null;
                    
                case CxvLogicalOperator.IsNotNull:
                    return testValue != null;

                case CxvLogicalOperator.IsValidOption:
                    if (testValue != null)
                    {
                        ReadOnlyCollection<string> options = CxsConverter.ValueToOptionsCollection(testValue);
                        // Value must be a string to match an option. A non-string Value never
                        // matches.
                        return options != null && options.Contains(Value as string);
                    }
                    
                    return false;
                    
                case CxvLogicalOperator.IsNotValidOption:
                    if (testValue != null)
                    {
                        ReadOnlyCollection<string> options = CxsConverter.ValueToOptionsCollection(testValue);
                        // Options that cannot be read count as "not valid".
                        return options == null || !options.Contains(Value as string);
                    }
                    
                    return true;

                case CxvLogicalOperator.CanInvokeAction:
                    if (testValue != null)
                    {
                        CxsActionStatusDetails asd = CxsConverter.ValueToActionStatusDetails(testValue);
                        return asd != null && asd.CanInvoke;
                    }
                    
                    return false;

                case CxvLogicalOperator.Contains:
                    return testValue != null && Value != null && testValue.ToString().Contains(Value.ToString());

                case CxvLogicalOperator.DoesNotContain:
                    return !(testValue != null && Value != null && testValue.ToString().Contains(Value.ToString()));

                case CxvLogicalOperator.IdExists:
                    if (testValue == null)
                    {
                        return false;
                    }
                    else if (testValue.GetType() == typeof(int))
                    {
                        // For integer ids, -9999 means that no id exists.
                        return (int)testValue != -9999;
                    }
                    else
                    {
                        // Any other value exists if its text is non-empty.
                        return !string.IsNullOrEmpty(testValue.ToString());
                    }
            }

            // We just don't know
            return null;
        }

        /// <summary>
        /// Determines what basic type to use for conversion
        /// </summary>
        /// <param name="testValue">The value to test</param>
        /// <returns>A type indicator to use for conversion</returns>
        /// <remarks>
        /// This method tries to determine what type to use by comparing the data paths.  We
        /// prefer to use booleans first, followed by doubles, ints and then we just 
        /// do string comparisons.
        /// </remarks>
        private TypeCode DetermineComparisonBasis(object testValue)
        {
            // Handle a missing value by using the type of the other one
            if (testValue == null)
            {
                // A null Value here throws. The comparison methods rule out both values being null
                // before calling this.
                return Type.GetTypeCode(Value.GetType());
            }

            if (Value == null)
            {
                return Type.GetTypeCode(testValue.GetType());
            }

            // At this point we can compare either string conversions or
            // any explicit types we should explore
            TypeCode codeTest = Type.GetTypeCode(testValue.GetType());
            // Only the exact runtime type counts. A string "true" is treated as a string, not a
            // boolean.
            TypeCode codeValue = Type.GetTypeCode(Value.GetType());
            
            // Prefer bool comparison
            if (codeTest == TypeCode.Boolean || codeValue == TypeCode.Boolean)
            {
                // A boolean on either side forces a boolean comparison. For example, 1 against
                // true compares true with true.
                return TypeCode.Boolean;
            }

            // Go ahead and try and put the variables on a level playing field
            if (codeValue == TypeCode.String)
            {
                // When Value is a string, the test value's numeric type decides the basis. For
                // example, 2.5 against "3" compares as doubles.
                switch (codeTest)
                {
                    case TypeCode.Boolean: 
                        return TypeCode.Boolean;
                    case TypeCode.Single:
                    case TypeCode.Double:
                        return TypeCode.Double;
                    case TypeCode.Int16:
                    case TypeCode.Int32:
                        return TypeCode.Int32;
                }
            }

            // Or the other way around
            switch (codeValue)
            {
                // Otherwise the type of Value decides. Types such as long or decimal fall back to
                // string comparison.
                case TypeCode.Boolean: 
                    return TypeCode.Boolean;
                case TypeCode.Single:
                case TypeCode.Double:
                    return TypeCode.Double;
                case TypeCode.Int16:
                case TypeCode.Int32:
                    return TypeCode.Int32;
            }

            // No basis to do much else
            return TypeCode.String;
        }

        /// <summary>
        /// Tests the equality of the Value with the testValue
        /// </summary>
        /// <param name="testValue">The value to test</param>
        /// <returns>TRUE if they are equal; FALSE if they are not or we don't know</returns>
        private bool TestEqual(object testValue)
        {
            if (Value == null && testValue == null)
            {
                // Two nulls are equal, while exactly one null is not.
                return true;
            }

            if (Value == null || testValue == null)
            {
                return false;
            }

            // How should compare
            TypeCode codeCompare = DetermineComparisonBasis(testValue);
            switch (codeCompare)
            {
                case TypeCode.Boolean: 
                    {
                        bool? val = CxsConverter.ValueToBoolean(testValue);
                        bool? check = CxsConverter.ValueToBoolean(Value);
                        // A value that cannot be converted makes the test false rather than
                        // unknown.
                        return val != null && check != null && val == check;
                    }

                case TypeCode.Int16:
                case TypeCode.Int32:
                    {
                        int? val = CxsConverter.ValueToInt32(testValue);
                        int? check = CxsConverter.ValueToInt32(Value);
                        return val != null && check != null && val == check;
                    }

                case TypeCode.Double:
                    {
                        double? val = CxsConverter.ValueToDouble(testValue);
                        double? check = CxsConverter.ValueToDouble(Value);
                        return val != null && check != null && val == check;
                    }
                default:
                    // The string comparison is ordinal and case-sensitive, so "ABC" does not equal
                    // "abc".
                    return string.Compare(Value.ToString(), testValue.ToString(), StringComparison.Ordinal) == 0;
            }
        }

        /// <summary>
        /// Tests if the test value is less than the Value
        /// </summary>
        /// <param name="testValue">The value to test</param>
        /// <returns>TRUE if the test value is less than the value; FALSE if the 
        /// test value is greater than or equal to the comparison value</returns>
        private bool TestLessThan(object testValue)
        {
            if (Value == null && testValue == null)
            {
                // Null values are never ordered, so every ordering test with a null is false.
                return false;
            }

            if (Value == null || testValue == null)
            {
                return false;
            }

            // How should compare
            TypeCode codeCompare = DetermineComparisonBasis(testValue);
            switch (codeCompare)
            {
                case TypeCode.Boolean: 
                    {
                        bool? val = CxsConverter.ValueToBoolean(testValue);
                        bool? check = CxsConverter.ValueToBoolean(Value);
                        // Booleans are ordered with false and unconvertible values as 0 and true
                        // as 1, so only false < true holds.
                        int iVal = (val == null || !val.Value) ? 0 : 1;
                        int iCheck = (check == null || !check.Value) ? 0 : 1;
                        return iVal < iCheck;
                    }

                case TypeCode.Int16:
                case TypeCode.Int32:
                    {
                        int? val = CxsConverter.ValueToInt32(testValue);
                        int? check = CxsConverter.ValueToInt32(Value);
                        return val != null && check != null && val < check;
                    }

                case TypeCode.Double:
                    {
                        double? val = CxsConverter.ValueToDouble(testValue);
                        double? check = CxsConverter.ValueToDouble(Value);
                        return val != null && check != null && val < check;
                    }
                default:
                    // Ordinal string ordering puts "10" before "9".
                    return string.Compare(testValue.ToString(), Value.ToString(), StringComparison.Ordinal) < 0;
            }
        }

        /// <summary>
        /// Tests if the test value is greater than the Value
        /// </summary>
        /// <param name="testValue">The value to test</param>
        /// <returns>TRUE if the test value is greater than the value; FALSE if the 
        /// test value is smaller than or equal to the comparison value</returns>
        private bool TestGreaterThan(object testValue)
        {
            if (Value == null && testValue == null)
            {
                // Null values are never ordered, so every ordering test with a null is false.
                return false;
            }

            if (Value == null || testValue == null)
            {
                return false;
            }

            // How should compare
            TypeCode codeCompare = DetermineComparisonBasis(testValue);
            switch (codeCompare)
            {
                case TypeCode.Boolean: 
                    {
                        bool? val = CxsConverter.ValueToBoolean(testValue);
                        bool? check = CxsConverter.ValueToBoolean(Value);
                        // Booleans are ordered with false and unconvertible values as 0 and true
                        // as 1, so only true > false holds.
                        int iVal = (val == null || !val.Value) ? 0 : 1;
                        int iCheck = (check == null || !check.Value) ? 0 : 1;
                        return iVal > iCheck;
                    }

                case TypeCode.Int16:
                case TypeCode.Int32:
                    {
                        int? val = CxsConverter.ValueToInt32(testValue);
                        int? check = CxsConverter.ValueToInt32(Value);
                        return val != null && check != null && val > check;
                    }

                case TypeCode.Double:
                    {
                        double? val = CxsConverter.ValueToDouble(testValue);
                        double? check = CxsConverter.ValueToDouble(Value);
                        return val != null && check != null && val > check;
                    }
                default:
                    // Ordinal string ordering puts "9" after "10".
                    return string.Compare(testValue.ToString(), Value.ToString(), StringComparison.Ordinal) > 0;
            }
        }
        #endregion
    }
}
