/*
 * Collects the state for an EquipmentDefinition before it is created: the equipment type ID and
 * location ID, plus optional names for each that can be resolved into IDs later. It can be filled
 * by Copy from an existing item, by the ItemCategory setter or through the ID and name properties,
 * and CreateElement or CreateEquipmentDefinition then builds the item. While either name is set
 * the builder reports itself unresolved; ResolveBuilderData looks each name up through the resolve
 * context, stores a positive ID and clears the name, or records an unresolved reference. ID
 * setters pass values through CheckInvalidID.
 */
using System;
using System.Data;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Equipment;
using log4net;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Builds an actual EquipmentDefinition for use.
	/// </summary>
	public class EquipmentDefinitionBuilder : AttributedItemBuilder, IEquipmentDefinitionBuilder
	{
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(EquipmentDefinitionBuilder));

		#region Member Variables
		private int equipmentTypeID;
		private int locationID;
		#endregion

		#region Unresolved BuilderVariables
		/// <summary>
		/// Names waiting to become equipmentTypeID or locationID; a non-empty value keeps the
		/// builder unresolved.
		/// </summary>
		private string equipmentTypeName;
		private string locationName;
		#endregion

		#region Construction
		public EquipmentDefinitionBuilder(IRepository repository) : base(repository)
		{ }

		/// <summary>
		/// Only the two IDs are copied here; equipmentTypeName and locationName start out null in
		/// the new builder.
		/// </summary>
		public EquipmentDefinitionBuilder(EquipmentDefinitionBuilder source) : base(source)
		{
			this.locationID = source.locationID;
			this.equipmentTypeID = source.EquipmentTypeID;
		}
		#endregion


		#region Resolve MemberMethods
		public override void Copy(IIdentity initialState)
		{
			base.Copy(initialState);

			// The cast throws InvalidCastException if initialState is not an IEquipmentDefinition.
			IEquipmentDefinition typedInitialState = (IEquipmentDefinition)initialState;

			this.equipmentTypeID = typedInitialState.EquipmentTypeID;
			this.locationID = typedInitialState.LocationID;
		}
		#endregion

		#region IRepositoryItemBuilder Member
		public override Type CreatedType { get { return typeof(IEquipmentDefinition); } }
		#endregion
		#region IElementBuilder Members
		public override void ClearTimedData()
		{
			base.ClearTimedData();
			// Both historized IDs return to zero, the value a new builder starts with.
			this.locationID = 0; this.equipmentTypeID = 0;
		}

		public override ITimespanElementBuilder Clone()
		{
			return new EquipmentDefinitionBuilder(this);
		}

		public override void CreateDataTable(DataTable dataTable, IQuery query)
		{

			// Only a null query is supported; the two Int32 columns follow the base columns and
			// carry the names EquipmentDefinition.FillDataRow checks for.
			if (query == null)
			{
				base.CreateDataTable(dataTable, query);

				DataColumn locationIDColumn = new DataColumn("LocationID", typeof(Int32));
				DataColumn equipmentTypeIDColumn = new DataColumn("EquipmentTypeID", typeof(Int32));
				dataTable.Columns.Add(locationIDColumn);
				dataTable.Columns.Add(equipmentTypeIDColumn);
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, "CreateDataTable",
					new NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
			}
		}
		#endregion

		#region IEquipmentDefinitionBuilder Members
		public IEquipmentDefinition CreateEquipmentDefinition() { return (IEquipmentDefinition)this.Create(); }
		#endregion

		public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
		{
			return new EquipmentDefinition(timespan, (IEquipmentDefinitionBuilder)builder);
		}

		#region Resolve MemberMethods
		/// <summary>
		/// A non-empty name makes the builder unresolved whatever the base reports; otherwise the
		/// base decides.
		/// </summary>
		protected override bool IsBuilderUnresolved
		{
			get {
				if (!string.IsNullOrEmpty(this.equipmentTypeName) ||
				    !string.IsNullOrEmpty(this.locationName))
					return true;
				return base.IsBuilderUnresolved;
			}
		}

		public override void ClearUnresolvedData()
		{
			base.ClearUnresolvedData();
			this.equipmentTypeName = null;
			this.locationName = null;
		}

		protected override void ResolveBuilderData(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
		{
			base.ResolveBuilderData(resolveStatus, resolveContext);

			IIdentifier id;

			// equipment type
			if (!string.IsNullOrEmpty(this.equipmentTypeName))
			{
				// The name is qualified with IEquipmentType so the context looks it up as an
				// equipment type name.
				id = new TypeQualifiedName(typeof(IEquipmentType), this.equipmentTypeName);
				int idForIdentifier = resolveContext.GetIDForIdentifier(id);
				// Only a positive ID counts as found; 0 or less leaves the name set and records
				// the reference, so the builder stays unresolved.
				if (idForIdentifier > 0)
				{
					this.equipmentTypeID = idForIdentifier;
					this.equipmentTypeName = null;
				}
				else
				{
					resolveStatus.AddUnresolvedReference(id);
				}
			}


			// locationName
			if (!string.IsNullOrEmpty(this.locationName))
			{
				// Same pattern for the location, qualified with ILocationDefinition.
				id = new TypeQualifiedName(typeof(ILocationDefinition), this.locationName);
				int idForIdentifier = resolveContext.GetIDForIdentifier(id);
				if (idForIdentifier > 0)
				{
					this.locationID = idForIdentifier;
					this.locationName = null;
				}
				else
				{
					resolveStatus.AddUnresolvedReference(id);
				}
			}
		}
		#endregion IUnresolvedResolvedPair Members

		#region EquipmentDefinition Specific Members

		public int EquipmentTypeID
		{
			get { return this.equipmentTypeID; }
			set
			{
				this.CheckInvalidID(value);
				this.equipmentTypeID = value;
			}
		}
		public string EquipmentTypeName
		{
			get { return this.equipmentTypeName; }
			set { this.equipmentTypeName= value; }
		}
		public int LocationID
		{
			get { return this.locationID; }
			set
			{
				this.CheckInvalidID(value);
				this.locationID = value;
			}
		}
		public string LocationName
		{
			get { return this.locationName; }
			set { this.locationName = value; }
		}
		#endregion

		#region IClassedItem Members
		public override bool IsCategorized { get { return true; } }
		/// <summary>
		/// Write-only: the category must be an IEquipmentType, whose ID goes through the checked
		/// EquipmentTypeID setter; anything else, null included, throws ApplicationException.
		/// </summary>
		public override ICategory ItemCategory
		{
			set
			{
				IEquipmentType equipmentType = value as IEquipmentType;
				if (equipmentType != null)
				{
					this.EquipmentTypeID = equipmentType.ID;
					return;
				}
				else
					throw LogHelper.Throwing(diagnosticLog, "ItemCategory",
						new ApplicationException("The ICategory reference must also implement the IEquipmentType interface."));
			}
		}
		#endregion
	}
} // end of namespace Belnelia.BELRELIO.Equipment
