namespace Belnelia.BELRELIO.Calculation
{
	using System;
    using Belnelia.BELRELIO;
    using Belnelia.BELRELIO.Class;
	using Belnelia.Enterprise.Repository;
    using Belnelia.Enterprise;
    using log4net;
	using System.Collections;
    using System.Security.Principal;

	/// <summary>
	/// Class which executes a <see cref="ICalculationControlServices">ICalculation</see>.
	/// This class serves as an example of a class which can be used to execute a calculation.
	/// Developers which provide a UI to their customers which help and guide the customer when
	/// executing calculations
	/// </summary>
	[Serializable]
    public class CalculationExecuter: ICalculationExecuter, IParameterValueCollectionServices
	{
		/// <summary>
		/// The definition and the app domain controller never change after construction. The
		/// controller always comes from the definition's own repository controller.
		/// </summary>
		private readonly ICalculationDefinition calculationDefinition;
        private readonly ICalculationAppDomainController calculationAppDomainController;
		private ParameterValueCollection parameterValueCollection;
		private IParameterValueBuilder returnValue;
        private IReflectedItem reflectedItem;
        private bool fixedReflectedItem = false;
        public CalculationMethodMetaData MethodMetaData;

        public event AsyncResultDel onAsyncResult;

        private bool initializeReflectedParameters = true;

        /// <summary>
        /// Creates an executer for the given calculation definition.
        /// </summary>
        /// <param name="CalculationDefinition"></param>
        internal CalculationExecuter(ICalculationDefinition CalculationDefinition)
		{
            try
            {
                bool test = (onAsyncResult == null);
                calculationDefinition = CalculationDefinition;
                // The definition must be the concrete CalculationDefinition, and its Controller
                // must be a ClassRepositoryController. Otherwise the casts throw
                // InvalidCastException and construction fails.
                calculationAppDomainController = ((ClassRepositoryController)((Belnelia.BELRELIO.Calculation.CalculationDefinition)calculationDefinition).Controller).CalculationAppDomainController;

                // BELRELIO Upgrade : Enterprise Object migration.
                parameterValueCollection = new ParameterValueCollection(this, calculationDefinition.ParameterDefinitions, false);

                // The return value builder is given the parameter collection, so the collection
                // has to exist first.
                returnValue = new ParameterValueBuilder(parameterValueCollection, CalculationDefinition.ReturnValue);
            }
            catch (Exception e)
            {
                throw e;
            }
		}

        /// <summary>
        /// Index using the calculation definition as the definition of the CalculationMethodMetaData.
        /// Parameter values will be built using the parametervalue collection defined within the CalculationMethodMetaData.
        /// </summary>
        /// <param name="CalculationMethodMetaData"></param>
        internal CalculationExecuter(CalculationMethodMetaData calculationMethodMetaData): this(calculationMethodMetaData, null)
        {
        }

        /// <summary>
        /// Constructor which will explicitly initialize the parameter value collection and the reflectedItem.
        /// When an item is given, the reflected item becomes fixed.
        /// </summary>
        /// <param name="calculationMethodMetaData"></param>
        /// <param name="item"></param>
        internal CalculationExecuter(CalculationMethodMetaData calculationMethodMetaData, IReflectedItem item)
        {
            MethodMetaData = calculationMethodMetaData;
            calculationDefinition = calculationMethodMetaData.CalculationDefinition;
            calculationAppDomainController = ((ClassRepositoryController)((CalculationDefinition)calculationDefinition).Controller).CalculationAppDomainController;

            // Parameter values come from the metadata's own value collection, not from the
            // definition's parameter definitions.
            parameterValueCollection = new ParameterValueCollection(this, calculationMethodMetaData.ParameterValueCollection, false);

            returnValue = new ParameterValueBuilder(parameterValueCollection, calculationMethodMetaData.ReturnValue);

            // With a null item, ReflectedItem can still be set later. Any non-null item locks it
            // for the life of this executer.
            reflectedItem = item;
            if (item != null)
            {
                fixedReflectedItem = true;
            }
        }

