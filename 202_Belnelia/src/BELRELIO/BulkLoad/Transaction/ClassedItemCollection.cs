/*
 * Reads the ClassValues child of a classed item's definition in bulk-load XML. Each ClassValue
 * element, together with its ClassAttributeValue children, becomes a ClassValueElement. Values
 * read by ReadClassValues are applied to the item builder at once, and those that fail are handed
 * to the definition context as pending actions. ReadClassValue is public and only builds the
 * element, so callers can decide when to perform it. DeleteAt sends deletion through the
 * timespan-element collection.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Calculation;

using log4net;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Allows the BulkLoad system to load ClassedItemCollection objects.
	/// </summary>
	public class ClassedItemCollection : DisplayedItemCollection
	{
		public ClassedItemCollection( ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection ): base(context,tagname,collection)
		{
		}

		/// <summary>
		/// The base class gets the first chance at each child; only a ClassValues element it does
		/// not claim is handled here, and false leaves the element to the caller.
		/// </summary>
		override public bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (base.ProcessDefinitionChildElement (builder, reader, definitionContext))
				return true;

            if (IsSupportedNamespace(reader.NamespaceURI) &&
                reader.LocalName == "ClassValues")
			{
				ReadClassValues(builder, reader, definitionContext);
                return true;
            }
			return false;
		}

		private void ReadClassValues(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (!reader.IsEmptyElement)
			{
				int parentDepth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= parentDepth)
							break;
					}
					else if (reader.NodeType == XmlNodeType.Element)
					{
						if (IsSupportedNamespace(reader.NamespaceURI) &&
							reader.LocalName == "ClassValue")
						{
							ClassValueElement element = ReadClassValue(reader,definitionContext);
							// The first attempt runs with raiseExceptions false; a false result
							// adds the element as a pending action instead of failing the load.
							if (!element.Perform(builder, this.Context, definitionContext, false))
								definitionContext.AddPendingAction(element);
						}
						else
							throw TransactionReaderException.UnrecognizedElement(reader);
					}
				}
			}
		}

		/// <summary>
		/// ClassDefinition is required. The default action follows the definition: Modify or
		/// AddOrModify gives AddOrModify, any other gives Add. In synchronous mode an Action
		/// attribute overrides this, and Validate inside a Validate definition becomes Add. A
		/// Delete returns before the children are read. Every exception is wrapped with the reader
		/// position.
		/// </summary>
		public ClassValueElement ReadClassValue(XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			ClassValueActionType actionType;
			ClassValueElement element = null;
			try
			{
				string classRef = reader.GetAttribute("ClassDefinition");

				if (classRef == null)
				{
					TransactionReader.ConsumeEmptyContent(reader);
					throw TransactionReaderException.MissingRequiredAttribute(reader,"ClassDefinition");
				}

				if (definitionContext.Action == DefinitionActionType.Modify || definitionContext.Action == DefinitionActionType.AddOrModify)
				{
					actionType = ClassValueActionType.AddOrModify;
				}
				else
				{
					actionType = ClassValueActionType.Add;
				}

				if (this.contxt.ImportSynchMode == SynchMode.Synchronous) // always validate
				{
					string attrib = reader.GetAttribute("Action");
					if (attrib != null)
					{
						actionType = (ClassValueActionType)classValueActionTypeConverter.ConvertFromInvariantString(attrib);
						if (actionType == ClassValueActionType.Validate && definitionContext.Action == DefinitionActionType.Validate)
						{
							actionType = ClassValueActionType.Add;
						}
					}
				}

				if (actionType == ClassValueActionType.Delete)
					return new ClassValueElement(this, reader, actionType, classRef);

				element = new ClassValueElement(this, reader, actionType, classRef);
				
                if (!reader.IsEmptyElement)
				{
					// Nested end tags are skipped; the ClassValue end tag stops the loop, and any
					// element other than ClassAttributeValue is rejected.
					int parentDepth = reader.Depth;
					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.EndElement)
						{
							if (reader.Depth > parentDepth)
								continue;
							break;
						}
						else if (reader.NodeType == XmlNodeType.Element)
						{
							if (IsSupportedNamespace(reader.NamespaceURI) &&
								reader.LocalName == "ClassAttributeValue")
								element.AddClassAttributeValue(reader);
							else
								throw TransactionReaderException.UnrecognizedElement(reader);
						}
					}

				}
				return element;
			}
			catch (Exception ex) 
			{
				throw TransactionReaderException.Create(reader,ex);
			}
		}
		/// <summary>
		/// Overriden so that it can delete the object properly (because it is based on the generic timespan element).
		/// </summary>
		override public IRepositoryItem DeleteAt(IRepositoryItem item, DateTime time)
		{
			return ((IGenericTimespanElementCollection)this.Collection).DeleteAt((ITimespanElement)item, time);
		}

		/// <summary>
		/// A shared static converter that turns Action attribute text into ClassValueActionType
		/// values for ReadClassValue.
		/// </summary>
		public static TypeConverter classValueActionTypeConverter = TypeDescriptor.GetConverter(typeof(ClassValueActionType));

	}
}
