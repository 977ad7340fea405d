/*
 * Exposes a class attribute whose value is produced by running a calculation. The stored meta data
 * text is read from the classed item instance and wrapped, on first use, in a
 * CalculationMethodMetaData, which supplies an executer for each run. Reading Value runs the
 * calculation when IsProperty holds; otherwise it throws and lists the empty input parameters.
 * After every Execute, output values are copied from the executer back into the meta data's return
 * value and parameter collection, so callers can read them through ReturnValue and
 * ParameterValues. The wrapper is built once and cached, so later changes to the stored text are
 * not picked up.
 */
using System;
using System.Text;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Calculation;


namespace Belnelia.BELRELIO.Class
{
    public class ClassAttributeMethod : ClassAttributeValue, IClassAttributeMethod, IParameterValueCollectionServices
    {

		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ClassAttributeMethod));
		/// <summary>
		/// Null until InitializeFromMetaData builds it; after that it is kept for the object's
		/// lifetime.
		/// </summary>
		private CalculationMethodMetaData calculationMethodMetaData;

		public ClassAttributeMethod(IClassAttributeValueCollection cavCollection, IClassDefinition rootClassDef, IClassDefinition containerClassDef, IClassAttributeDefinition containerClassAttributeDef, IClassAttributeDefinition classAttributeDefinition, int uniqueID)
			: base(cavCollection, rootClassDef, containerClassDef, containerClassAttributeDef, classAttributeDefinition, uniqueID)
		{
            

        }


        /// <summary>
        /// Creates the wrapper from the current MetaData text only when none exists yet; the public
        /// members that read calculation state call this first.
        /// </summary>
        private void InitializeFromMetaData()
        {
            if ( calculationMethodMetaData == null )
            {
                calculationMethodMetaData = new CalculationMethodMetaData(this, this.MetaData);
            }
        
        }

        /// <summary>
        /// Copies the output parameter values from the Calculation.ICalculationExecuter to the return value and the Calculation.IParameterValueCollection of the calculation method meta data but not copy the readonly parameters. 
        /// </summary>
        /// <param name="executer">The executer that ran the calculation.</param>
        private void CopyOutputParameterValues(ICalculationExecuter executer)
        {
            // The return value is copied only when both sides have one; a calculation without a
            // return value leaves the meta data's copy untouched.
            if (calculationMethodMetaData.ReturnValue != null && executer.ReturnValue != null)
            {
                calculationMethodMetaData.ReturnValue.ParameterOutputValue = executer.ReturnValue.ParameterOutputValue;
            }
            foreach (IParameterValueBuilder value in executer.ParameterValues)
            {
                //
                // Check if this parameter is not readonly and not an input-output parameter
                // If so then check if it is in the ParameterValueCollection
                //
                if ( !value.IsReadOnly &&  value.Mode != ParameterModes.InputOutput )
                {
                    // Matched by name; an executer parameter with no entry of that name in the
                    // collection is skipped, not added.
                    IParameterValueBuilder valueTemp = calculationMethodMetaData.ParameterValueCollection.Find(value.Name);

                    if ( valueTemp != null )
                    {
                        valueTemp.ParameterOutputValue = value.ParameterOutputValue;
                    }
                }
            }
        }



        /// <summary>
        /// No default value is produced, because the value comes from running the calculation when
        /// Value is read.
        /// </summary>
        protected override object InitializeClassAttributeValue(IClassAttributeDefinition classAttributeDefinition)
        {
            return null;
        }

        public override object Value
        {
            get
            {
                if (this.IsProperty)
                {
                    return Execute();
                }
                else
                {
                    // The value cannot be computed, so this branch only gathers the names of
                    // missing inputs for the exception and never returns. The field is already set
                    // here because IsProperty, checked above, called InitializeFromMetaData.
                    System.Text.StringBuilder sbMissingParameters = new System.Text.StringBuilder();
                    
                    foreach (IParameterValueBuilder parameterValue in this.calculationMethodMetaData.ParameterValueCollection)
                    {
                        bool emptyValue = false;
                        // Only Input and InputOutput parameters count, so output-only parameters
                        // are never reported as missing.
                        if (parameterValue.Mode == ParameterModes.Input || parameterValue.Mode == ParameterModes.InputOutput)
                        {
                            if (!parameterValue.ReflectedProperty)
                            {
                                // For example, null or "   " counts as empty, while 0 or "x" does
                                // not.
                                emptyValue = parameterValue.ParameterValue == null || ((parameterValue.ParameterValue is string) && parameterValue.ParameterValue.ToString().Trim().Length == 0);
                            }
                            else
                            {
                                // A reflected parameter is judged by whether a property name is
                                // set, not by its current value.
                                emptyValue = string.IsNullOrEmpty(parameterValue.ReflectedPropertyName);
                            }
                        }
                        if (emptyValue)
                        {
                            // A separator goes in only before the second and later names, giving
                            // "a, b, c".
                            sbMissingParameters.Append(string.IsNullOrEmpty(sbMissingParameters.ToString()) ? "" : ", ");
                            sbMissingParameters.Append(parameterValue.Name);
                        }
                    }
                    throw new System.InvalidOperationException("Calculation cannot be called as a property. The following required input parameters have empty or undefined (null) values: " + sbMissingParameters.ToString());
                }
            }
        }


        public string MetaData
        {
            get
            {
                // The raw stored value is looked up by root class definition id, unique id and
                // parent hash; any value that is not a string yields null.
                object omd = this.cavCollection.ClassedItemInstance.GetDataValue(this.rootClassDefID, this.unqID, this.parentHash);
                if (omd is string)
                    return (string)omd;
                else
                    return null;
            }
        }

        public Belnelia.BELRELIO.Calculation.ICalculationDefinition CalculationDefinition
        {
            get
            {
                InitializeFromMetaData();
                return calculationMethodMetaData.CalculationDefinition;
            }
        }

        public IParameterValueCollection ParameterValues
        {
            get
            {
                InitializeFromMetaData();
                return calculationMethodMetaData.ParameterValueCollection;
            }
        }

        public IParameterValueBuilder ReturnValue
        {
            get
            {
                InitializeFromMetaData();
                return calculationMethodMetaData.ReturnValue;
            }
        }

        /// <summary>
        /// Each call gets a fresh executer from the meta data, runs it, and copies outputs back
        /// before returning the result.
        /// </summary>
        public object Execute()
        {
            InitializeFromMetaData();

            ICalculationExecuter executer = calculationMethodMetaData.GetExecuter();
            object result = executer.Execute();

            CopyOutputParameterValues(executer);
            return result;
        }
        /// <summary>
        /// Same as Execute(), but the arguments are handed to the executer.
        /// </summary>
        public object Execute(params object[] args)
        {
            InitializeFromMetaData();

            ICalculationExecuter executer = calculationMethodMetaData.GetExecuter();
            object result = executer.Execute(args);


            //
            // Only output parameters can be set during a method execution
            // So just copy those values to the ReturnValue and ParameterValueCollection here
            //
            CopyOutputParameterValues(executer);

            return result;
        }

        /// <summary>
        /// True when the meta data reports that all parameters have values; this decides whether
        /// Value executes or throws.
        /// </summary>
        public bool IsProperty
        {
            get
            {
                InitializeFromMetaData();
                return calculationMethodMetaData.AllParametersHaveValues;
            }
        }

        public int CalculationDefinitionID
        {
            get
            {
                InitializeFromMetaData();
                return calculationMethodMetaData.CalculationDefinitionID;
            }
        }

        #region IParameterValueCollectionServices Members

        /// <summary>
        /// Returns the owning classed item; the setter always throws.
        /// </summary>
        public IReflectedItem ReflectedItem
        {
            get
            {
                return this.ClassedItemInstance;
            }
            set
            {
                throw new InvalidOperationException("Reflected Item can not be changed on this object.");
            }
        }

        #endregion

        #region IParameterValueCollectionServices Members

        /// <summary>
        /// Delegates the query to the inherited query processor.
        /// </summary>
        public object Find(IQuery query)
        {
            return this.QueryProcessor.Find(query);
        }

        #endregion
    }
}
