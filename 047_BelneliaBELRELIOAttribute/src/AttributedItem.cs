using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Implementation;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Constraint;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Attribute
{
   /// <summary>
   /// The base implementation of the <see cref="IAttributedItem"/> interface.
   /// </summary>
   [Serializable]
   abstract public class AttributedItem : ClassedItem, IAttributedItem, IAttributeValuesID
   {
   /// <summary>
   /// The attribute values defined for the item.
   /// </summary>
      readonly private int[] attributeIDs;
      readonly private object[] attributeValues;
      readonly private int[] attributeUOMIDs;
      readonly private int attributeValuesID;
      // Used when data is initialized to there are no attributes.
      private static readonly int[] noAttributeIDs = new int[0];
      private static readonly object[] noAttributeValues = new object[0];
      private static readonly int[] noAttributeUOMIDs = new int[0];

   /// <summary>
   /// Constructs an instance from an instance of the <see cref="AttributedItemBuilder"/> class.
   /// </summary>
   /// <param name="timespan">The time span of the new object.</param>
   /// <param name="builder">An instance of <see cref="AttributedItemBuilder"/>.</param>
      public AttributedItem(Timespan timespan, IAttributedItemBuilder builder)
         : base(timespan, builder)
      {
		 // The argument has been type checked by the caller.
         AttributedItemBuilder attributedItemBuilder = (AttributedItemBuilder) builder;
         // The builder is cast without a check; a builder of any other type throws
         // InvalidCastException here.
         int iCount = attributedItemBuilder.AttributeValues.Count;

         // An item with no values shares the static empty arrays instead of allocating three
         // zero-length arrays of its own, and its values version is always 0.
         if (0 == iCount)
         {
            this.attributeIDs = noAttributeIDs;
            this.attributeValues = noAttributeValues;
            this.attributeUOMIDs = noAttributeUOMIDs;
            this.attributeValuesID = 0;
         }
         else
         {
            // The three arrays are parallel: index i of each describes the same value, so they
            // must always be created and filled with the same length.
            this.attributeIDs = new int[iCount];
            this.attributeValues = new object[iCount];
            this.attributeUOMIDs = new int[iCount];
            // The copy fills all three arrays in one pass and returns the version of the values at
            // the time of the copy, which becomes this item's AttributeValuesID.
            this.attributeValuesID = attributedItemBuilder.CopyAttributeValues(this, this.attributeIDs, this.attributeValues, this.attributeUOMIDs);
            // The invalid count is stored back into iCount and not used further, so an invalid
            // value does not stop construction; problems are reported only by ValidateElement.
            iCount = attributedItemBuilder.ValidateAttributeValues();
         }
      }

   /// <summary>
   /// Constructs an instance using the serialization information.
   /// </summary>
   /// <param name="info">The serialized data of the instance.</param>
   /// <param name="context">The streaming context of the serialized data.</param>
      protected AttributedItem(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
         // The keys read here must match the names written in GetObjectData exactly, or
         // deserialization fails.
         this.attributeIDs = (int[]) info.GetValue("attributeIDs", typeof(int[]));
         this.attributeValues = (object[]) info.GetValue("attributeValues", typeof(object[]));
         this.attributeUOMIDs = (int[]) info.GetValue("attributeUOMIDs", typeof(int[]));

         // A deserialized item with no values is switched to the shared empty arrays, as the main
         // constructor does.
         if (0 == attributeIDs.Length)
         {
            this.attributeIDs = noAttributeIDs;
            this.attributeValues = noAttributeValues;
            this.attributeUOMIDs = noAttributeUOMIDs;
         }
         // The version is read after the arrays so that an item with no values keeps its stored
         // version and is not reset to 0.
         this.attributeValuesID = info.GetInt32("attributeValuesID");
      }

   /// <summary>
   /// Populate a <see cref="SerializationInfo"/> with the data needed to serialize the instance.
   /// </summary>
   /// <param name="info">A <see cref="SerializationInfo"/> to populate with data.</param>
   /// <param name="context">The destination for this serialization.</param>
      [SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
      public override void GetObjectData(SerializationInfo info, StreamingContext context)
      {
         base.GetObjectData(info, context);

         // The parallel arrays are written as whole arrays; the deserializing constructor reads
         // them back under the same four keys.
         info.AddValue("attributeIDs", this.attributeIDs);
         info.AddValue("attributeValues", this.attributeValues);
         info.AddValue("attributeUOMIDs", this.attributeUOMIDs);
         info.AddValue("attributeValuesID", this.attributeValuesID);
      }

    /// <summary>
    /// Fill the data row with information about this object.
    /// </summary>
    /// <param name="dataRow">The data row to contain the information.</param>
    /// <see cref="RepositoryItem.FillDataRow"/>
    public override void FillDataRow(DataRow dataRow)
    {
        base.FillDataRow(dataRow);
    }

   /// <summary>
   /// Gets the attribute values defined for the item.
   /// </summary>
      public IAttributeValueCollection AttributeValues
      {
         // A new collection view is built on every get over the item's own arrays, valued as of
         // the item's start time.
         get { return new AttributeValueCollection(this.TimeBegin, this.QueryProcessor, this.attributeIDs, this.attributeValues, this.attributeUOMIDs); }
      }

   /// <summary>
   /// Test for equality, using timespan data and the attribute values.
   /// </summary>
   /// <param name="other">Another instance of this type to test for time-data inequality.</param>
   /// <returns>true, if the other item is equal to this one based on their timespan data.</returns>
      protected override bool TimespanDataEquals(TimespanElement other)
      {
         // An item that is not an AttributedItem is never equal, whatever its base data.
         bool bResult = false;

         if (other is AttributedItem)
         {
            AttributedItem otherAsAttributedItem = (AttributedItem)other;
            // Arrays of different lengths make the items unequal before any element is compared.
            bResult = base.Equals(other) && (this.attributeIDs.Length == otherAsAttributedItem.attributeIDs.Length);
            if (bResult)
            {
               for (int i = 0; (bResult) && (i < this.attributeIDs.Length); i++)
               {
                  // Values are compared by position, so the same values in a different order count
                  // as unequal. Each value is compared with the static Object.Equals, so a null
                  // value equals only another null value.
                  bResult = ((this.attributeIDs[i] == otherAsAttributedItem.attributeIDs[i]) &&
                             (this.attributeUOMIDs[i] == otherAsAttributedItem.attributeUOMIDs[i]) &&
                             (Object.Equals(this.attributeValues[i], otherAsAttributedItem.attributeValues[i])));
               }
            }
         }

         return bResult;
      }
    /// <summary>
    /// The version number of the attribute values for this attributed item.
    /// </summary>
    public int AttributeValuesID
    {
        get { return this.attributeValuesID; }
    }

    #region IRepositoryItem Members

   /// <summary>
   /// Perform validation of the instance.
   /// </summary>
   /// <param name="queryProcessor">The query processor to be used during validation.</param>
   /// <param name="identifierFactory">The identifier factory to be used during validation.</param>
   /// <param name="listener">The listener that will be used to report validation problems.</param>
   /// <returns>true if the element is valid.</returns>
   /// <remarks>
   /// The item is valid if there is an attribute definition for each attribute value and all values
   /// are valid for the attribute.
   /// </remarks>
      public override bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
      {
		  // Base validation runs first; its failure is kept in bResult, but every value is still
		  // checked so that all problems reach the listener.
		  bool bResult = base.ValidateElement(queryProcessor, identifierFactory, listener);

      // Validate use of the value
         foreach (IAttributeValue val in AttributeValues)
         {
            // Make sure the value constraints are met
            if (!PropertyConstraintAttribute.ValidateItem(queryProcessor, identifierFactory, this, val, listener))
            {
               // A constraint failure does not stop the lifetime checks below for the same value.
               bResult = false;
            }

            // Make sure attribute values are valid for the timespan
            // that they are defined.
            try
            {
               // defectTime starts at the item's start time and moves forward to each definition's
               // end, so messages name the time at which the value stopped being valid.
               DateTime defectTime = this.TimeBegin;
               IAttributeDefinition attrDef = val.AttributeDefinition;
               // The name is taken from the first definition because attrDef may be null by the
               // time the end-of-life message is built.
               string name = attrDef.Name;

               // Validate at least once, no matter what, since we only need to do this
               // if the effective time extends past the end of the current attribute definition.
               if (!ValidateAttributeValue(attrDef, val, identifierFactory, defectTime, listener))
               {
                  bResult = false;
               }
               // If the valid time of this item extends beyond the end of the
               // value found, see if we can find a later attribute form. Maybe there
               // is an issue with the UOM or something and the new attribute form will work.
               while ((attrDef != null) && (attrDef.TimeEnd < this.TimeEnd))
               {
                  // Each pass moves to the definition in force from the end of the previous one.
                  // For example, an item valid until 2030 with a definition ending in 2025 is
                  // checked again against the definition in force from 2025.
                  defectTime = attrDef.TimeEnd;
                  attrDef = (IAttributeDefinition) attrDef.At(defectTime);
                  // No later attribute definition found, so the value outlives its definition.
                  if (attrDef == null)
                  {
                     // The loop ends here because attrDef is null, and the missing definition is
                     // reported as one validation error.
                     bResult = false;
                     IIdentifier currentItem = null;
                     if (identifierFactory != null)
                        currentItem = identifierFactory.CreateIdentifier(this);

                     StringBuilder messageBuilder = new StringBuilder("Value for attribute ");
                     messageBuilder.Append(name);
                     messageBuilder.Append(" extends past end of life (");
                     messageBuilder.Append(defectTime.ToString("u"));
                     messageBuilder.Append(") of attribute definition.");

                     ValidationException validationException = new ValidationException(currentItem,
                                                                                       null,
                                                                                       messageBuilder.ToString());
                     listener.RaiseEvent(validationException, this);
                  }
                  else if (!ValidateAttributeValue(attrDef, val, identifierFactory, defectTime, listener))
                  {
                     bResult = false;
                  }
               }
            }
            catch (Exception exception)
            {
               // Any exception while checking one value is reported as a validation error carrying
               // the exception, and the loop goes on to the next value.
               bResult = false;
               IIdentifier currentItem = null;
               if (identifierFactory != null)
                  currentItem = identifierFactory.CreateIdentifier(this);

               ValidationException validationException = new ValidationException(currentItem,
                                                                                 null,
                                                                                 exception.Message,
                                                                                 exception);
               listener.RaiseEvent(validationException, this);
            }
         }

         return bResult;
      }

      /// <summary>
      /// Checks one value against one definition at one point in time, reports a failure to the
      /// listener, and returns false only when the definition rejects the value or its unit.
      /// </summary>
      private bool ValidateAttributeValue(IAttributeDefinition attrDef, IAttributeValue val, IIdentifierFactory identifierFactory, DateTime defectTime, IValidationEventListener listener)
      {
         bool bResult = true;

         if (!attrDef.IsValid(val.Value, val.UOM))
         {
            bResult = false;
            IIdentifier currentItem = null;
            if (identifierFactory != null)
               currentItem = identifierFactory.CreateIdentifier(this);

            StringBuilder messageBuilder = new StringBuilder(val.ToString());
            messageBuilder.Append(" is not valid");
            // The time and the item are added to the message only when an identifier could be
            // made; without an identifier factory the message names the value alone.
            if (currentItem != null)
            {
               messageBuilder.Append(" at ");
               messageBuilder.Append(defectTime.ToString("u"));
               messageBuilder.Append(" for item ");
               messageBuilder.Append(currentItem.ToString());
            }

            ValidationException validationException = new ValidationException(currentItem,
                                                                              null,
                                                                              messageBuilder.ToString());
            listener.RaiseEvent(validationException, this);
         }
         return bResult;
      }

      #endregion IRepositoryItem Members

      #region IDescribedItem Members

      /// <summary>
      /// Reads the value of a reflected property, including attribute value shortcut names.
      /// </summary>
      /// <param name="propertyValue">The property to be read; receives the value found.</param>
      public override void ReadReflectedProperty(IReflectedPropertyValue propertyValue)
      {
         // Check  for attribute value shortcut names.
         if ((propertyValue != null) && 
            (!String.IsNullOrEmpty(propertyValue.PropertyName)) &&
            (propertyValue.PropertyName.StartsWith("AttributeValues")) && 
            (propertyValue.PropertyName != "AttributeValues"))
         {
            // Paths have the form AttributeValues(id) or AttributeValues("name"), optionally
            // followed by member names separated by dots, such as AttributeValues(12).UOM.
            char[] charSeps = {'.'};
            string[] propertyNameParts =  propertyValue.PropertyName.Split(charSeps);

            // If found, return value of attribute as property value.
            if ((null != propertyNameParts) && (0 < propertyNameParts.Length))
            {
               int beginAttrIdPos = propertyNameParts[0].IndexOf("(");
               int endAttrIdPos = propertyNameParts[0].IndexOf(")");

               // A path without a well-formed bracket pair ends at the return below without
               // reading anything, and is not passed to the base class.
               if ((0 < beginAttrIdPos) && (endAttrIdPos > beginAttrIdPos))
               {
                  int attrId = 0;
                  IAttributeDefinition attrDef = null;
                  // The text between the brackets is trimmed here, but the builder and
                  // DescribeProperty do not trim it.
                  string attrIdStr = propertyNameParts[0].Substring(beginAttrIdPos + 1, (endAttrIdPos - beginAttrIdPos - 1)).Trim();
                  
                  // Allow attribute ID to be string and use as a name rather than a ID. 
                  // The other option is to put O prefix and T suffix on type, but that is not as readable
                  if (attrIdStr.Length > 0)
                  {
                     // A quoted text is looked up as an attribute definition name. If no
                     // definition is found, attrId stays 0 and is then matched like any other ID.
                     if (attrIdStr.StartsWith("\""))
                     {
                        // A length of 2 or less is empty quotes or a lone quote, so there is no
                        // name to look up.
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

                     int attrIdx;
                     // Plain attribute value
                     if (propertyNameParts.Length == 1)
                     {
                        // Look for a match with the specified attribute.
                        for (attrIdx = 0; attrIdx < this.attributeIDs.Length; attrIdx++)
                        {
                           if (this.attributeIDs[attrIdx] == attrId)
                           {
                              // Only the first value with a matching ID is returned. If none
                              // matches, propertyValue is left as it was and CanRead is not set.
                              ((ReflectedPropertyValue)propertyValue).CanRead = true;
                              // GetType is called on the stored value, so a null value at a
                              // matching ID throws here.
                              ((ReflectedPropertyValue)propertyValue).PropertyType = attributeValues[attrIdx].GetType();
                              ((ReflectedPropertyValue)propertyValue).PropertyValue = attributeValues[attrIdx];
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
                           // Walks the member names from index 1; the last name is then read from
                           // the object that walk returns.
                           object propertyItem = ReflectedAccessUtils.GetPropertyItem(attrValue, 1, propertyNameParts);
                           if (propertyItem != null)
                           {
                              System.Reflection.PropertyInfo property = propertyItem.GetType().GetProperty(propertyNameParts[propertyNameParts.Length - 1]);
                              // If there is a property for the name we were looking for, then return its value. Otherwise, return null.
                              if (property != null)
                              {
                                 try 
                                 {
                                    // A null result leaves CanRead unset, so a missing value
                                    // cannot be told apart from an unreadable one.
                                    object propertyValueObj = property.GetValue(propertyItem, TimespanElement.noArgs);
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
            // Any path that starts with AttributeValues, other than the bare name, is fully
            // handled here and never reaches the base class, even when nothing was found.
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
         // Check  for attribute value shortcut names.
         if (propertyName.StartsWith("AttributeValues"))
         {
            StringBuilder propertyNameBuilder = new StringBuilder();

            if (propertyName == "AttributeValues")
            {
               // One entry is listed for each stored value, always by numeric ID and never by
               // name. The type is null when the value is null.
               for (int i = 0; i < attributeIDs.Length; i++)
               {
                  propertyNameBuilder.Length = 0;
                  propertyNameBuilder.AppendFormat("AttributeValues({0})", attributeIDs[i]);
                  Type attributeType = null;
                  if (attributeValues[i] != null)
                  {
                     attributeType = attributeValues[i].GetType();
                  }
                  ReflectedProperty reflectedPropertyAttr = new ReflectedProperty(propertyNameBuilder.ToString(), attributeType, true, false);
                  propertyList.Add(reflectedPropertyAttr);
               }
            }
            else
            {
               char[] charSeps = { '.' };
               string[] propertyNameParts = propertyName.Split(charSeps);

               if ((null != propertyNameParts) && (0 < propertyNameParts.Length))
               {
                  // Add the instances' members
                  if (propertyNameParts.Length == 1)
                  {
                     ReflectedProperty reflectedPropertyAttr = null;
                     System.Reflection.PropertyInfo[] attriProperties = typeof(IAttributeValue).GetProperties();
                     foreach (System.Reflection.PropertyInfo property in attriProperties)
                     {
                        propertyNameBuilder.Length = 0;
                        propertyNameBuilder.AppendFormat("{0}.{1}", propertyNameParts[0], property.Name);
                        reflectedPropertyAttr = new ReflectedProperty(propertyNameBuilder.ToString(), property.PropertyType, property.CanRead, property.CanWrite);
                        propertyList.Add(reflectedPropertyAttr);
                     }
                  }
                  else
                  {
                     int beginAttrIdPos = propertyNameParts[0].IndexOf("(");
                     int endAttrIdPos = propertyNameParts[0].IndexOf(")");

                     if ((0 < beginAttrIdPos) && (endAttrIdPos > beginAttrIdPos))
                     {
                        int attrId = 0;
                        IAttributeDefinition attrDef = null;
                        // The text between the brackets is not trimmed here, so a space inside
                        // them makes Int32.Parse throw.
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
                        }
                        // An empty bracket pair leaves attrId at 0, which is then looked up as an
                        // ID.
                        IAttributeValue attrValue = this.AttributeValues.Find(attrId);
                        // If the requested attribute is found, add the cascade of members we were requested for.
                        if (attrValue != null)
                        {
                           PropertyInformation lastitem = ReflectedAccessUtils.GetPropertyInfo(attrValue.GetType(), 1, propertyNameParts);
                           if (lastitem != null)
                           {
                              // The beginning string is the full requested name; prepend it to the item's members.
                              var beginingString = propertyNameParts[0];
                              for (int i = 1; i < propertyNameParts.Length; i++)
                              {
                                 beginingString = beginingString + "." + propertyNameParts[i];
                              }


                              // The other properties we need to add are the items that we found last.

                              int i2 = 0;
                              ReflectedProperty reflectedProperty2 = null;
                              Type type = lastitem.ValueType;
                              Type[] Interfaces = type.GetInterfaces();
                              Hashtable interfaceExcludeList = new Hashtable();
                              GetInterfaceExcludeList(interfaceExcludeList);
                              // The loop runs Interfaces.Length + 1 times. The first pass lists
                              // the final type's own properties and each later pass one of its
                              // interfaces, so the same property can be listed more than once.
                              while ((i2 <= Interfaces.Length))
                              {
                                 // Verify that the type is not a member of the exclude list.
                                 if (!interfaceExcludeList.Contains(type))
                                 {
                                    System.Reflection.PropertyInfo[] plist = type.GetProperties();
                                    foreach (var pinfo in plist)
                                    {
                                       propertyNameBuilder.Length = 0;
                                       propertyNameBuilder.AppendFormat("{0}.{1}", beginingString, pinfo.Name);
                                       reflectedProperty2 = new ReflectedProperty(propertyNameBuilder.ToString(), pinfo.PropertyType, pinfo.CanRead, pinfo.CanWrite);
                                       propertyList.Add(reflectedProperty2);
                                    }
                                 }
                                 if (i2 < Interfaces.Length)
                                 {
                                    type = Interfaces[i2];
                                 }
                                 i2++;
                              }
                           }
                        }
                     }
                  }
               }
            }
            return;
         }

         base.DescribeProperty(propertyList, propertyName);
      }
      #endregion IDescribedItem Members
   }
}
