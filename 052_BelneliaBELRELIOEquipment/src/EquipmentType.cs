/*
 * EquipmentType is a timespan-scoped category that groups equipment definitions. It links to them
 * through the EquipmentTypeID property and counts a definition or definition builder as a member
 * when that value equals its own ID. Serialization, data-row filling and validation are passed
 * unchanged to ClassedItemCategory.
 */
namespace Belnelia.BELRELIO.Equipment
{
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.Class;
	using System;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Data;
	using log4net;
	using log4net.Core;
	
	#pragma warning disable 1591 // disable xml documentation warnings
	
	[Serializable()]
	public class EquipmentType : ClassedItemCategory, IEquipmentType
	{
		#region Constructors
		
		#region General
		
		#region Timespan
		
		/// <summary>
		/// EquipmentType Wrapper C'Tor
		/// </summary>
		/// <param name="timespan"></param>
		/// <param name="builder"></param>
		internal EquipmentType(Timespan timespan, IEquipmentTypeBuilder builder)
			: base(timespan, builder)
		{		
		}
		
		#endregion Timespan
		
		#endregion General
		
		#region Serialization
		
		/// <summary>
		/// EquipmentType deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected EquipmentType(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{
		}
		
		/// <summary>
		/// GetObjectData
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)] 
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// No state of its own is written, so the protected deserialization constructor needs
			// only the base call; any field added here must be written here and read back there.
			base.GetObjectData(info, context);
		}
		
		#endregion Serialization
		
		#endregion Constructors
		
		#region Data
		
		/// <summary>
		/// FillDataRow
		/// </summary>
		/// <param name="dataRow"></param>
		public override void FillDataRow(DataRow dataRow)
		{
			base.FillDataRow(dataRow);
		}
		
		#endregion Data
		
		#region Validation
		
		/// <summary>
		/// Validation
		/// </summary>
		/// <param name="queryProcessor"></param>
		/// <param name="identifierFactory"></param>
		/// <param name="listener"></param>
		/// <returns></returns>
		public override bool ValidateElement(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
		{
			return base.ValidateElement(queryProcessor, identifierFactory, listener);
		}
		
		#endregion
		
		#region String mapping
		
		public override Type CategorizedType
		{
			get
			{
				// Members of this category are IEquipmentDefinition items.
				return typeof (IEquipmentDefinition);
			}
		}
		
		protected override Type CategorizedCollectionType
		{
			get
			{
				// The collection type used for this category's members.
				return typeof (IEquipmentDefinitionCollection);
			}
		}
		
		public override string PropertyName
		{
			get
			{
				// Names the definition property that holds the type's ID; it must stay in step
				// with the EquipmentTypeID compared in both IsMatch overloads.
				return "EquipmentTypeID";
			}
		}
		
		#endregion String mapping
		
		#region Queries
		
		/// <summary>
		/// IsMatch
		/// </summary>
		/// <param name="builder"></param>
		/// <returns></returns>
		public override bool IsMatch(IIdentityBuilder builder)
		{
			if (builder == null)
			{
				// A null builder is logged at Info on the class logger and thrown as
				// ArgumentNullException.
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsMatch", new ArgumentNullException("builder"));
			}
			
			// The type test runs first, so the cast cannot fail and any other builder kind gives
			// false; for example, a definition builder with EquipmentTypeID 7 matches only a type
			// whose ID is 7.
			return builder is IEquipmentDefinitionBuilder && ((IEquipmentDefinitionBuilder) builder).EquipmentTypeID == this.ID;
		}
		
		/// <summary>
		/// IsMatch
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public override bool IsMatch(IIdentity item)
		{
			if (item == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "IsMatch", new ArgumentNullException("item"));
			}
			
			// Built items follow the same rule as builders.
			return item is IEquipmentDefinition && ((IEquipmentDefinition) item).EquipmentTypeID == this.ID;
		}
		
		#endregion Queries
		
		#region Logging
		
		/// <summary>
		/// One static logger is shared by all instances and used by the IsMatch null guards.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(EquipmentType));
		#endregion Logging
		
	}
}
