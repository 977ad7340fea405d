using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Permissions;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Serializable, so both collections are written and restored with the base state under the
	/// keys "equipment" and "types".
	/// </summary>
	[Serializable()]
	public class EquipmentRepository : ClassedItemRepositoryBase, IEquipmentRepository
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(EquipmentRepository));

		private readonly EquipmentDefinitionCollection equipment;
		private EquipmentTypeCollection equipmentTypes;

		/// <summary>
		/// Copy constructor. Provides a shallow copy of the original.
		/// </summary>
		/// <param name="source">The EquipmentRepository being copied.</param>
		public EquipmentRepository(EquipmentRepository source) :
			this(false, source)
		{}

		public EquipmentRepository(bool deepCopy, EquipmentRepository source) :
			// EquipmentRepository does not use a Status repository, so we do not provide this to the base class.
			base(source, true)  // True indicates we are copying a lifecycle repository.
		{
			// Both collections are rebuilt with this repository as their owner, and deepCopy is
			// passed unchanged to each of them.
			equipment = new EquipmentDefinitionCollection(this, source.equipment, deepCopy); 
			equipmentTypes = new EquipmentTypeCollection(this, source.equipmentTypes, deepCopy); 
		}

		public EquipmentRepository(IRepositoryController controller) :
			// EquipmentRepository does not use a Status repository, so we do not provide this to the base class.
			base(controller)
		{
			equipment = new EquipmentDefinitionCollection(this);
			equipmentTypes = new EquipmentTypeCollection(this);
		}

		#region Serialization Support

		protected EquipmentRepository(SerializationInfo info, StreamingContext context) : 
			base(info,context)
		{
			// These keys must match the names written in GetObjectData, or deserialization fails
			// to find the values.
			equipment = (EquipmentDefinitionCollection)info.GetValue("equipment",typeof(EquipmentDefinitionCollection));
			equipmentTypes = (EquipmentTypeCollection)info.GetValue("types",typeof(EquipmentTypeCollection));
		}
	    
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			base.GetObjectData(info,context);
			// Renaming either key breaks reading of data serialized under the old name.
			info.AddValue("equipment",equipment);
			info.AddValue("types",equipmentTypes);
		}
	    
		#endregion

		#region Abstract and/or Virtual Base Class Implementations

		protected override ILog DiagnosticLog
		{
			get { return diagnosticLog; }
		}

		public IEquipmentDefinitionCollection Equipment
		{
			get { return equipment; }
		}

		public IEquipmentTypeCollection EquipmentTypes
		{
			get { return equipmentTypes; }
		}

		
		public override IRepositoryItemCollection[] Collections
		{
			// Returns a new array on every call, with equipment first and types second.
			get { return new IRepositoryItemCollection[]{Equipment,EquipmentTypes};}
		}
		
		/// <summary>
		/// Used to clone the repository.
		/// </summary>
		public override IRepository Clone()
		{
			return new EquipmentRepository(this);
		}

		/// <summary>Used to deep copy the repository.</summary>
		/// <returns>IRepository.</returns>
		public override IRepository DeepCopy()
		{
			return new EquipmentRepository(true,this);
		}

		public override RepositoryBase NewRepository()
		{
			return new EquipmentRepository(Controller);
		}

		/// <summary>
		/// Clears the repository of all items.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			equipment.Clear();
			equipmentTypes.Clear();
		}

		/// <summary>
		/// Write as Xml.
		/// </summary>
		/// <param name="query">A Query to filter on.</param>
		/// <returns>The Serialized xml message.</returns>
		public override string GetXml(IQuery query)
		{
			// A null query exports this repository unfiltered. Otherwise Filter must return an
			// EquipmentRepository, or the cast throws InvalidCastException.
			EquipmentRepository repositoryInUse = this;
			if(query != null)
			{
				repositoryInUse = (EquipmentRepository)Filter(query);
			}

			StringWriter stringWriter = new StringWriter();
			System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(stringWriter);
			EquipmentRepositoryXmlWriter repositoryWriter = new EquipmentRepositoryXmlWriter(Controller.IdentifierConverter);
			// Formatting is set before anything is written, so each nesting level is indented by
			// four spaces.
			writer.Formatting=System.Xml.Formatting.Indented;
			writer.Indentation=4;
			repositoryWriter.WriteXml(writer,repositoryInUse); 
			return stringWriter.ToString();
		}

		/// <summary>
		/// Appends to the list without clearing it. Because IsAssignableFrom is used, a base type
		/// such as object matches both interfaces and gets the type category, the definition
		/// category and then every equipment type.
		/// </summary>
		public static void GetCategories(IRepository repo, IList list, Type itemType)
		{
			if(repo == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, nameof(GetCategories),
                                          new ArgumentNullException(nameof(repo)));
			}

			if (list == null)
			{
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, nameof(GetCategories),
                                          new ArgumentNullException(nameof(list)));
			}

			if(itemType == null)
			{
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, nameof(GetCategories),
                                          new ArgumentNullException(nameof(itemType)));
			}

			if (itemType.IsAssignableFrom(typeof(IEquipmentType)))
			{
				list.Add(genericEquipmentTypeCategory);
			}

			if(itemType.IsAssignableFrom(typeof(IEquipmentDefinition)))
			{
				// Add the generic category.
				list.Add(genericEquipmentDefinitionCategory);

				// The generic definition category is already in the list when this check fails and
				// the exception is thrown.
				if(repo is IEquipmentRepository)
				{
					IEquipmentTypeCollection types = ((IEquipmentRepository)repo).EquipmentTypes;
					foreach (IEquipmentType type in types)
					{
						// Each equipment type is itself offered as a category that a definition
						// can belong to.
						list.Add(type);
					}
				}
				else
				{
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, nameof(GetCategories),
                                              new ApplicationException("Argument 'repo' must be derived from type IEquipmentRepository"));
				}
			}
		}

		/// <summary>
		/// Get a list of available categories for an object, this should list all available options.
		/// </summary>
		/// <param name="list">The list that receives the categories.</param>
		/// <param name="itemType">The item type the categories are requested for.</param>
		public override void GetCategories(IList list, Type itemType)
		{
			EquipmentRepository.GetCategories(this,list,itemType);
		}

		#endregion

		#region Protected Static variables.

	    /// <summary>
	    /// These static instances are shared, so every call adds the same category objects.
	    /// </summary>
	    private static readonly ICategory genericEquipmentDefinitionCategory  = new TypeCategory("Equipment definitions", typeof(IEquipmentDefinition));
	    private static readonly ICategory genericEquipmentTypeCategory  = new TypeCategory("Equipment Types", typeof(IEquipmentType));

		#endregion


	}
}
