/*
 * Immutable record pairing a stored value with the class definition ID and attribute unique ID it
 * belongs to; all three are fixed at construction.
 */
namespace Belnelia.BELRELIO.Class
{
    public class ClassAttributeValueItem
    {
        private int classDefinitionID;
        private int uniqueID;
        private object valueItem;

        /// <summary>
        /// The classDefinition parameter carries the class definition ID.
        /// </summary>
        public ClassAttributeValueItem(int classDefinition, int uniqueID, object valueItem)
        {
            this.classDefinitionID = classDefinition;
            this.uniqueID = uniqueID;
            this.valueItem = valueItem;
        }

        public int ClassDefinitionID
        {
            get { return this.classDefinitionID; }
        }

        public int UniqueID
        {
            get { return this.uniqueID; }
        }

        public object ValueItem
        {
            get { return this.valueItem; }
        }
    }
}
