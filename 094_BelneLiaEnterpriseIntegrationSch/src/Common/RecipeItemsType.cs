/*
 * Wraps a list of recipe items, written as repeated RecipeItem elements directly inside the parent
 * element, with no wrapper element for the list.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="RecipeItemsType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class RecipeItemsType
    {
        private List<RecipeItemType> recipeItemCollection;

        [XmlElement(Type=typeof(RecipeItemType), ElementName="RecipeItem", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public List<RecipeItemType> RecipeItemCollection
        {
            get
            {
                // The list is created on first read so items can be added at once. An empty list
                // writes no RecipeItem elements, and a null set through the setter is replaced on
                // the next read.
                if (this.recipeItemCollection == null)
                {
                    this.recipeItemCollection = new List<RecipeItemType>();
                }
                return this.recipeItemCollection;
            }
            set
            {
                this.recipeItemCollection = value;
            }
        }
    }
}
