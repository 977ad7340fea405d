using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for ClassCollection.
	/// </summary>
	/// <date>20-Jul-2006</date>
	public class ClassDefinitionCollection : ClassedItemCollection
	{
		public ClassDefinitionCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection) 
			: base(context, tagname, collection)
		{}

		public static TypeConverter	classAttributeActionTypeConverter = TypeDescriptor.GetConverter (typeof(ClassValueActionType));

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);

			string requiredKey = reader.GetAttribute("Required");
			string parentClassKey = reader.GetAttribute("ParentClass");
			string imageName = reader.GetAttribute("ImageName");
			string imageOpenName = reader.GetAttribute("ImageOpenName");

			// Class-specific attributes are deferred in a pending action, which the child element
			// handling below looks up by class name.
			definitionContext.AddPendingAction(new ClassDefinitionElement(this, definitionContext.Action, builder, sourceInfo, lineNumber, linePosition, requiredKey, parentClassKey, imageName, imageOpenName));
		}

		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			// Regular Attributes are create in the transaction reader, so there is no reason to process them.

			TypeQualifiedName name = new TypeQualifiedName(typeof(IClassDefinition), builder.Name);
			// The pending element was registered while the attributes were processed, so that must
			// have run first for this builder.
			ClassDefinitionElement cdInfo = (ClassDefinitionElement)definitionContext.LookupPendingAction(name);

			if (cdInfo != null)
			{
                // plant specific elements
                if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ClassAttributeDefinitions")
                {
					cdInfo.LoadClassAttributeDefinitions((IClassDefinitionBuilder)builder, reader, definitionContext);
					return true;
                }

                if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "AppliesTo")
                {
					cdInfo.LoadAppliesToData((IClassDefinitionBuilder)builder, reader, definitionContext);
					return true;
				}

                if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ClassValues")
                {
					cdInfo.LoadClassValues((IClassDefinitionBuilder)builder, reader, definitionContext);
					return true;
				}

				// core & common elements
				// skip parameter values.
				if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ParameterValues")
				{
					// ParameterValues are consumed here and ignored.
					return true;
				}

				return base.ProcessDefinitionChildElement (builder, reader, definitionContext);
			}
			else
				throw new TransactionReaderException(reader, "Error looking up the Pending Class Definition Element.");
		}

		public override void PostDefinitionProcessing(XmlReader reader, IDictionary collectionReaders)
		{
			// It is possible that the validation function of definition maps will fail
			// because the application definition is not yet defined.
			// It is also possible that the map may become invalid after being referenced
			// because the other side of the Relation becomes deleted for example.
			// Therefore we want to revalidate them under these circumstances.
			ArrayList validationErrors = new ArrayList();
			// Every class definition is validated after the whole file is read, so references to
			// definitions loaded later can succeed.
			foreach (ClassDefinition cdef in this.Collection) 
			{
				try 
				{
					cdef.ValidateMap(null, null, null);
				}
				catch (Exception) 
				{
					// This Map appears to have errors, so we have to
					// revalidate later
					validationErrors.Add(cdef);
				}
			}
			
			if (validationErrors.Count > 0) 
			{
				IClassDefinitionBuilder builder = null;
				// Replacing each failed definition with a rebuilt copy forces its map to be
				// validated again.
				foreach (IClassDefinition cdef in validationErrors) 
				{
					// cause the map to be revalidated
					IClassDefinitionCollection coll = (IClassDefinitionCollection)this.Collection;
					builder = coll.ModifyAt(cdef, cdef.TimeBegin);
					coll.Replace(cdef, builder.CreateClassDefinition());
				}
			}
		}

	}
}
