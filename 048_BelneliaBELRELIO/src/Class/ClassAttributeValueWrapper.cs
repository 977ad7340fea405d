/*
 * Shows one element of an array-valued attribute as a separate IClassAttributeValue. It keeps the
 * shared attribute value and an element index. Most members pass straight through to the shared
 * value, so every wrapper over the same attribute reports the same definitions, IDs, units and
 * keys. Only Path, Value and ResolveIdentifier use the index: Path marks the element, and the
 * other two pick it out of the shared object array.
 */
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
    public class ClassAttributeValueWrapper : IClassAttributeValue
    {
        /// <summary>
        /// Shared attribute value whose array the wrapper indexes; the wrapper reads it but never
        /// replaces it.
        /// </summary>
        private IClassAttributeValue refClassAttributeValue;
        /// <summary>
        /// Position of this element in the shared value's object array.
        /// </summary>
        private int index;
        public ClassAttributeValueWrapper(IClassAttributeValue refClassAttributeValue, int index)
        {
            this.refClassAttributeValue = refClassAttributeValue;
            this.index = index;
        }
        #region IClassAttributeValue Members

        public IClassAttributeDefinition ClassAttributeDefinition
        {
            get
            {
                return this.refClassAttributeValue.ClassAttributeDefinition;
            }
        }

        public int ClassAttributeDefinitionID
        {
            get
            {
                return this.refClassAttributeValue.ClassAttributeDefinitionID;
            }
        }

        public IClassDefinition ClassDefinition
        {
            get
            {
                return this.refClassAttributeValue.ClassDefinition;
            }
        }

        public int ClassDefinitionID
        {
            get
            {
                return this.refClassAttributeValue.ClassDefinitionID;
            }
        }

        public IClassDefinition ContainerClassDefinition
        {
            get
            {
                return this.refClassAttributeValue.ContainerClassDefinition;
            }
        }

        public int ContainerClassDefinitionID
        {
            get
            {
                return this.refClassAttributeValue.ContainerClassDefinitionID;
            }
        }

        public string FullName
        {
            get
            {
                return this.refClassAttributeValue.FullName;
            }
        }

        public object LiveValue
        {
            get
            {
                return this.refClassAttributeValue.LiveValue;
            }
        }

        public string Path
        {
            get
            {
                // For a shared path "Pump.Flow" and index 2, the result is "Pump.Flow[2]".
                return string.Format("{0}[{1}]", this.refClassAttributeValue.Path, this.index);
            }
        }

        public int SortIndex
        {
            get
            {
                return this.refClassAttributeValue.SortIndex;
            }
        }

        public int UniqueKey
        {
            get
            {
                return this.refClassAttributeValue.UniqueKey;
            }
        }

        /// <summary>
        /// Passes the caller's index through and does not use this wrapper's own index.
        /// </summary>
        public int UniqueKeyForIndex(int index)
        {
            return this.refClassAttributeValue.UniqueKeyForIndex(index);
        }

        public IUnitOfMeasureDefinition UnitOfMeasure
        {
            get
            {
                return this.refClassAttributeValue.UnitOfMeasure;
            }
        }

        public int UnitOfMeasureID
        {
            get
            {
                return this.refClassAttributeValue.UnitOfMeasureID;
            }
        }

        /// <summary>
        /// Returns null when the shared value is not an object[] or when the index is at or past
        /// its length. For example, a three-element array with index 3 gives null.
        /// </summary>
        public object Value
        {
            get
            {
                object wrappedValue = null;
                object refValue = this.refClassAttributeValue.Value;

                // Unlike ResolveIdentifier, a single non-array value is not returned here, so
                // Value stays null for it.
                if (refValue is object[])
                {
                    object[] refValueArray = (object[])refValue;
                    if (this.index < refValueArray.Length)
                    {
                        wrappedValue = refValueArray[this.index];
                    }
                }
                return wrappedValue;
            }
        }

        /// <summary>
        /// Picks out the element the same way as Value, except that a non-array value is passed on
        /// whole.
        /// </summary>
        public IRepositoryItem ResolveIdentifier
        {
            get
            {
                object refValue = null;
                object refuuuValue = this.refClassAttributeValue.Value;
                if (refuuuValue is object[])
                {
                    object[] refValueArray = (object[])refuuuValue;
                    if (this.index < refValueArray.Length)
                    {
                        refValue = refValueArray[this.index];
                    }
                }
                else
                {
                    refValue = refuuuValue;
                }
                // The cast requires the shared value to be the concrete ClassAttributeValue; any
                // other implementation makes it throw InvalidCastException. The wrapper passes
                // itself as the first argument, so the processing sees this element's indexed
                // Path.
                return ((ClassAttributeValue)this.refClassAttributeValue).ProcessIdentifier(this, refValue);
            }
        }
        #endregion
    }
}
