using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Holds the change-log filter values until Clear. IDs of 0, DateTime.MinValue times and
	/// -1 state/operation codes leave a filter unset; MaximumRecords 0 means no limit.
	/// </summary>
	public interface IChangeLogQueryFactory
	{
		int ComponentID { get; set; }
		int CollectionID { get; set; }
		int InstanceID { get; set; }
		int VersionID { get; set; }
		int MaximumRecords { get; set; }
		int UserIDLastChanged { get; set; }
		DateTime TimeLastChanged { get; set; }
		bool ChangesBeforeTimeLastChanged { get; set; }
		int OperationUpdatedBy { get; set; }
		DateTime OperationUpdatedTime { get; set; }
		bool UpdatedOperationsBeforeUpdatedTime { get; set; }
		int StateValue { get; set; }
		int OperationValue { get; set; }
		void Clear();
		IChangeLogQuery CreateQuery();
	}
}
