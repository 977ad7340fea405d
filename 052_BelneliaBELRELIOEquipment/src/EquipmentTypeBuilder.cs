using System;
using System.Data;
using System.Reflection.Emit;
using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Equipment
{
	/// <summary>
	/// Builds equipment types without history: every version begins at a fixed time and, unless it
	/// has zero length, stays valid until DateTime.MaxValue.
	/// </summary>
	public class EquipmentTypeBuilder : ClassedItemBuilder, IEquipmentTypeBuilder
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(EquipmentTypeBuilder));

		#region Construction and Cloning

		public EquipmentTypeBuilder(IRepository repository):
			base(repository)
		{
		}

		public EquipmentTypeBuilder(EquipmentTypeBuilder source):
			base(source)
		{
		}

		public override Type CreatedType
		{
			get
			{
				return typeof(IEquipmentType);
			}
		}

		public override void Copy(IIdentity initialState)
		{
			base.Copy(initialState);
  
			IEquipmentType source = (IEquipmentType)initialState;
		}

		public override void ClearTimedData()
		{
			base.ClearTimedData();
		}

		/// <summary>Makes a copy of this builder instance.</summary>
		/// <returns>IBuilder</returns>
		public override ITimespanElementBuilder Clone()
		{
			return new EquipmentTypeBuilder(this);
		}

		#endregion

		#region Public Methods

		public override void CreateDataTable(DataTable dataTable, IQuery query)
		{
			if (query == null)
			{
				base.CreateDataTable(dataTable, query);
				return;
			}
			// Any non-null query is logged at Info and rejected, so callers must pass null.
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, nameof(CreateDataTable), new NotImplementedException("CreateDataSet does not support Querys yet. Pass a 'null' for the query argument."));
		}

		#endregion

		#region IEquipmentTypeBuilder Members

		public IEquipmentType CreateEquipmentType()
		{
			// The cast relies on Create producing the type given by CreatedType.
			return (IEquipmentType) Create();
		}

		#region Implementation of ITimespanElementBuilder
		public override ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder)
		{
			return new EquipmentType(timespan, (IEquipmentTypeBuilder)builder);
		}

		#endregion

		#region ReplaceVersion Builder Methods.

		/// <summary>
		/// beginTime is ignored, so every version gets the same fixed begin regardless of the
		/// requested time.
		/// </summary>
		public override DateTime AdjustTimeBegin(DateTime beginTime)
		{
			// Because we are not concerned with Historical values or assignments, we override the base class behavior
			// and return a fixed default.
			return new DateTime(1970,1,2);
		}

		public override DateTime AdjustTimeEnd(DateTime endTime)
		{
			// An end equal to the begin is kept, which gives a zero-length span. Any other end
			// becomes DateTime.MaxValue, so a version never expires.
			if(endTime == TimeBegin) return endTime;
			return DateTime.MaxValue;
		}

		#endregion

		#region Time validation methods

		/// <summary>
		/// Used by Bind and Create methods, returns the lifetime begin of the item, or the modify time when there is no item.
		/// </summary>
		/// <param name="item">The item being validated.</param>
		/// <param name="modifyTime">The time used when there is no item.</param>
		protected override DateTime ValidateItemTime(ITimespanElement item, DateTime modifyTime)
		{
			// An existing item keeps its own LifetimeBegin. modifyTime is used only when there is
			// no item.
			return item != null ? item.LifetimeBegin : modifyTime;
		}

		#endregion

		#endregion
	}
}
