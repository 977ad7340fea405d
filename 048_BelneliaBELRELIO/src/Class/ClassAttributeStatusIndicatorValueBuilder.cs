/*
 * Edits the stored value that ClassAttributeStatusIndicatorValue later reads as its input. The
 * metadata's CanOverrideInputValue flag gates both reading and writing that value. When overriding
 * is not allowed, the getter always returns the metadata default and the setter throws.
 * InitializeDefaultData writes nothing, so an unset value simply falls back to the metadata's
 * InputValue when read.
 */
using System;

using log4net;
using log4net.Core;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class {
    /// <summary>
    /// Provides mechanisms for modifying an existing instance or
    /// constructing a new instance of an IClassAttributeStatusIndicatorValue. 
    /// </summary>
    public class ClassAttributeStatusIndicatorValueBuilder :
        ClassAttributeValueBuilder,
        IClassAttributeStatusIndicatorValueBuilder
    {
        private static readonly ILog diagnosticLog =
            LogManager.GetLogger(typeof(ClassAttributeStatusIndicatorValueBuilder));

        #region Fields
        /// <summary>
        /// Indicator metadata, cast from the attribute definition on first access and cached for
        /// later calls.
        /// </summary>
        private IClassAttributeStatusIndicator casi;
        #endregion Fields

        #region Constructors

        public ClassAttributeStatusIndicatorValueBuilder(
            IClassAttributeValueCollectionBuilder cavcBuilder, 
            IClassDefinition containerClassDef,
            IClassAttributeDefinition containerClassAttributeDef,
            IClassDefinition classDef, 
            IClassAttributeDefinition classAttributeDef,
            int uniqueID) :
            base(cavcBuilder, containerClassDef, containerClassAttributeDef, classDef, classAttributeDef, uniqueID)
        {
        }

        public ClassAttributeStatusIndicatorValueBuilder(
            IClassAttributeValueCollectionBuilder cavcBuilder,
            IClassDefinition containerClassDef,
            IClassAttributeDefinition containerClassAttributeDef,
            IClassDefinition classDef,
            IClassAttributeDefinition classAttributeDef,
            int uniqueID,
            int valueIndex) :
            base(cavcBuilder, containerClassDef, containerClassAttributeDef, classDef, classAttributeDef, uniqueID, valueIndex)
        {
        }
  
        #endregion Constructors

        #region Methods
        /// <summary>
        /// No default is stored, because reads fall back to the metadata's InputValue instead.
        /// </summary>
        protected override void InitializeDefaultData() {
            // NoOp, not needed here.
        }

        #endregion Methods

        #region IClassAttributeStatusIndicatorValueBuilder Members

        public IClassAttributeStatusIndicator ClassAttributeStatusIndicator {
            get {
                if (casi == null) {
                    casi = (IClassAttributeStatusIndicator)this.ClassAttributeDefinition.ClassAttributeMetaData; 
                }
                return casi;
            }
        }

        public string InputValue {
            get {
                // If overriding is disabled, a stored Value is ignored even when present. A null
                // Value also yields the default. An empty string, however, is returned as is,
                // unlike the fallback in the value class.
                if (this.ClassAttributeStatusIndicator.CanOverrideInputValue) {
                    Object o = Value;
                    if (o != null) {
                        return o.ToString();
                    }
                }
                return this.ClassAttributeStatusIndicator.InputValue;
            }
            set {
                if (this.ClassAttributeStatusIndicator.CanOverrideInputValue) {
                    // Stores the text in the base Value, which the value class later reads as its
                    // input.
                    Value = value;
                }
                else {
                    // The refusal is logged at Info level before the exception reaches the caller.
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, "ClassAttributeStatusIndicatorValueBuilder", "InputValue",
                        new InvalidOperationException("ClassAttributeStatusIndicator has been configured to not allow the InputValue to be overridden."));
                }
            }
        }

        /// <summary>
        /// Exposes the metadata flag so callers can check it before the InputValue setter throws.
        /// </summary>
        public bool CanOverrideInputValue { get { return this.ClassAttributeStatusIndicator.CanOverrideInputValue; } }
        #endregion IClassAttributeStatusIndicatorValueBuilder Members
    }
}
