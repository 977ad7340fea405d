namespace BelneLia.CydaRa.CxsViewModel
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Describes an operand used in expression calculations
    /// </summary>
    public class CxvMathOperand
    {
        #region CxsViewModel Properties
        /// <summary>
        /// Gets or sets the DataPath on the CXS if the configuration supports fetching values
        /// from the CXS
        /// </summary>
        [DefaultValue(null)]
        public string DataPath { get; set; }

        /// <summary>
        /// Gets or sets a general value for the operand
        /// </summary>
        [DefaultValue(null)]
        public double? Value { get; set; }

        /// <summary>
        /// Gets or sets the unary operation to apply to the self value such as Abs, Minus or Reciprocal
        /// </summary>
        [DefaultValue(SelfOperator.None)]
        public SelfOperator SelfOperator { get; set; }

        /// <summary>
        /// Gets or sets a general value that is used as the exponent of the Power operation
        /// </summary>
        [DefaultValue(null)]
        public double? Parameter { get; set; }

        /// <summary>
        /// Gets or sets the parameter path on the CXS if the configuration supports fetching values
        /// from the CXS
        /// </summary>
        [DefaultValue(null)]
        public string ParameterPath { get; set; }
        #endregion

        #region CxsViewModel Methods
        /// <summary>
        /// Resolves all the constraints that are effecting this operand
        /// </summary>
        /// <param name="dataContainer">The view data container that can be used for resolving
        /// run time parameters or binding to runtime CXV attributes</param>
        /// <param name="dependencies">Tracks dependencies that effect the view model property
        /// as a result of calling this method</param>
        /// <returns>Returns the ultimate value of the operand after resolving all possible factors</returns>
        public double ResolveValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            if (dataContainer == null)
            {
                // Both arguments are required because a path lookup registers watches without null
                // checks.
                throw new ArgumentNullException("dataContainer");
            }

            if (dependencies == null)
            {
                throw new ArgumentNullException("dependencies");
            }

            // Operation is performed on a single value. This operation is performed first and
            // affects the other aspects
            double? selfValue = GetSelfOperatedValue(dataContainer, dependencies);

            // Resolve all unary functions on the self value
            return ResolveSelfOperatedValue(dataContainer, dependencies, selfValue);
        }
        #endregion

        #region Overridables
        /// <summary>
        /// Get the self operated value verifying if the value is singular or a range value
        /// </summary>
        /// <param name="dataContainer">View Data used to get the constraint values</param>
        /// <param name="dependencies">Dependencies tracked when fetching the value</param>
        /// <returns>Returns the constraint expression result</returns>
        protected virtual double? GetSelfOperatedValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            // First off, is this singular value easily accessible?
            if (Value != null)
            {
                // A literal value takes priority over the data path.
                return Value;
            }

            // Guess not, try the data from
            return GetValueFromDataPath(dataContainer, dependencies, DataPath);
        }
        #endregion

        #region Private Helpers
        /// <summary>
        /// Resolves all the unary operations that are being performed on the self operator value.
        /// </summary>
        /// <param name="dataContainer">View data used to get binary values from COnstraint operations</param>
        /// <param name="dependencies">Track value dependencies</param>
        /// <param name="initialValue">The initial value to apply the unary function to</param>
        /// <returns>The final constraint expression result</returns>
        private double ResolveSelfOperatedValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies, double? initialValue)
        {
            if (initialValue == null)
            {
                // An operand that cannot be resolved counts as 0 before the unary operation is
                // applied.
                return 0.0;
            }

            double value = (double)initialValue;
            switch (this.SelfOperator)
            {
                case SelfOperator.Abs:
                    return Math.Abs(value);
                
                case SelfOperator.Minus:
                    return -1.0 * value;
                
                case SelfOperator.Reciprocal:
                    if (value == 0.0)
                    {
                        // The reciprocal of 0 gives 0 rather than infinity.
                        return 0.0;
                    }

                    return 1.0 / value;
                
                case SelfOperator.Ceiling:
                    return Math.Ceiling(value);
                
                case SelfOperator.Floor:
                    return Math.Floor(value);
                
                case SelfOperator.Log:
                    // Log and Log10 of 0 give negative infinity, and of a negative number give
                    // NaN. These values are passed on unchanged.
                    return Math.Log(value);
                
                case SelfOperator.Log10:
                    return Math.Log10(value);
                
                case SelfOperator.Sin:
                    return Math.Sin(value);
                
                case SelfOperator.Cos:
                    return Math.Cos(value);
                
                case SelfOperator.Power:
                    if (Parameter != null)
                    {
                        // A literal exponent takes priority over ParameterPath. For example, a
                        // value of 3 with Parameter 2 gives 9.
                        return Math.Pow(value, Parameter.Value);
                    }

                    double? powVal = GetValueFromDataPath(dataContainer, dependencies, ParameterPath);
                    if (powVal != null)
                    {
                        return Math.Pow(value, powVal.Value);
                    }

                    // If neither exponent resolves, the value is returned unchanged.
                    break;

                default:
                    return value;
            }

            return value;
        }

        /// <summary>
        /// Resolve the value of an operand from a data path
        /// </summary>
        /// <param name="dataContainer">Where the data path is pointing</param>
        /// <param name="dependencies">Tracks the dependences</param>
        /// <param name="dataPath">The data path to resolve</param>
        /// <returns>The value of the path or null if it can't be resolved</returns>
        private static double? GetValueFromDataPath(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies, string dataPath)
        {
            // Resolve the path relative to the control
            string resolvedPath = dataContainer.ExpandDataPath(dataPath, dependencies);
            if (string.IsNullOrEmpty(resolvedPath))
            {
                // Paths that cannot be expanded yet make the operand unresolved.
                return null;
            }

            // Register to watch the value at the path and get its value
            ICxsDataWatch cxsDataWatch = dataContainer.CreateCxsWatch();
            // This watch is used without a null check, unlike the watch in the logical test
            // collection.
            cxsDataWatch.AddWatch(resolvedPath, "value");
            // The watch is tracked before reading so later changes re-evaluate the operand.
            dependencies.AddWatch(cxsDataWatch);

            object[] values = cxsDataWatch.Values;
            // Exactly one value is expected. Anything else counts as unresolved.
            if (values != null && values.Length == 1)
            {
                return CxsConverter.ValueToDouble(values[0]);
            }

            // Couldn't resolve it
            return null;
        }
        #endregion
    }
}