		#region ICalculationExecuter Members

        // BELRELIO Upgrade : Enterprise Object migration, uses Agent interface ICalculationControlServices
        /// <summary>
        /// The underlying Calculation Definition providing the definition to execute the calculation
        /// </summary>
        public ICalculationDefinition CalculationDefinition
        {
            get { return calculationDefinition; }
        }


        /// <summary>
        /// The list of <see cref="ParameterValueBuilder">ParameterValues</see> which will
        /// be used as the arguments to executing the Calculation
        /// </summary>
		public IParameterValueCollection ParameterValues
		{
            get { return parameterValueCollection; }
		}
        
        /// <summary>
        /// The ReturnValue of the calculation
        /// </summary>
		public IParameterValueBuilder ReturnValue
		{
			get{ return returnValue; }
		}

        /// <summary>
        /// True if the all the ParameterValues are initialzed.
        /// </summary>
        public bool IsProperty
        {
            get
            {
                // An empty collection yields true. The loop stops at the first builder whose
                // ParameterValue is null.
                bool rVal = true;
                foreach (IParameterValueBuilder builder in parameterValueCollection)
                {
                    if (builder.ParameterValue == null)
                    {
                        rVal = false;
                        break;
                    }
                }
                return rVal;
            }
        }

        /// <summary>
        /// The fixedReflectedItem can not be changed.
        /// This value is set with the constructor.
        /// </summary>
        public IReflectedItem ReflectedItem
        {
            set
            {
                // A fixed item can never be replaced, not even by the same value. On an unfixed
                // executer, null is accepted.
                if (fixedReflectedItem)
                {
                    throw new InvalidOperationException("Reflected Item can not be changed on this Calculation Executer");
                }
                else
                {
                    reflectedItem = value;
                }
            }
            get
            {
                return reflectedItem;
            }
        }
        /// <summary>
        /// Indicator to build the parameter values and initialze them if the ReflectedItem is not null
        /// </summary>
        public bool InitializeReflectedParameters
        {
            get
            {
                return initializeReflectedParameters;
            }
            set
            {
                initializeReflectedParameters = value;
            }
        }
        #endregion
        #region IIdentityResolver Members
        /// <summary>
        /// Not Implemented
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public object Find(IQuery query)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Build the argument array from calling the <see cref="IParameter">IParameter's</see> CreateParameterValue method on the calculation's 
        /// <c>IParameter</c> collection.
        /// </summary>
        /// <param name="args">Could be empty or could hold <see cref="IParameterValue">IParameterValues</see></param>
        /// <returns></returns>
        private object[] BuildArgArray(object[] args)
        {
            int curArg = 0;
            object curObj;
            ArrayList sendValues = new ArrayList();
            
            // This runs before any CreateParameterValue call below, so it affects every value
            // built in this pass.
            if (InitializeReflectedParameters)
            {
                parameterValueCollection.InitializeReflectedParameterValues();
            }

            // Arguments are positional. Only builders with CanOverride take one; the others always
            // use their default and consume no argument. Example: builders A (overridable), B
            // (fixed), C (overridable) with args [1, 2] give A=1, B=default, C=2. Missing trailing
            // args, or a null args array, fall back to defaults.
            foreach (IParameterValueBuilder builder in parameterValueCollection)
            {
                if (builder.CanOverride)
                {
                    if ((args != null) && (args.Length > curArg))
                    {
                        curObj = args[curArg++];

                        // An IParameterValue argument must carry the same name as the builder at
                        // its position, and only its Value is passed on. curArg is already
                        // incremented here, so the message reports a one-based position.
                        if (curObj is IParameterValue)
                        {
                            // Extract the value.
                            IParameterValue val = (IParameterValue)curObj;
                            if (val.Name == ((IParameterValue)builder).Name)
                            {
                                sendValues.Add(builder.CreateParameterValue(val.Value));
                            }
                            else
                            {
                                throw new InvalidOperationException(string.Format("Argument '{0}' which is Parameter: '{1}' does not match up with the Calculation Parameter: '{2}'", curArg, val.Name, ((IParameterValue)builder).Name));
                            }
                        }
                        else
                        {
                            sendValues.Add(builder.CreateParameterValue(curObj));
                        }
                    }
                    else
                    {
                        sendValues.Add(builder.CreateParameterValue());
                    }
                }
                else
                {
                    sendValues.Add(builder.CreateParameterValue());
                }
            }


