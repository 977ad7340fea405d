/*
 * Holds one historized version of an equipment item: an equipment type ID and a location ID on top
 * of the attributed data inherited from AttributedItem. Both IDs are copied from an
 * IEquipmentDefinitionBuilder at construction and have no setters. The same two values flow
 * through binary serialization, version comparison and DataRow filling. Location and EquipmentType
 * turn the stored IDs into objects through the inherited Find. The category is the equipment type
 * when its ID is positive, otherwise a reflected placeholder keyed on EquipmentTypeID 0.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Location;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Provides a way to hold the versions of 'equipment' objects.
	/// Equipment objects are placed within a process to perform a particular
	/// function. Examples would be a valve, pipe, reactor, tank, etc.
	/// </summary>
	[Serializable]
	public class EquipmentDefinition : AttributedItem, IEquipmentDefinition
	{
		/// <summary>
		/// A positive value refers to an IEquipmentType; ItemCategory treats zero or less as no
		/// type assigned.
		/// </summary>
		private int equipmentTypeID;
		private int locationID;

		public EquipmentDefinition(Timespan timespan, IEquipmentDefinitionBuilder builder)
			: base(timespan, builder)
		{
			this.equipmentTypeID = builder.EquipmentTypeID;
			this.locationID = builder.LocationID;
		}

		/// <summary>
		/// Deserialization constructor; the key names must match those written by GetObjectData or
		/// the values cannot be read back.
		/// </summary>
		protected EquipmentDefinition(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.equipmentTypeID = (int)info.GetValue("equipmentTypeID", typeof(int));
			this.locationID = (int)info.GetValue("locationID", typeof(int));
		}

		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Base data goes first so the inherited fields share one SerializationInfo with these
			// two keys.
			base.GetObjectData(info, context);
			info.AddValue("equipmentTypeID", this.equipmentTypeID);
			info.AddValue("locationID", this.locationID);
		}

		#region Comparison Implementation
		/// <summary>
		/// When the compared item is not an IEquipmentDefinition, comparedValue stays null, Equals
		/// on an int returns false, and both fields are reported as differences; with
		/// reportOnlyDifferences false they are reported even when equal.
		/// </summary>
		protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences)
		{
			base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);
			object comparedValue = null;
			IEquipmentDefinition typedComparedItem = null;
			{
				if (crBuilder.ComparedItem.Item is IEquipmentDefinition)
					typedComparedItem = (IEquipmentDefinition)crBuilder.ComparedItem.Item;
			}

			if (typedComparedItem != null)
				comparedValue = typedComparedItem.EquipmentTypeID;
			if (!this.equipmentTypeID.Equals(comparedValue) || !reportOnlyDifferences)
				this.AddIdentifierDifference(
					crBuilder, null,
					baseItemIsNew, typeof(IEquipmentType),
					"EquipmentType", "{0}",
					this.equipmentTypeID, comparedValue);

			if (typedComparedItem != null)
				comparedValue = typedComparedItem.LocationID;
			// comparedValue is only overwritten for a typed compared item; otherwise it is still
			// null from the type check above.
			if (!this.locationID.Equals(comparedValue) || !reportOnlyDifferences)
				this.AddIdentifierDifference(
					crBuilder, null,
					baseItemIsNew, typeof(ILocationDefinition),
					"Location", "{0}",
					this.locationID, comparedValue);
		}
		#endregion

		#region IEquipmentDefinition Implementation
		public int EquipmentTypeID { get { return this.equipmentTypeID; } }
		public int LocationID { get { return this.locationID; } }

		/// <summary>
		/// The as cast yields null rather than throwing if Find returns something that is not an
		/// ILocationDefinition.
		/// </summary>
		public ILocationDefinition Location { get { return this.Find(typeof(ILocationDefinition), this.locationID) as ILocationDefinition; } }
		public IEquipmentType EquipmentType { get { return this.Find(typeof(IEquipmentType), this.equipmentTypeID) as IEquipmentType; } }
		#endregion

		#region IRepositoryItem Member
		/// <summary>
		/// Each ID is written only when its column exists, so tables built without these columns
		/// are filled without error.
		/// </summary>
		public override void FillDataRow(DataRow dataRow)
		{
			base.FillDataRow(dataRow);
			if ( dataRow.Table.Columns.Contains("EquipmentTypeID") )
				dataRow["EquipmentTypeID"] = this.EquipmentTypeID;
			if ( dataRow.Table.Columns.Contains("LocationID") )
				dataRow["LocationID"] = this.LocationID;

		}
		#endregion
		#region IClassedItem Member
		public override bool IsCategorized { get { return true; } }
		public override ICategory ItemCategory
		{
			get
			{
				// For a type ID of 0 no lookup is made and a ReflectedPropertyCategory on
				// EquipmentTypeID with value 0 is returned.
				if ( this.equipmentTypeID > 0 )
					return this.EquipmentType;
				else
					return new ReflectedPropertyCategory(typeof(IEquipmentDefinition), "EquipmentTypeID", 0);
			}
		}
		#endregion
	}
} // end of namespace Belnelia.BELRELIO.Equipment
