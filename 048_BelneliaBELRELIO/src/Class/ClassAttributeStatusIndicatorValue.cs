/*
 * Turns a class attribute's stored input into a status indicator result. Value returns an
 * evaluator that is built once from InputValue. LiveValue re-reads the input on every call and
 * passes it to that evaluator. The input comes from the stored base value, or from the indicator
 * metadata's default when nothing is stored. ReadInputValue resolves that text either to another
 * attribute value on the same classed item or to a property read through ReflectedRead.
 */
using System;

using log4net;
using log4net.Core;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
    public class ClassAttributeStatusIndicatorValue : ClassAttributeValue,
        IClassAttributeStatusIndicatorValue
    {
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassAttributeStatusIndicatorValue));

        /// <summary>
        /// Indicator metadata, cast from the attribute definition and cached on first access of
        /// ClassAttributeStatusIndicator.
        /// </summary>
        private IClassAttributeStatusIndicator casi;
        /// <summary>
        /// Evaluator built lazily by the Evaluator property and then reused by Value, LiveValue and
        /// Evaluate.
        /// </summary>
        private StatusIndicatorEvaluator siEvaluator;

        #region Constructors

        public ClassAttributeStatusIndicatorValue(
            IClassAttributeValueCollection   cavCollection,
            IClassDefinition                 rootClassDef,
            IClassDefinition                 containerClassDef,
            IClassAttributeDefinition        containerClassAttributeDef,
            IClassAttributeDefinition        classAttributeDefinition,
            int                              uniqueID) :
            base(cavCollection, rootClassDef, containerClassDef, containerClassAttributeDef, classAttributeDefinition, uniqueID)
        {
        }

        #endregion Constructors

        #region IClassAttributeStatusIndicatorValue Members

        public IClassAttributeStatusIndicator ClassAttributeStatusIndicator
        {
            get
            {
                if (casi == null)
                {
                    // The cast throws InvalidCastException if the definition's metadata is not an
                    // IClassAttributeStatusIndicator.
                    casi = (IClassAttributeStatusIndicator)this.ClassAttributeDefinition.ClassAttributeMetaData;
                }
                return casi;
            }
        }

        /// <summary>
        /// Resolves InputValue text to a current object. A leading "@" names another attribute
        /// value on the same item, and any other text is read as a property name from the item.
        /// </summary>
        private object ReadInputValue()
        {
            String inStringValue = this.InputValue.ToString();
            IClassAttributeValue cav;
            // A leading "@!" is removed before the "@" test. For example, "@!@Temp" becomes
            // "@Temp" and resolves to attribute "Temp", while "@!Temp" becomes "Temp" and is read
            // as a property.
            if (inStringValue.StartsWith("@!"))
            {
                inStringValue = inStringValue.Substring(2);
            }
            if (inStringValue.StartsWith("@"))
            {
                cav = this.ClassedItemInstance.ClassAttributeValueFind(inStringValue.Substring(1));
                if (typeof(DataDefinition.IDynamicDefinition).IsAssignableFrom(cav.ClassAttributeDefinition.ValueType))
                {
                    return cav.LiveValue; //Dynamic data must fetch its value from DynamicInstance
                }
                else
                {
                    return cav.Value;   // Promoted values have already been updated
                }
            }
            else
            {
                // Read value from Inventory
                var rp = new Enterprise.Repository.ReflectedProperty(inStringValue, null, true, false, DateTime.UtcNow);
                var props = new Enterprise.Repository.IReflectedProperty[] { rp };
                Enterprise.Repository.IReflectedItem itemInstance = ClassedItemInstance;
                // Only one property is requested, so only the first returned value matters. A null
                // or empty result falls through to return null.
                Enterprise.Repository.IReflectedPropertyValue[] values = itemInstance.ReflectedRead(props);
                if (values != null && values.Length > 0)
                {
                    return values[0].PropertyValue;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the evaluator object itself, not an evaluated status. Its input is the
        /// InputValue captured when the evaluator was first built.
        /// </summary>
        public override Object Value
        {
            get
            {
                return this.Evaluator;
            }
        }

        public override Object LiveValue
        {
            get
            {
                // Reads the input fresh on each access, so the result follows the current source
                // value rather than a snapshot.
                var val = ReadInputValue();
                return this.Evaluate(val);
            }
        }

        public string InputValue
        {
            get
            {
                String sv = null;
                Object o = base.Value;
                if (o != null)
                {
                    sv = o.ToString();
                }
                // A null, empty, or empty-string stored value falls back to the metadata default.
                if (String.IsNullOrEmpty(sv))
                {
                    return this.ClassAttributeStatusIndicator.InputValue;
                }
                return sv;
            }
        }

        /// <summary>
        /// Same read as InputValue but with no fallback, so it returns null when nothing is stored.
        /// </summary>
        public string RawInputValue
        {
            get
            {
                String sv = null;
                Object o = base.Value;
                if (o != null)
                {
                    sv = o.ToString();
                }
                return sv;
            }
        }

        /// <summary>
        /// The first call through here also builds the shared evaluator.
        /// </summary>
        public IStatusIndicatorValue Evaluate(object inputValue)
        {
            return this.Evaluator.Evaluate(inputValue);
        }
        #endregion IClassAttributeStatusIndicatorValue Members

        #region Private Members

        private IStatusIndicatorEvaluator Evaluator
        {
            get
            {
                lock (this) // avoids double initialization if simultaneous calls to LiveValue and Value
                {
                    if (siEvaluator == null)
                    {
                        TypeCode tc = this.ClassAttributeStatusIndicator.InputValueType;
                        // Only String, Double and Int32 input types are accepted. Any other type
                        // throws InvalidOperationException, logged at Info level, on every access
                        // until an evaluator exists.
                        if (tc == TypeCode.String || tc == TypeCode.Double || tc == TypeCode.Int32)
                        {
                            // InputValue is captured here once. Later changes to the stored value
                            // do not reach this evaluator.
                            siEvaluator = new StatusIndicatorEvaluator(this, this.QueryProcessor, this.ClassedItemInstance, this.InputValue, this.ClassAttributeStatusIndicator);
                        }
                        else
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Info, "ClassAttributeStatusIndicatorValue", "Evaluator",
                                new InvalidOperationException(String.Format("'{0}' is an unsupported InputValueType. The supported types are: 'string', 'double', 'int32'.", tc.ToString())));
                        }
                    }
                    return siEvaluator;
                }
            }
        }

        #endregion Private Members
    }
}