            // Any argument left unused is an error. For example, two overridable parameters with
            // three args throws here.
            if ((args != null) && (args.Length > curArg))
            {
                throw new InvalidOperationException(string.Format("More arguments were passed in the 'args' array than were used by the calculation", new object[0]));
            }
            

            // The result holds exactly one entry per builder, in collection order.
            return (object[])sendValues.ToArray(typeof(object));
        }


        /// <summary>
        /// Execute an calculation without passing in arguments. The default parameter values specified in the 
        /// <see cref="ICalculationMethodDefinition">Calculation Method</see> will be used.
        /// </summary>
        /// <returns>Value returned from calculation</returns>
        public object Execute()
        {
            // An empty array makes every overridable parameter use its default. Exceptions
            // propagate to the caller here, unlike in the overload with arguments.
            return _Execute(BuildArgArray(new object[0]));
        }

        /// <summary>
        /// Execute an calculation with arguments.
        /// </summary>
        /// <param name="args"><em>IParameterValue[]</em><br>
        /// 	Arguments can either be <see cref="IParameterValue">IParameterValues</see> or the values.<br>
        /// 	An error is returned by the agent if an IParameter is passed in the array but does not have the same name 
        /// 	as its corresponding argument or the count of args array exceeds the number of 
        /// 	<see cref="ICalculationControlServices">calculation parameters</see></em>
        /// </param>
        /// <returns>Object or Exception. If Execution fails, returns the exception.</returns>
        public object Execute(params object[] args)
        {
            object rv = null;
            // Failures while building arguments or invoking are returned as the result object, not
            // thrown. Callers must check whether the result is an Exception.
            try
            {
                object[] transferArgs = BuildArgArray(args);
                rv = _Execute(transferArgs);
                return rv;
            }
            catch (System.Exception e)
            {
                rv = e;
            }
            return rv;
        }


        /// <summary>
        /// Execute the calculation
        /// </summary>
        /// <param name="args">Could be empty or could hold <see cref="IParameterValue">IParameterValues</see></param>
        /// <returns>Result of calculation</returns>
        private object _Execute(params object[] args)
        {
            // After the invoke, Value is copied into ParameterOutputValue only for arguments that
            // are IParameterValue with a Mode other than None and that match a non-read-only
            // builder by name. Plain values are skipped. The return value is always stored.
            object rVal = calculationAppDomainController.Invoke(calculationDefinition, args);
            if (args.Length > 0)
            {
                foreach (object obj in args)
                {
                    IParameterValue val = obj as IParameterValue;
                    if ((val != null) && (val.Mode != ParameterModes.None))
                    {
                        IParameterValueBuilder builder = ParameterValues.Find(val.Name);
                        if ((builder != null) && !builder.IsReadOnly)
                        {
                            builder.ParameterOutputValue = val.Value;
                        }
                    }
                }
            }

            //BELRELIO Upgrade : Enterprise Object migration.
            returnValue.ParameterOutputValue = rVal;
            
            return rVal;
        }


        /// <summary>
        /// For Asynchronous execution of calculation. Returns null.
        /// </summary>
        /// <returns></returns>
        public object AsyncExecute()
        {
            return null;
        }

        /// <summary>
        /// For Asynchronous execution of calculation with arguments. Returns null.
        /// </summary>
        /// <param name="Args"><em>None</em></param>
        /// <returns></returns>
        public object AsyncExecute(params object[] Args)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// For Asynchronous execution of calculation. Returns null.
        /// </summary>
        /// <param name="asyncRequestToken"></param>
        /// <returns></returns>
        public object AsyncStatus(object asyncRequestToken)
        {
            return null;
        }
	}
}
