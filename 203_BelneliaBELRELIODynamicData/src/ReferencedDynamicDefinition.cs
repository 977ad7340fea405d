using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
    /// <summary>
    /// Immutable pairing of a DataField's ClassAttributeValuePath with its DynamicDefinition and a
    /// key. The key keeps the dynamic value list unique.
    /// </summary>
    public class ReferencedDynamicDefinition : IReferencedDynamicDefinition
    {
        #region Fields

        private string classAttributeValuePath;
        private IDynamicDefinition dynamicDefinition;
        private int uniqueKey;

        #endregion // Fields

        #region Constructor(s)

        public ReferencedDynamicDefinition(string classAttributeValuePath, IDynamicDefinition dynamicDefinition,
            int uniqueKey)
        {
            this.classAttributeValuePath = classAttributeValuePath;
            this.dynamicDefinition = dynamicDefinition;
            this.uniqueKey = uniqueKey;
        }

        #endregion // Constructor(s)

        #region IReferencedDynamicDefinition Members

        /// <summary>
        /// Gets the referenced DataField instance's ClassAttributeValuePath.
        /// </summary>
        public string ClassAttributeValuePath
        {
            get
            {
                return classAttributeValuePath;
            }
        }

        /// <summary>
        /// Gets the referenecd DynamicDefinition.
        /// </summary>
        public IDynamicDefinition DynamicDefinition
        {
            get
            {
                return dynamicDefinition;
            }
        }

        /// <summary>
        /// Gets a key that uniquely identifies the IDynamicDefinition referecend by the DataField. This key
        /// server to ensure the uniqueness of the Dynamic Values list referenced by the IDynamicDataDefinition.
        /// </summary>
        public int UniqueKey
        {
            get
            {
                return uniqueKey;
            }
        }

        #endregion
    }
}
