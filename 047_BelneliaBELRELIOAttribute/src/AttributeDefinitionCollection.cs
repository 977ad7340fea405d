using System;
using System.Collections;
using log4net;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Attribute
{
   /// <summary>
   /// Holds attribute definitions over time. Queries read only the definitions valid at the begin
   /// time of the given item or builder.
   /// </summary>
   [Serializable]
   public class AttributeDefinitionCollection : ClassedItemCollectionBase, IAttributeDefinitionCollection
   {
      #region constructors
      public AttributeDefinitionCollection(RepositoryBase repository) : base(repository)
      {
      }
      public AttributeDefinitionCollection(RepositoryBase repository, AttributeDefinitionCollection source) : base(repository, source)
      {
      }
      public AttributeDefinitionCollection(RepositoryBase repository, AttributeDefinitionCollection source, bool deepCopy) : base(repository, source, deepCopy)
      {
      }

   // Necessary for correct serialization with remoting
   protected AttributeDefinitionCollection(System.Runtime.Serialization.SerializationInfo info, 
      System.Runtime.Serialization.StreamingContext context) : base(info, context)
   {
   }
      #endregion

      #region own methods
      public void Add(IAttributeDefinition definition)
      {
         AddItem(definition, false);
      }
      public void Remove(IAttributeDefinition definition)
      {
         RemoveItem(definition);
      }
      public void Replace(IAttributeDefinition oldAttribute, IAttributeDefinition newAttribute)
      {
         base.ReplaceItem(oldAttribute, newAttribute);
      }
      public IAttributeDefinitionBuilder CreateAttributeDefinitionBuilder()
      {
         return new AttributeDefinitionBuilder(Repository);
      }
      #endregion

      #region implemented abstract members
      /// <summary>
      /// The builder is bound to this collection's repository, so elements it builds belong to the
      /// same repository.
      /// </summary>
      protected override TimespanElementBuilder CreateTimespanElementBuilder()
      {
         return new AttributeDefinitionBuilder(Repository);
      }
      /// <summary>
      /// Gets the class of the DefinitionCollections item objects
      /// </summary>
      public override Type ItemType
      {
         get { return typeof (IAttributeDefinition); }
      }
      /// <summary>
      /// Gets the name of the DefinitionCollection object
      /// </summary>
      public override string Name
      {
         get { return Constants.AttributeDefinitionCollectionName; }
      }
      /// <summary>
      /// Returns the unique and invariant GUID of this DefinitionCollection class
      /// </summary>
      public override Guid Guid
      {
         get { return Constants.AttributeDefinitionCollectionGuid; }
      }
      /// <summary>
      /// Returns the unique and invariant ID of this DefinitionCollection
      /// </summary>
      public override int ID
      {
         get { return Constants.AttributeDefinitionCollectionID; }
      }
      #endregion

      #region overriden methods
      /// <summary>
      /// Any item that does not implement IAttributeDefinition fails here with
      /// InvalidCastException. A null item passes the cast and reaches the typed overload.
      /// </summary>
      public override void Add(IRepositoryItem item)
      {
         this.Add((IAttributeDefinition)item);
      }
      public override void Remove(IRepositoryItem item)
      {
         this.Remove((IAttributeDefinition)item);
      }
      /// <summary>
      /// Both items are cast before ReplaceItem runs, so a wrong type in either argument stops the
      /// replace before any change is made.
      /// </summary>
      public override void Replace(IRepositoryItem oldItem, IRepositoryItem newItem)
      {
         this.Replace((IAttributeDefinition)oldItem, (IAttributeDefinition)newItem);
      }
      public IAttributeDefinition DeleteAt(IAttributeDefinition origItem, DateTime endTime)
      {
         return (IAttributeDefinition)base.DeleteAt(origItem, endTime);
      }
      /// <summary>
      /// The base result is cast to IAttributeDefinitionBuilder. The cast throws if the base
      /// returns any other builder type.
      /// </summary>
      public IAttributeDefinitionBuilder ModifyAt(IAttributeDefinition origItem, DateTime endTime)
      {
         return (IAttributeDefinitionBuilder)base.ModifyAt(origItem, endTime);
      }

      /// <summary>
      /// Gets an array of all IAttributeDefinition that can be applied to the
      /// given IAttributedItem. The attributes might not be available yet and
      /// need to be added if IRepository.Applicability.Mode is set to 
      /// 'Parentheses'.
      /// </summary>
      /// <param name="item">Base item to retrieve possible attribute definitions for</param>
      /// <returns>Array of IAttributeDefintion that <paramref name="item"/> could hold</returns>
      public IAttributeDefinition[] GetApplicableAttributes(IAttributedItem item)
      {
         // Null is rejected before TimeBegin is read. The exception is logged at Info level and
         // then thrown.
         if (item == null)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetApplicableAttributes", new ArgumentNullException("item"));

         // Count is an upper bound for the result, so the list never has to grow.
         ArrayList temp = new ArrayList(Count);
         // The set is taken at the item's TimeBegin, not the current time, so a definition ended
         // before that moment or starting after it is never returned.
         foreach (IAttributeDefinition definition in this.At(item.TimeBegin))
         {
            if (definition.IsApplicableTo(item))
               temp.Add(definition);
         }
         // The ArrayList holds objects, so the matches are copied into a typed array. When nothing
         // matches, an empty array is returned, not null.
         IAttributeDefinition[] res = new IAttributeDefinition[temp.Count];
         temp.CopyTo(res,0);
         return res;
      }
      /// <summary>
      /// Gets an array of all IAttributeDefinition that can be applied to the
      /// given IAttributedItemBuilder. The attributes might not be available yet and
      /// need to be added if IRepository.Applicability.Mode is set to 
      /// 'Parentheses'.
      /// </summary>
      /// <param name="builder">Builder of base item to retrieve possible attribute definitions for</param>
      /// <returns>Array of IAttributeDefintion that <paramref name="builder"/> could hold</returns>
      public IAttributeDefinition[] GetApplicableAttributes(IAttributedItemBuilder builder)
      {
         if (builder == null)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetApplicableAttributes", new ArgumentNullException("builder"));

         ArrayList temp = new ArrayList(Count);
         // This uses the same time rule as the item overload, taking the builder's TimeBegin.
         foreach (IAttributeDefinition definition in this.At(builder.TimeBegin))
         {
            if (definition.IsApplicableTo(builder))
               temp.Add(definition);
         }
         IAttributeDefinition[] res = new IAttributeDefinition[temp.Count];
         temp.CopyTo(res,0);
         return res;
      }

      /// <summary>
      /// Gets all available IAttributeDefinition for the given IAttributedItem.
      /// The attributes might not be applicable but then do not need to be
      /// added if IRepository.Applicability.Mode is set to 'Parentheses'
      /// </summary>
      /// <param name="item">Base item to retrieve available attribute definitions for</param>
      /// <returns>Array of IAttributeDefinition that <paramref name="item"/> could hold if configured</returns>
      public IAttributeDefinition[] GetAvailableAttributes(IAttributedItem item)
      {
         if (item == null)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetAvailableAttributes", new ArgumentNullException("item"));

         ArrayList temp = new ArrayList(Count);
         foreach (IAttributeDefinition definition in this.At(item.TimeBegin))
         {
            // Available is a separate test from applicable, so this result can hold definitions
            // that GetApplicableAttributes leaves out.
            if (definition.IsAvailableTo(item))
               temp.Add(definition);
         }
         IAttributeDefinition[] res = new IAttributeDefinition[temp.Count];
         temp.CopyTo(res,0);
         return res;
      }
      /// <summary>
      /// Gets all available IAttributeDefinition for the given IAttributedItem.
      /// The attributes might not be applicable but then do not need to be
      /// added if IRepository.Applicability.Mode is set to 'Parentheses'
      /// </summary>
      /// <param name="builder">Builder of base item to retrieve available attribute definitions for</param>
      /// <returns>Array of IAttributeDefinition that <paramref name="builder"/> could hold if configured</returns>
      public IAttributeDefinition[] GetAvailableAttributes(IAttributedItemBuilder builder)
      {
         if (builder == null)
            throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "GetAvailableAttributes", new ArgumentNullException("builder"));

         ArrayList temp = new ArrayList(Count);
         foreach (IAttributeDefinition definition in this.At(builder.TimeBegin))
         {
            if (definition.IsAvailableTo(builder))
               temp.Add(definition);
         }
         IAttributeDefinition[] res = new IAttributeDefinition[temp.Count];
         temp.CopyTo(res,0);
         return res;
      }

      /// <summary>
      /// The logger is static, so all instances share it and it is not part of the serialized
      /// state.
      /// </summary>
      private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeDefinitionCollection));
      private static readonly Guid guid = new System.Guid(3914507085u, 33232, 20462,
         133,
         215,
         23,
         107,
         246,
         196,
         201,
         217);

      #endregion
   }
}
