using log4net;
using log4net.Core;
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Attribute
{
   /// <summary>
   /// Represents a construct-only version of <see cref="AttributedItem"/>.
   /// </summary>
   abstract public class AttributedItemBuilder : ClassedItemBuilder, IAttributedItemBuilder
   {
   /// <summary>
   /// Managed the attribute values associated with the item being constructed.
   /// </summary>
      readonly private AttributeValueCollectionBuilder attributeValues;

      private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributedItemBuilder));
      /// <summary>
   /// Construct an instance of the <see cref="AttributedItemBuilder"/> class.
   /// </summary>
   /// <param name="repository">The <see cref="IRepository"/> to be associated with the builder.</param>
      public AttributedItemBuilder(IRepository repository)
         : base(repository)
      {
         // A new builder starts with an empty value collection at version 0.
         this.attributeValues = new AttributeValueCollectionBuilder(this, QueryProcessor, 0);
      }

   /// <summary>
   /// Construct an instance of the <see cref="AttributedItemBuilder"/> class from another instance.
   /// </summary>
   /// <param name="source">The instance of this type from which to copy data.</param>
      public AttributedItemBuilder(AttributedItemBuilder source)
         : base(source)
      {
         // The null check runs only after the base constructor has already received source.
         if (source == null)
            throw Belnelia.Enterprise.LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("source"));

         // The values are copied into a collection owned by this builder, so later changes to
         // either builder do not affect the other.
         this.attributeValues = new AttributeValueCollectionBuilder(this, source.QueryProcessor, source.AttributeValues);
      }

   /// <summary>
   /// Creates and assigns an ID to this object.
   /// </summary>
   /// <remarks>
   /// Will be called during the execution of the constructor and may be overridden by subclasses.
   /// This is necessary because some objects must create an extra ID for use by their children
   /// and cannot therefore use <see cref="IdentifierFactory.CreateIdentifier(object)"/> to create 
   /// the ID for the item.
   /// </remarks>
      protected override void CreateIDs()
      {
         base.CreateIDs();
         // The value IDs are created after the base IDs, so the base identifiers exist by the time
         // the values create theirs.
         attributeValues.CreateIDs();
      }

   /// <summary>
   /// Clears any data that has a time in or after this builder's start time.
   /// </summary>
      public override void ClearTimedData()
      {
         base.ClearTimedData();
         this.attributeValues.Clear();
      }

   /// <summary>
   /// Copies another <see cref="IIdentity"/> or derived object into the builder.
   /// </summary>
   /// <param name="item">The object to be copied.</param>
      public override void Copy(IIdentity item)
      {
         base.Copy(item);
       // The old values are cleared even when the copied item has none, so a copy never keeps
       // values from before.
       this.attributeValues.Clear();

         if (item is IAttributedItem)
            this.attributeValues.Copy(((IAttributedItem)item).AttributeValues);

         // The version is copied separately because an item can carry a version without being an
         // IAttributedItem.
         if (item is IAttributeValuesID)
            AttributeValuesID = ((IAttributeValuesID) item).AttributeValuesID;
      }

   /// <summary>
   /// Gets the attribute values associated with the item being constructed.
   /// </summary>
      public IAttributeValueCollectionBuilder AttributeValues
      {
         get { return this.attributeValues; }
      }

     /// <summary>
     /// The version number of the attribute values for the attributed item.
     /// </summary>
      public int AttributeValuesID
      {
          get { return attributeValues.AttributeValuesID; }
          // The version is stored on the value collection, not on the builder.
          set { attributeValues.AttributeValuesID = value; }
      }

      // Lets the value collection draw its version number from this builder's generators.
      internal new int CreateID(Type itemType)
      {
         return base.CreateID(itemType);
      }

      /// <summary>
      /// Validates the attribute values to insure that they are currently valid for the attributed item.
      /// </summary>
      /// <returns>The number of attribute values that were found to be invalid.</returns>
      /// <see cref="AttributeValueCollectionBuilder.ValidateAttributeValues(IAttributedItem)"/>
      public int ValidateAttributeValues()
      {
         return this.attributeValues.ValidateAttributeValues(this);
      }

      /// <summary>
      /// Copies attribute values in the correct order into the specified arrays.
      /// </summary>
      /// <param name="item">The repository item to which the values refer. May not be null.</param>
      /// <param name="ids">The array to receive the attribute IDs of the values copied. May not be null.</param>
      /// <param name="values">The array to receive the values copied. May not be null.</param>
      /// <param name="uomids">The array to receive the UOM ids of the values copied. May not be null.</param>
      /// <returns>The version ID of the attribute values at the time of the copy.</returns>
      /// <see cref="AttributeValueCollectionBuilder.CopyAttributeValues(IRepositoryItem, int[], object[], int[])"/>
      public int CopyAttributeValues(IRepositoryItem item, int[] ids, object[] values, int[] uomids)
      {
         return attributeValues.CopyAttributeValues(item, ids, values, uomids);
      }

      #region IDescribedItemBuilder Members

      /// <summary>
      /// Reads the value of a reflected property, including attribute value shortcut names.
      /// </summary>
      /// <param name="propertyValue">The property to be read; receives the value found.</param>
      protected override void ReadReflectedProperty(IReflectedPropertyValue propertyValue)
      {
         // Check  for attribute value shortcut names.
         if ((propertyValue.PropertyName.StartsWith("AttributeValues")) && 
             (propertyValue.PropertyName != "AttributeValues"))
         {
            char[] charSeps = {'.'};
            string[] propertyNameParts =  propertyValue.PropertyName.Split(charSeps);

            // If found, return value of attribute as property value.
            if ((null != propertyNameParts) && (0 < propertyNameParts.Length))
            {
               int beginAttrIdPos = propertyNameParts[0].IndexOf("(");
               int endAttrIdPos = propertyNameParts[0].IndexOf(")");

               if ((0 < beginAttrIdPos) && (endAttrIdPos > beginAttrIdPos))
               {
                  int attrId = 0;
                  IAttributeDefinition attrDef = null;
                  // The text between the brackets is not trimmed, so a space inside them makes
                  // Int32.Parse throw.
                  string attrIdStr = propertyNameParts[0].Substring(beginAttrIdPos + 1, (endAttrIdPos - beginAttrIdPos - 1));
                  
                  // Allow attribute ID to be string and use as a name rather than a ID. 
                  // The other option is to put O prefix and T suffix on type, but that is not as readable
                  if (attrIdStr.Length > 0)
                  {
                     if (attrIdStr.StartsWith("\""))
                     {
                        if (attrIdStr.Length > 2)
                        {
                           TypeQualifiedName attrQname = new TypeQualifiedName(typeof(IAttributeDefinition), attrIdStr.Substring(1, attrIdStr.Length - 2));
                           attrDef = (IAttributeDefinition) QueryProcessor.Find(attrQname);
                           if (attrDef != null)
                              attrId = attrDef.ID;
                        }
                     }
                     else
                        attrId = Int32.Parse(attrIdStr, System.Globalization.CultureInfo.InvariantCulture);

                     // Plain attribute value
                     if (propertyNameParts.Length == 1)
                     {
                        // The values are searched in the builder's current collection, so the
                        // result reflects edits not yet built into an item.
                        foreach (IAttributeValue attrValue in attributeValues)
                        {
                           if (attrValue.AttributeDefinitionID == attrId)
                           {
                              ((ReflectedPropertyValue)propertyValue).CanRead = true;
                              // GetType is called on the value, so a null value with a matching ID
                              // throws here.
                              ((ReflectedPropertyValue)propertyValue).PropertyType = attrValue.Value.GetType();
                              ((ReflectedPropertyValue)propertyValue).PropertyValue = attrValue.Value;
                              break;
                           }
                        }
                     }
                     // Attribute has some additional properties specified.
                     else
                     {
                        IAttributeValue attrValue = this.AttributeValues.Find(attrId);
                        if (attrValue != null)
                        {
                           object propertyItem = ReflectedAccessUtils.GetPropertyItem(attrValue, 1, propertyNameParts);
                           if (propertyItem != null)
                           {
                              System.Reflection.PropertyInfo property = propertyItem.GetType().GetProperty(propertyNameParts[propertyNameParts.Length - 1]);
                              // If there is a property for the name we were looking for, then return its value. Otherwise, return null.
                              if (property != null)
                              {
                                 try 
                                 {
                                    object propertyValueObj = property.GetValue(propertyItem, new object[0]);
                                    // Don't overwrite the null value in case it is more interesting than exception
                                    if (null != propertyValueObj) 
                                    {
                                       ((ReflectedPropertyValue)propertyValue).CanRead = true;
                                       ((ReflectedPropertyValue)propertyValue).PropertyType = propertyValueObj.GetType();
                                       ((ReflectedPropertyValue)propertyValue).PropertyValue = propertyValueObj;
                                    }
                                 }
                                 catch (Exception exception)
                                 {
                                    // Return exception object as the value, since we cannot access the value requested.
                                    ((ReflectedPropertyValue)propertyValue).PropertyValue = exception;
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            return;
         }

         base.ReadReflectedProperty(propertyValue);
      }

      /// <summary>
      /// Expose the item's properties as a list of <see cref="IReflectedProperty"/> for uniform property access.
      /// </summary>
      /// <param name="propertyList">The list to be populated with the available properties.</param>
      /// <param name="propertyName">The name of the property to be included in the list populated.</param>
      protected override void DescribeProperty(ArrayList propertyList, string propertyName)
      {
         // Attribute values can only be specified by ID currently, so no need to display shortcut names.
         if (!propertyName.StartsWith("AttributeValues"))
         {
            base.DescribeProperty(propertyList, propertyName);
         }
      }
      #endregion IDescribedItemBuilder Members

      #region IRepositoryItemBuilder Members
      /// <summary>
      /// Initialize a copied element so that it is ready for use.
      /// </summary>
      protected override void CopiedElementInitialize()
      {
         // Make sure we have our own id set of for our attribute values...
         // (We do not want to share the same set with the item from which we were copied
         // because some changes would cause the shared set to be given a new value).
         base.CopiedElementInitialize();
         // The version is reset to 0 after the base initialization so the copy gets its own set of
         // value IDs; a shared set would be given a new version by changes made through either
         // item.
         this.attributeValues.AttributeValuesID = 0;
      }
      #endregion IRepositoryItemBuilder Members
   }
}
