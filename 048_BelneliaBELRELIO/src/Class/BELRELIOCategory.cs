/*
 * Holds a category record: two integer IDs plus a classifier property name and value.
 */
namespace Belnelia.BELRELIO.Class {
    public class BELRELIOCategory {
        public int itemComponentID;
        public int itemCollectionID;
        public string classifierPropertyName;
        public string classifierPropertyValue;

        /// <summary>
        /// Every field starts as zero or an empty string.
        /// </summary>
        public BELRELIOCategory()
        {
            this.itemComponentID = 0;
            this.itemCollectionID = 0;
            this.classifierPropertyName = "";
            this.classifierPropertyValue = "";
        }
    }
}
