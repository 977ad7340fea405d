using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Class
{
    using System.Collections;

    /// <summary>
	///   <para>Collection of possible 'required' ClassDefinitions for a ClassedItem.</para>
	/// </summary>
	public class ClassDefinitionsToValidate
	{
		public ClassDefinitionsToValidate(IQueryProcessor queryProcessor,IClassedItem item)
		{
			if (queryProcessor != null)
			{
				// Get ClassDefinitions from queryProcessor.  If queryProcessor is not a
				//  ClassedItemRepository, then try to get one from queryProcessor.  This is
				//  for LLR Adapters
				IClassRepository cRepo;
				// A query processor that is not itself a class repository is cast to
				// ClassedItemRepositoryBase. Any other type throws InvalidCastException at that
				// cast.
				if (queryProcessor is IClassRepository)
				{
					cRepo = (IClassRepository) queryProcessor;
				}
				else
				{
					cRepo = ((ClassedItemRepositoryBase) queryProcessor).GetValidationClassDefinitionRepository();
				}
				// With no repository, all three tables stay empty. The item then has no applicable
				// or required definitions.
				if (cRepo != null)
				{
					IClassDefinitionCollection classCol = cRepo.Classes;
					IClassDefinition[] cDefs = classCol.GetApplicableClasses(item);

					foreach (IClassDefinition cd in cDefs)
					{
						// Hashtable.Add throws if the same ID appears twice among the applicable
						// classes.
						applicableCd.Add(cd.ID,cd);
						if (cd.Required)
						{
							requiredCd.Add(cd.ID,cd);
						}
						if (this.HasRequiredAttributes(cd))
						{
							hasRequiredAttributes.Add(cd.ID,cd);
						}
					}
				}
			}
		}

		/// <summary>
		/// A definition counts as having required attributes when any attribute is Required, or
		/// when an attribute refers to a class whose own attributes, searched recursively, include
		/// a required one. Each class in a cycle of class references is searched only once.
		/// </summary>
		private bool HasRequiredAttributes(IClassDefinition classDef)
		{
			return this.HasRequiredAttributes(classDef, new Hashtable());
		}

		private bool HasRequiredAttributes(IClassDefinition classDef, Hashtable visited)
		{
			if (classDef != null && !visited.Contains(classDef.ID))
			{
				visited.Add(classDef.ID, null);
				foreach(IClassAttributeDefinition cad in classDef.ClassAttributeDefinitions)
				{
					if (cad.Required)
					{
						return true;
					}
					else if (cad.ValueType == typeof(IClassDefinition))
					{
						if (this.HasRequiredAttributes(cad.ReferencedClass, visited))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		public IClassDefinition[] RequiredClassDefinitions()
		{
			int i = 0;
			// The order of the array follows Hashtable enumeration, so it is not the order from
			// GetApplicableClasses.
			IClassDefinition[] cDefs = new IClassDefinition[requiredCd.Count];
			foreach (IClassDefinition cd in requiredCd.Values)
			{
				cDefs[i++] = cd;
			}
			return cDefs;
		}

		public IClassDefinition[] ApplicableClassDefinitions()
		{
			int i = 0;
			IClassDefinition[] cDefs = new IClassDefinition[applicableCd.Count];
			foreach (IClassDefinition cd in applicableCd.Values)
			{
				cDefs[i++] = cd;
			}
			return cDefs;
		}

		public IClassDefinition GetApplicableClassDefinition(int classDefinitionID)
		{
			// Returns null for an ID that is not applicable, since a Hashtable indexer returns
			// null for a missing key.
			return (IClassDefinition) applicableCd[classDefinitionID];
		}

		public bool HasRequiredAttributes(int classDefinitionID)
		{
			return hasRequiredAttributes.Contains(classDefinitionID);
		}

		private Hashtable requiredCd = new Hashtable();
		private Hashtable applicableCd = new Hashtable();
		private Hashtable hasRequiredAttributes = new Hashtable();
	}
}
