/*
 * Edits the stored form of a calculation-method attribute, whose Value holds the meta data text.
 * On first access, that text is parsed into a ClassAttributeMethodMetaDataBuilder, together with
 * the attribute definition's meta data and the query processor. The builder then serves the return
 * value, the parameters and the calculation definition. SaveMetaData writes the builder's MetaData
 * text back into Value, so changes made through it are stored with the other class attribute
 * values.
 */
using System;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Calculation;

namespace Belnelia.BELRELIO.Class
{
    #region ClassAttributeMethodBuilder  (this is builder for an object which is written as a CLOB as part of ClassAttributeValues)
    public class ClassAttributeMethodBuilder : ClassAttributeValueBuilder, IClassAttributeMethodBuilder, IClassValueBuilderBase, IParameterValueCollectionServices
    {

		/// <summary>
		/// Created lazily by CalcMethodBuilder, then reused; SaveMetaData serializes from it.
		/// </summary>
		private ICalculationMethodMetaDataBuilder calculationMethodMetaDataBuilder;


       
        /// <summary>
        /// constructed from Class Config path
        /// </summary>
        public ClassAttributeMethodBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition containerClassDef, IClassAttributeDefinition containerClassAttributeDef, IClassDefinition classDef,
            IClassAttributeDefinition classAttributeDef, int uniqueID)
            : base(cavcBuilder, containerClassDef, containerClassAttributeDef, classDef, classAttributeDef, uniqueID)
        {

        }
        /// <summary>
        /// constructed with an explicit value index
        /// </summary>
        public ClassAttributeMethodBuilder(IClassAttributeValueCollectionBuilder cavcBuilder, IClassDefinition containerClassDef, IClassAttributeDefinition containerClassAttributeDef, IClassDefinition classDef,
            IClassAttributeDefinition classAttributeDef, int uniqueID, int valueIndex)
            : base(cavcBuilder, containerClassDef, containerClassAttributeDef, classDef, classAttributeDef, uniqueID, valueIndex)
        {
        }


        /// <summary>
        /// No default data is set, so an unset Value later yields a builder created from null text.
        /// </summary>
        protected override void InitializeDefaultData()
        {
            
        }

        private ICalculationMethodMetaDataBuilder CalcMethodBuilder
        {
            get
            {
                if (calculationMethodMetaDataBuilder == null)
                {
                    object val = this.Value;
                    // A builder is made only when Value is null or a string; any other stored type
                    // leaves the field null, and creation is retried on the next access.
                    if ( val == null || val is String)
                    {
                        // The attribute definition's meta data is cast through object to
                        // ICalculationMethodMetaData.
                        calculationMethodMetaDataBuilder = new ClassAttributeMethodMetaDataBuilder(this.QueryProcessor,
                                                                 (ICalculationMethodMetaData)(object)this.classAttributeDef.ClassAttributeMetaData,
                                                                 (string)val);
                    }
                }

                return calculationMethodMetaDataBuilder;
            }
        }


        /// <summary>
        /// Return value of the Method.
        /// </summary>
        public IParameterValueBuilder ReturnValue
        {
            get
            {
                return CalcMethodBuilder.ReturnValue;
            }
        }

        public int CalculationDefinitionID
        {
            get
            {
                return CalcMethodBuilder.CalculationDefinitionID;
            }
        }

        public ICalculationDefinition CalculationDefinition
        {
            get
            {
                return this.CalcMethodBuilder.CalculationDefinition;
            }
        }

        /// <summary>
        /// Input or Output Parameters of the Method.
        /// </summary>
        public IParameterValueCollection ParameterValues
        {
            get
            {
                return this.CalcMethodBuilder.ParameterValueCollection;
            }
        }


        public bool IsProperty
        {
            get
            {
                // True only when every parameter is in Input mode and has a non-null value; one
                // Output parameter or one null input makes it false, and an empty collection gives
                // true.
                bool result = true;
                foreach (IParameterValueBuilder value in this.ParameterValues)
                {
                    if (value.Value == null || value.Mode != ParameterModes.Input)
                    {
                        result = false;
                        break;
                    }
                }
                return result;
            }
        }

        public void SaveMetaData()
        {
            // The cast requires the builder to also implement IClassAttributeMetaDataBuilder; the
            // resulting text replaces whatever Value held.
            this.Value = ((IClassAttributeMetaDataBuilder)this.CalcMethodBuilder).MetaData;
        }


        #region IParameterValueCollectionServices Members

        public IReflectedItem ReflectedItem
        {
            get
            {
                // Forwarded to the builder when it implements IParameterValueCollectionServices;
                // otherwise the getter returns null.
                IParameterValueCollectionServices services = CalcMethodBuilder as IParameterValueCollectionServices;
                if (services != null)
                    return services.ReflectedItem;
                else
                    return null;
            }
            set
            {
                // Without a builder that implements the services interface, the assignment is
                // silently dropped.
                IParameterValueCollectionServices services = CalcMethodBuilder as IParameterValueCollectionServices;
                if (services != null)
                    services.ReflectedItem = value;
            }
        }

        #endregion

        #region IParameterValueCollectionServices Members

        /// <summary>
        /// Query lookup is not offered on the builder and always throws.
        /// </summary>
        public object Find(IQuery query)
        {
            throw new NotSupportedException("Find is not supported on this object.");
        }

        #endregion
    }
    #endregion
}
