/*
 * Holds the value of one calculation parameter as a layer of optional overrides over a source,
 * which is either a parameter definition or another builder. Each local field left null falls
 * through to that source, so reads of the value, reflected path, override and reflection flags,
 * type, mode and name walk a chain of referenced builders down to a definition. Writes are refused
 * when the owning collection is read-only or the source forbids overrides. For reflected
 * parameters the value is read instead from the collection's reflected item by a path:
 * EvaluateReflectedParameterValue stores that reading, and CreateParameterValue later hands it on.
 */
using System;
using System.Collections;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;

using log4net;
using log4net.Layout;
using log4net.Appender;
using log4net.Core;

namespace Belnelia.BELRELIO.Calculation
{
	public	class ParameterValueBuilder : IParameterValueBuilder
	{         
        /// <summary>
        /// Owning collection; it supplies the read-only flag and the reflected item that paths are
        /// read from.
        /// </summary>
        private ParameterValueCollection pvCollection;
        /// <summary>
        /// Each constructor sets only one of parameterDefinition and parameterValueRef; members
        /// check parameterValueRef first and otherwise use parameterDefinition.
        /// </summary>
        private IParameterDefinition parameterDefinition;     
        private IParameterValueBuilder parameterValueRef;				
		private string reflectedPropertyName;
		private object parameterValue;
		private object parameterOutputValue;
		/// <summary>
		/// canOverride and reflectedProperty hold boxed bools as object, so null can mean no local
		/// override.
		/// </summary>
		private object canOverride;
        private object reflectedProperty;

        /// <summary>
        /// Reading stored by EvaluateReflectedParameterValue; CreateParameterValue passes it on for
        /// reflected parameters.
        /// </summary>
        private object evaluatedProperty;
        /// <summary>
        /// Passed to the ReflectedProperty built while reading a reflected value; only the
        /// three-argument constructor sets it.
        /// </summary>
        private string ClassAttributePath;
		
		public ParameterValueBuilder( ParameterValueCollection pvCollection, IParameterDefinition parameterDefinition)
		{
			this.pvCollection = pvCollection;
			this.parameterDefinition = parameterDefinition;
		}

		public ParameterValueBuilder( ParameterValueCollection pvCollection, IParameterValueBuilder parameterValueRef)
		{
            this.pvCollection = pvCollection;
			this.parameterValueRef = parameterValueRef;
		}

        public ParameterValueBuilder(ParameterValueCollection pvCollection, IParameterValueBuilder parameterValueRef, string classAttributePath)
        {
            this.pvCollection = pvCollection;
            this.parameterValueRef = parameterValueRef;
            this.ClassAttributePath = classAttributePath;
        }

        public bool IsReadOnly
        {
            get
            {
                // A builder without a collection is never read-only.
                return pvCollection != null && pvCollection.IsReadOnly;
            }
        }

        private void CheckCanModifyValue()
        {
            if (this.IsReadOnly)
            {
                throw new InvalidOperationException("Can't change Parameter Value on a Parameter Value Builder in a ReadOnly ParameterValue Collection");
            }
        }

		#region IParameterValueBuilder Members
        public object ParameterOutputValue
        {
            get
            {
                return parameterOutputValue;
            }
            set
            {
                parameterOutputValue = value;
            }
        }
        
		/// <summary>
		/// Returns the local value if set, else the referenced builder's value. A builder over a
		/// definition falls back to the definition's default only for non-reflected parameters; for
		/// reflected ones it returns null.
		/// </summary>
		public object		ParameterValue
		{
			get
			{				
				if(parameterValue == null)
				{					
					if(parameterValueRef != null)
						return parameterValueRef.ParameterValue;
					
					if(!this.ReflectedProperty)					
						return this.parameterDefinition.DefaultValue;					
					
					return null;										
				}
				else
					return parameterValue;
			}

			set
			{
				// The check uses OverrideAllowed, the source's flag, not this builder's own
				// canOverride. Assigning null clears the local value so reads fall back again;
				// ClearParameterValues relies on this, so it also throws where the source
				// disallows overrides.
				CheckCanModifyValue();

				if( this.OverrideAllowed )
				{
					if(!this.ReflectedProperty)
						this.parameterValue = value;
					else
						throw new InvalidOperationException("Parameter Value can not be set on a Reflected Parameter. On a Reflected Parameter, the Reflected Property Name is set using 'ReflectedPropertyName'.");
				}
				else
					throw new InvalidOperationException( "Parameter Definition is configured as ReadOnly" );			
			}
		}
		
