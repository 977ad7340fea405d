/*
 * Reads hierarchy level definitions, adding parent levels, allowed content categories and display
 * attributes on top of what ClassedItemCollection handles. Parent keys are looked up at once. Keys
 * not yet known go into a MissingParentAction registered with the definition context; its Perform
 * resolves them later and adds the parent IDs to the builder. The extra read steps cast the
 * builder to IHierarchyLevelDefinitionBuilder.
 */
using System;
using System.Collections;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Hierarchy;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class HierarchyLevelCollection : ClassedItemCollection
	{
		public HierarchyLevelCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}


		/// <summary>
		/// The base class gets the first chance at each child element. Only elements in a supported
		/// namespace that it rejects are checked here, and false means the element was not
		/// recognized.
		/// </summary>
		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (base.ProcessDefinitionChildElement(builder, reader, definitionContext))
			{
				return true;
			}

			if (IsSupportedNamespace(reader.NamespaceURI))
			{
				if (reader.LocalName == "HierarchyLevelParents")
				{
					ReadHierarchyLevelParents(builder, reader, definitionContext);
					return true;
				}
				else if (reader.LocalName == "HierarchyLevelContentTypes")
				{
					ReadHierarchyLevelContentTypes(builder, reader, definitionContext);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Consumes the reader up to this element's end tag, found as the first end element at or
		/// above the starting depth. Parent elements without a Key are ignored, and any other
		/// element throws. All unknown keys from one element share a single MissingParentAction,
		/// which is added to the context on the first miss.
		/// </summary>
		private void ReadHierarchyLevelParents(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			MissingParentAction action = null;
			IHierarchyLevelDefinitionBuilder phbuilder = (IHierarchyLevelDefinitionBuilder)builder;
			if (!reader.IsEmptyElement)
			{
				int depth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= depth)
							break;
					}
					else if (reader.NodeType == XmlNodeType.Element)
					{
						if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "Parent")
						{
							String key = reader.GetAttribute("Key");
							if (key != null)
							{
								int hid = GetIDForKey(typeof(IHierarchyLevelDefinition), key);
								// An ID of 0 means the key is not known in the context yet.
								if (hid != 0)
								{
									phbuilder.AddParentID(hid);
								}
								else
								{
									if (action == null)
									{
										action = new MissingParentAction((IHierarchyLevelDefinitionBuilder)phbuilder);
										definitionContext.AddPendingAction(action);
									}
									if (action != null)
										action.AddNewParent(reader, key);
								}
							}
						}
						else throw TransactionReaderException.UnrecognizedElement(reader);
					}
				}
			}
		}

		/// <summary>
		/// Uses the same reading pattern as for parents, but each Allow element must resolve to a
		/// category right away; nothing is deferred, so a missing category throws.
		/// </summary>
		private void ReadHierarchyLevelContentTypes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			IHierarchyLevelDefinitionBuilder phbuilder = (IHierarchyLevelDefinitionBuilder)builder;
			if (!reader.IsEmptyElement)
			{
				int depth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= depth)
							break;
					}
					else if (reader.NodeType == XmlNodeType.Element)
					{
						if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "Allow")
						{
							ICategory category = ClassDefinitionElement.GetCategory(reader, this);
							if (category == null)
							{
								throw new TransactionReaderException(reader, "Could not find corresponding category");
							}
							phbuilder.AddContentType(category);
						}
						else throw TransactionReaderException.UnrecognizedElement(reader);
					}
				}
			}
		}

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);

			IHierarchyLevelDefinitionBuilder b = (IHierarchyLevelDefinitionBuilder)builder;

			// IsComplexLevel changes only when the attribute is present. Any value other than
			// true, in any letter case, sets it to false.
			String isComplex = reader.GetAttribute("IsComplexLevel");
			String imageName = reader.GetAttribute("ImageName");
			String imageOpenName = reader.GetAttribute("ImageOpenName");
			if (isComplex != null)
				b.IsComplexLevel = (isComplex.ToLower() == "true");

			// Both image names are assigned even when absent, which sets them to null.
			b.ImageName = imageName;
			b.ImageOpenName = imageOpenName;

			// A Parent attribute is resolved like a Parent child element, but an unknown key gets
			// its own pending action.
			String key = reader.GetAttribute("Parent");
			if (key != null)
			{
				int hid = GetIDForKey(typeof(IHierarchyLevelDefinition), key);
				if (hid != 0)
				{
					b.AddParentID(hid);
				}
				else
				{
					MissingParentAction action = new MissingParentAction(b);
					action.AddNewParent(reader, key);
					definitionContext.AddPendingAction(action);
				}
			}
		}

		/// <summary>
		/// True, which turns on pending-queue processing for this collection.
		/// </summary>
		public override bool ProcessPendingQueue { get { return true; } }

		/// <summary>
		/// Holds parent keys that could not be resolved when read, each with the source position
		/// used for error reporting.
		/// </summary>
		private class MissingParentAction : IPendingAction
		{
			private readonly IHierarchyLevelDefinitionBuilder levelBuilder;

			private readonly ArrayList parentList = new ArrayList();


			public MissingParentAction(IHierarchyLevelDefinitionBuilder levelBuilder)
			{
				this.levelBuilder = levelBuilder;
			}
			
			public void AddNewParent(XmlReader reader, string parent)
			{
				// These stay -1 unless the reader is an XmlTextReader.
				int line = -1;
				int pos = -1;
				String source = reader.GetAttribute("Source", null);
				if (reader is XmlTextReader)
				{
					XmlTextReader xreader = (XmlTextReader)reader;
					line = xreader.LineNumber;
					pos = xreader.LinePosition;
				}

				// Entry layout is key, source, line, position, and Perform reads the fields by
				// these indexes.
				object[] info = new object[] {parent, source, line, pos};
				parentList.Add(info);
			}

			/// <summary>
			/// Works through the keys in order. A key equal to the builder's own name resolves to
			/// the builder's own ID, and any other key is looked up in the context. Resolved
			/// entries are set to null, so a retry skips them and does not add the same parent
			/// twice. On the first unresolved key it throws when raiseExceptions is set, or else
			/// returns false, leaving that key and the later ones for the next attempt.
			/// </summary>
			public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
			{
				foreach (Object[] info in parentList)
				{
					if (info[0] != null)
					{
						int hid;
						if ((string)info[0] == ((IIdentityBuilder)builder).Name)
						{
							hid = ((IIdentityBuilder)builder).ID;
						}
						else
						{
							hid = context.GetIDForKey(typeof(IHierarchyLevelDefinition), (string)info[0]);
						}
						if (hid == 0)
						{
							if (raiseExceptions)
								throw new TransactionReaderException((int)info[2], (int)info[3], (string)info[1], "Could not find hierarchy level with key of "+info[0]);
							return false;
						}
						info[0] = null;
						((IHierarchyLevelDefinitionBuilder)builder).AddParentID(hid);
					}
				}
				return true;
			}

			public ITypeQualifiedName Identifier { get { return null; } }
		}
	}
}
