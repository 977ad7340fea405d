/*
 * Extends the base collection's child-element handling with a DisplayNames element on item
 * definitions. The base class gets the first chance; otherwise DisplayNames is read and the
 * overridable DisplayNamesPostProcess hook runs afterwards. ReadDisplayNames walks the DisplayName
 * children until the closing tag, checks the required attributes and picks an action. It then
 * performs each DisplayNameElement at once without raising, and hands any that fail to the
 * definition context as pending actions.
 */
using System;
using System.ComponentModel;
using System.Xml;


using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// DisplayedItemCollection is a base class for item collection elements that support IDisplayedItem elements.
	/// </summary>
	public class DisplayedItemCollection : TransactionReaderCollection
	{
		/// <summary>
		/// Converter for DisplayNameActionType
		/// </summary>
		public static TypeConverter displayNameActionTypeConverter = TypeDescriptor.GetConverter(typeof(DisplayNameActionType));

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public DisplayedItemCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}


		#endregion
	
		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			// Returns true when the element was handled here or by the base class, and false
			// otherwise.
			if(base.ProcessDefinitionChildElement(builder, reader, definitionContext))
			{
				return true;
			}
			else if(IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "DisplayNames")
			{
				ReadDisplayNames(builder, reader, definitionContext);
				DisplayNamesPostProcess(builder, reader, definitionContext);
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Runs after all DisplayName children are read. It does nothing here, and subclasses may
		/// override it.
		/// </summary>
		protected virtual void DisplayNamesPostProcess(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
		}

		void ReadDisplayNames(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			// For builders that do not support display names, nothing is read and the reader is
			// not advanced.
			if(builder is IDisplayedItemBuilder)
			{
				IDisplayedItemBuilder idb = (IDisplayedItemBuilder)builder;
				// An empty DisplayNames element has no children and no end-element node, so the
				// loop is skipped.
				if(!reader.IsEmptyElement)
				{
					// read all the displayName elements in.
					int depth = reader.Depth;
					while(reader.Read())
					{
						switch(reader.NodeType)
						{
							case XmlNodeType.Element:
							{
								// Only DisplayName elements in a supported namespace are allowed;
								// any other child element throws.
								if(IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "DisplayName")
								{
									DisplayNameActionType action;
									// The default action follows the definition: Modify and
									// AddOrModify become AddOrModify, and every other action
									// becomes Add.
									if(definitionContext.Action == DefinitionActionType.Modify ||
										definitionContext.Action == DefinitionActionType.AddOrModify)
									{
										action = DisplayNameActionType.AddOrModify;
									}
									else
									{
										action = DisplayNameActionType.Add;
									}

									// An explicit Action attribute, such as "Delete", overrides
									// the default only when ImportSynchMode is None. An
									// unrecognized name makes the converter throw.
									if(Context.ImportSynchMode == SynchMode.None)
									{
										string strAction = reader.GetAttribute("Action");
										if(strAction != null)
											action = (DisplayNameActionType)displayNameActionTypeConverter.ConvertFromInvariantString(strAction);
									}

									string strLocale = reader.GetAttribute("Locale");
									string strBP = reader.GetAttribute("BusinessProcess");
									string strName = reader.GetAttribute("Name");
									string strDesc = reader.GetAttribute("Description");

									// Locale, BusinessProcess and Name must be non-empty, while
									// Description may be missing and is passed as null.
									if(string.IsNullOrEmpty(strLocale))
										throw TransactionReaderException.MissingRequiredAttribute(reader, "Locale");
									if(string.IsNullOrEmpty(strBP))
										throw TransactionReaderException.MissingRequiredAttribute(reader, "BusinessProcess");
									if(string.IsNullOrEmpty(strName))
										throw TransactionReaderException.MissingRequiredAttribute(reader, "Name");

									DisplayNameElement dne = new DisplayNameElement(this, reader, action);
									dne.SetValues(strLocale, strBP, strName, strDesc);

									// Runs at once with raiseExceptions false. A false result,
									// such as a locale that does not exist yet, queues the element
									// on the definition context instead of failing.
									if(!dne.Perform(idb, Context, definitionContext, false))
										definitionContext.AddPendingAction(dne);
								}
								else
								{
									throw TransactionReaderException.UnrecognizedElement(reader);
								}
							}
								break;
							case XmlNodeType.EndElement:
							{
								// End tags of nested children are deeper than the recorded depth.
								// Only DisplayNames' own closing tag ends the loop.
								if(reader.Depth <= depth)
								{
									// we've reached the end of the DisplayNames element.
									return;
								}
							}
								break;
						}
					}
				}
			}
		}
	}
}