		/// <summary>
		/// The local* members return this builder's own field without any fallback, so null means
		/// this builder has no override of its own.
		/// </summary>
		public string localReflectedPropertyName
		{
			get
			{
				return reflectedPropertyName;
			}
		}
	
		public	string		ReflectedPropertyName
		{
			get
			{					
				// For a reflected parameter over a definition, the definition's default value,
				// converted to text, serves as the path when none is set locally.
				if(reflectedPropertyName == null)
				{
					if(parameterValueRef != null)
						return parameterValueRef.ReflectedPropertyName;					
					
					if(this.parameterDefinition.DefaultValue != null && this.ReflectedProperty)
						return this.parameterDefinition.DefaultValue.ToString();
					
					return null;															
				}
				else
					return reflectedPropertyName;
			}
			
			set
			{
				CheckCanModifyValue();
				// Unlike the ParameterValue setter, this consults CanOverride, so a local
				// canOverride of false also blocks changes to the path.
				if( this.CanOverride )
				{
					reflectedPropertyName = value;
				}	
				else
					throw new InvalidOperationException( "Parameter Definition is configured as ReadOnly" );			
			}
		}	
        
        public bool IsParameterValueValid
        {
            get
            {
                // Any failure to convert the current value to DataType marks it invalid; the
                // exception itself is swallowed.
                bool result = true;
                try
                {
                    TypeCodeConverter.ConvertObject(ParameterValue, this.DataType);
                }
                catch(Exception)                
                {
                    result = false;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Returns true or throws. A reflected parameter with a non-empty path is resolved without
        /// reading the live value, so a bad path throws but a missing live value is ignored;
        /// otherwise a non-null value must convert to DataType, and a conversion error propagates.
        /// </summary>
        public bool ValidatePropertyValue()
        {                        
            if(this.ReflectedProperty)
            {                
                if(this.ReflectedPropertyName != null && this.ReflectedPropertyName.Length > 0)
                {
                    IReflectedItem item = this.pvCollection.ReflectedItem;
                    if( item != null)
                    {
                        try
                        {
                            ReadReflectedPropertyValue(item, false);
                        }
                        catch(NoLiveValueException)
                        {
                        }
                    }
                    else
                        throw new InvalidOperationException("No Reflected Item associated with ParameterValue Collection");
                }
            }
            else if(this.ParameterValue != null)            
                TypeCodeConverter.ConvertObject(ParameterValue, this.DataType);

            return true;
        }
        
        /// <summary>
        /// Always asks for the live value, so a null result throws instead of being returned.
        /// </summary>
        public object ReflectedPropertyValue
		{
			get
			{				
                IReflectedItem item = this.pvCollection.ReflectedItem;
                if( item != null)
                {
                    return ReadReflectedPropertyValue(item, true);
                }
                else
                    throw new InvalidOperationException("No Reflected Item associated with ParameterValue Collection");                
			}		
        }
        
        public object ReadReflectedPropertyValue(bool readLiveValue)
        {
            IReflectedItem item = this.pvCollection.ReflectedItem;
            if( item != null)
            {
                return ReadReflectedPropertyValue(item, readLiveValue);
            }
            else
                throw new InvalidOperationException("No Reflected Item associated with ParameterValue Collection"); 
        }
        
        /// <summary>
        /// Resolves the path in two stages. First a ReflectedProperty is built for the path, and
        /// when it reports an EvaluationError the item is asked to read it and the first non-null
        /// result is kept. Then, for a ClassedItem, the path is resolved through class values and
        /// attributes, and a value found there replaces the first result.
        /// </summary>
        private object ReadReflectedPropertyValue(IReflectedItem item, bool readLiveValue)
        {            
            if( this.ReflectedProperty)
            {       
                if(this.ReflectedPropertyName != null )
                {    
                    object			propertyValue = null;
                    
                    IReflectedProperty testProperty = new ReflectedProperty(this.ReflectedPropertyName, null, true, false, DateTime.UtcNow, this.ClassAttributePath);
                    if (testProperty.EvaluationError != null)
                    {
                        IReflectedPropertyValue[] testPropertyValue = null;
                        testPropertyValue = item.ReflectedRead(new IReflectedProperty[] { testProperty });
                        if (testPropertyValue != null && testPropertyValue.Length != 0 && testPropertyValue[0].PropertyValue != null)
                        {
                            propertyValue = testPropertyValue[0].PropertyValue;
                        }
                    }
                    
                    string			propertyName = this.ReflectedPropertyName.Trim();										
					object			leafValue = null;
					// -1 is the value the code treats as no array index; FindClassAttributeValue
					// sets it through its out parameter.
					int				arrayIndex = -1;

                    // STRIP THE LEADING SLASH.
                    //
                    string path = propertyName.Substring(1);
                    // Example: "/Pump.Speed" becomes "Pump.Speed" and splits into ["Pump",
                    // "Speed"]; the first element names the class value and the remaining elements
                    // form the attribute path.
                    var pathArray = path.Split(new[] { '.' });

									
					if(item is ClassedItem)
					{                        						
                        IClassValue	classValue = null;
						try
						{
							classValue = ((ClassedItem)item).FindClassValue(pathArray[0], 0);
						}
						catch(Exception ex)
						{						
							// The wrapped exception goes to LogHelper.Throwing at Info level, and
							// what it returns is thrown; the original error survives only as text
							// in the message.
							throw LogHelper.Throwing(diagnosticLog,Level.Info,
								new InvalidOperationException(string.Format("Parameter '{0}'. Error finding class value '{1}'. {2}", 
                                this.Name,
                                pathArray[0], ex.Message)) );
						}

                        IClassAttributeValue	attributeValue = null;
							
						try
						{
                            // Segments from index 1 onward are resolved against the class value;
                            // leafValue receives the value found at the end of the path and
                            // arrayIndex the index that is reported.
                            attributeValue = ((ClassedItem)item).FindClassAttributeValue(classValue, pathArray, 1, true, out arrayIndex, out leafValue);   
						}
						catch(Exception ex)
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                new InvalidOperationException(string.Format("Parameter '{0}'. Error finding class attribute value '{1}'. {2}", 
                                this.Name, path, ex.Message)) );
						}

                        // Without a leaf there is nothing live to read, and clearing the flag also
                        // keeps the final null check from throwing, so the result of the first
                        // stage, possibly null, is returned.
                        if(leafValue == null)
                            readLiveValue = false;


                        // Only a dynamic leaf is read live; other leaves, and every leaf when
                        // readLiveValue is false, go through the static branch below.
                        if(leafValue is IDynamicDefinition && readLiveValue)
                        {
                            IDataValue  dv = null;
                            object      liveValue = attributeValue.LiveValue;

                            // Make sure that Live Value is an array or IDataValue. Throw an ex otherwise.
                            if (liveValue is IDataValue)
                            {
                                // A single IDataValue is accepted only without an index, and an
                                // array live value is indexed with arrayIndex. Any other live
                                // value, null included, leaves dv null and leads to
                                // NoLiveValueException, which callers can catch and collect.
                                if (arrayIndex == -1)
                                    dv = (IDataValue)liveValue;
                                else
                                {
                                    // index given but the value is not an array
                                    throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                    new InvalidOperationException(string.Format("Parameter '{0}'. Class Attribute Value '{1}' is not an array, yet an array index was specified.",
                                    this.Name, path)));
                                }
                            }
                            else if (liveValue is System.Array)
                            {
                                if (arrayIndex < ((object[])liveValue).Length)
                                    dv = (IDataValue)(((object[])liveValue)[arrayIndex]);
                                else
                                {
                                    throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                    new InvalidOperationException(string.Format("Parameter '{0}'. Invalid index value for class attribute value array '{1}'. The index value is '{2}' but the array size is only '{3}'",
                                    this.Name, path, arrayIndex, ((object[])liveValue).Length)));                       
                                }
                            }

                            if (dv != null)
                            {
                                int sampleCount = dv.Samples.Length;
                                // Only a Valid value with samples gives a result, and that result
                                // is the last sample: with 3 samples, Samples[2]. Otherwise the
                                // status, the sample count and every error log entry are gathered
                                // into the exception message.
                                if (dv.Status == DataValueStatus.Valid && sampleCount > 0)
                                {
                                    propertyValue = dv.Samples[sampleCount - 1].Value;
                                }
                                else
                                {
                                    StringBuilder liveValueStatus = new StringBuilder();
                                    liveValueStatus.AppendFormat("Live Value for ClassAttribute '{0}' has an error.", path);
                                    liveValueStatus.AppendFormat("\nStatus: '{0}'", dv.Status);
                                    liveValueStatus.AppendFormat("\nNumber of Samples: {0}", dv.Samples.Length);
                                    if (dv.ErrorLog.Length > 0)
                                    {
                                        liveValueStatus.AppendFormat("\nErrors:");
                                        foreach (IErrorLogEntry error in dv.ErrorLog)
                                            liveValueStatus.AppendFormat("\n  {0}:: {1}: {2}", error.Time, error.ErrorSource, error.ErrorMessage);
                                    }
                                    throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                        new InvalidOperationException(liveValueStatus.ToString()));
                                }
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                    new NoLiveValueException(item, path));
                            }
                        }
                        else
                        {
                            if(leafValue != null)
                            {
                                // A static leaf is indexed only when an index was given, and it
                                // must then be an array with more elements than the index.
                                if(arrayIndex >= 0)
                                {
                                    if (leafValue is System.Array)
                                    {
                                        if (arrayIndex < ((object[])leafValue).Length)
                                            leafValue = ((object[])leafValue)[arrayIndex];
                                        else
                                        {
                                            throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                            new InvalidOperationException(string.Format("Parameter '{0}'. Invalid Index value for Class Attribute Value array '{1}'. The Index value is '{2}' but the array size is only '{3}'",
                                            this.Name, path, arrayIndex, ((object[])leafValue).Length)));
                                        }
                                    }
                                    else
                                    {
                                        throw LogHelper.Throwing(diagnosticLog, Level.Info,
                                            new InvalidOperationException(string.Format("Parameter '{0}'. Class Attribute Value '{1}' is not an array, yet an array index was specified.", 
                                            this.Name, path)));
                                    } 
                                }

                                propertyValue = leafValue;
                            }
                        }
					}

