/*
 * Recipe item with product and recipe token IDs, a recipe type attribute and three children:
 * quantities, component compositions and product properties. Quantities and components are created
 * on first read, so they appear in every serialized item. Product properties stay null and are
 * omitted until set. RecipeItemsType collects these items.
 */
namespace BelneLia.Enterprise.Integration.Schemas.Common
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable, XmlType(TypeName="RecipeItemType", Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
    public class RecipeItemType : ItemBaseType
    {
        private string productID;
        private string recipeID;
        private RecipeTypeType recipeType;
        private MeasureQuantityValuesType recipeQuantities;
        private MaterialCompositionsType recipeComponents;
        private MaterialPropertiesType productProperties;

        /// <summary>
        /// ProdID and RecipeID are independent strings. Nothing here ties a recipe to a product or
        /// checks either value for null.
        /// </summary>
        [XmlAttribute(DataType="token", AttributeName="ProdID")]
        public string ProductID
        {
            get
            {
                return this.productID;
            }
            set
            {
                this.productID = value;
            }
        }

        [XmlAttribute(DataType="token", AttributeName="RecipeID")]
        public string RecipeID
        {
            get
            {
                return this.recipeID;
            }
            set
            {
                this.recipeID = value;
            }
        }

        /// <summary>
        /// RecipeTyp has no DataType, so its text comes from the XML mapping of RecipeTypeType
        /// itself.
        /// </summary>
        [XmlAttribute(AttributeName="RecipeTyp")]
        public RecipeTypeType RecipeType
        {
            get
            {
                return this.recipeType;
            }
            set
            {
                this.recipeType = value;
            }
        }

        [XmlElement(Type=typeof(MeasureQuantityValuesType), ElementName="RecipeQtys", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MeasureQuantityValuesType RecipeQuantities
        {
            get
            {
                // The getter never returns null. A null set through the setter is replaced by a
                // new empty MeasureQuantityValuesType on the next read, which also means
                // RecipeQtys is written even if no quantity was added.
                if (this.recipeQuantities == null)
                {
                    this.recipeQuantities = new MeasureQuantityValuesType();
                }
                return this.recipeQuantities;
            }
            set
            {
                this.recipeQuantities = value;
            }
        }

        [XmlElement(Type=typeof(MaterialCompositionsType), ElementName="RecipeComps", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MaterialCompositionsType RecipeComponents
        {
            get
            {
                // Same lazy pattern as RecipeQtys, so RecipeComps is present on every output.
                if (this.recipeComponents == null)
                {
                    this.recipeComponents = new MaterialCompositionsType();
                }
                return this.recipeComponents;
            }
            set
            {
                this.recipeComponents = value;
            }
        }

        /// <summary>
        /// This is the only child without lazy creation. Reading it can return null, so check it
        /// before use.
        /// </summary>
        [XmlElement(Type=typeof(MaterialPropertiesType), ElementName="ProdProps", IsNullable=false, Form=XmlSchemaForm.Qualified, Namespace="http://www.belnelia.com/namespace/bpd/2008/Common")]
        public MaterialPropertiesType ProductProperties
        {
            get
            {
                return this.productProperties;
            }
            set
            {
                this.productProperties = value;
            }
        }
    }
}