                    // A missing result is an error only when the live value was asked for; static
                    // reads may return null.
                    if (propertyValue == null && readLiveValue)
                        throw new InvalidOperationException(string.Format("Parameter '{0}'. Error reading reflected property '{1}' on object type {2}",
                                                                        this.Name, path, item.GetType().FullName));


                    return propertyValue;
                }
                else
                    throw new InvalidOperationException(string.Format("Parameter '{0}' has no property name defined for the reflected parameter", this.Name));

            }
            else
                throw new InvalidOperationException(string.Format("Parameter '{0}' is not defined as a reflected parameter value", this.Name));
        }
        
        /// <summary>
        /// Must run before CreateParameterValue for a reflected parameter, because that call passes
        /// on whatever this last stored, null before any evaluation;
        /// InitializeReflectedParameterValues does this for a whole collection.
        /// </summary>
        public void EvaluateReflectedParameterValue(IReflectedItem item)
        {
            evaluatedProperty = this.ReadReflectedPropertyValue(item, true);
        }
        
        public		IParameterDefinition	ParameterDefinition
        {
            get
            {
                if(parameterValueRef != null)
                    return parameterValueRef.ParameterDefinition;
                else
                    return parameterDefinition;
            }				
        }	

        /// <summary>
        /// True when any local override field is set, whatever its value, so a local CanOverride or
        /// ReflectedProperty of false still counts.
        /// </summary>
        public bool		IsOverridden
        {
            get
            {
                if(canOverride != null ||
                    reflectedProperty != null ||
                    parameterValue != null ||
                    reflectedPropertyName != null)
                {
                    return true;
                }

                return false;
            }
        }

        public object   localCanOverride
        {
            get
            {
                return canOverride;
            }
        }

        /// <summary>
        /// The source's CanOverride, ignoring this builder's own flag; it governs writes to
        /// ParameterValue.
        /// </summary>
        public bool OverrideAllowed
        {
            get
            {
                if(parameterValueRef != null)
                    return parameterValueRef.CanOverride;
                else
                    return this.parameterDefinition.CanOverride;
            }
        }

        /// <summary>
        /// Precedence is the local flag, then the referenced builder, then the definition.
        /// </summary>
        public bool		CanOverride
		{
			get
			{
                if(canOverride != null)
                    return (bool)canOverride;
                else
                {
                    if(this.parameterValueRef != null)
                        return this.parameterValueRef.CanOverride;
                    else
                        return this.parameterDefinition.CanOverride;
                }
			}
			
			// A local flag may be set only when the source allows overrides, so a source that
			// forbids them can't be opened again higher up the chain.
			set
			{
				CheckCanModifyValue();
				bool definitionCanOverride = false;
				if(this.parameterValueRef != null)
					definitionCanOverride = this.parameterValueRef.CanOverride;
				else
					definitionCanOverride = this.parameterDefinition.CanOverride;

				if( definitionCanOverride )
				{
					canOverride = value;
				}
				else	
					throw new InvalidOperationException( "Parameter Definition is configured as ReadOnly" );			
			}
		}
				
		public object localReflectedProperty
		{
			get
			{
				return reflectedProperty;
			}
		}

		/// <summary>
		/// Same precedence as CanOverride: local flag, then referenced builder, then definition.
		/// </summary>
		public	bool		ReflectedProperty
		{
			get
			{
                if(reflectedProperty != null)
                    return (bool)reflectedProperty;
                else
                {
                    if(parameterValueRef != null)
                        return parameterValueRef.ReflectedProperty;
                    else
                        return parameterDefinition.ReflectedProperty;
                }
			}
			
			// Guarded by CanOverride, which includes this builder's local flag.
			set
			{
				CheckCanModifyValue();
				if( this.CanOverride )
				{
					this.reflectedProperty = value;
				}	
				else
					throw new InvalidOperationException( "Parameter Definition is configured as ReadOnly" );			
			}
		}

		/// <summary>
		/// Type, mode, name and binding mode have no local override; they always come from the end
		/// of the chain.
		/// </summary>
		public	TypeCode	DataType
		{
			get
			{
				if(parameterValueRef != null)
					return parameterValueRef.DataType;
				else
					return parameterDefinition.DataType;
			}
		}

		public	ParameterModes	Mode
		{
			get
			{
				if(parameterValueRef != null)
					return parameterValueRef.Mode;
				else
					return parameterDefinition.Mode;
			}
		}
		
		/// <summary>
		/// Reflected parameters hand on the evaluated reading; all others hand on ParameterValue
		/// with its fallbacks.
		/// </summary>
		public	IParameterValue	CreateParameterValue()
		{
            if(this.ReflectedProperty)
			    return new ParameterValue( (IParameterValueBuilder)this, this.evaluatedProperty);
            else
                return new ParameterValue( (IParameterValueBuilder)this, ParameterValue);
        }

        /// <summary>
        /// Wraps the given value without the read-only and override checks that the setters apply.
        /// </summary>
        public	IParameterValue	CreateParameterValue(object paramValue)
        {
            return new ParameterValue( (IParameterValueBuilder)this, paramValue);
        }
        
		public	object	Value
		{
			get
			{
				return this.ParameterValue;
			}
			
			set
			{
				// Value is a read-only view of ParameterValue; writes must go through that setter
				// so its checks apply.
				throw new InvalidOperationException("Use the 'ParameterValue' property for setting a new Value on the builder");
			}
		}

        public IDictionary DynamicDataBinding
        {
            get
            {
                return null;
            }
        }

        public object localParameterValue
        {
            get
            {
                return parameterValue;
            }
        }

        #endregion

        #region IParameter Members

        public string Name
        {
            get
            {
                if(parameterValueRef != null)
                    return parameterValueRef.Name;

                return this.parameterDefinition.Name;
            }
        }

        public	DynamicDataBindingModes		DynamicDataBindingMode
        {
            get
            {
                if(parameterValueRef != null)
                    return parameterValueRef.DynamicDataBindingMode;

                return parameterDefinition.DynamicDataBindingMode;
            }
        }

        #endregion
        
        static private readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ParameterValueBuilder));
    }
}
