/*
 * Describes a version by its major, minor, release and branch numbers and its parent version ID.
 */
namespace Belnelia.Enterprise
{
	/// <summary>
	/// Approval and lifecycle states that each IVersionDefinition reports through its Approved and
	/// Status properties.
	/// </summary>
	public enum ApprovedStatus
	{
		NotApproved, Validated, Approved
	}

	public enum VersionStatus
	{
		Active, Pending, Published, Obsolete
	}

	public interface IVersionDefinition : IIdentity
	{
		// The first version number of this version 
		int MajorVersion{ get; }
		int MinorVersion{ get; }
		int ReleaseVersion{ get; }
		int BranchVersion{ get; }
		int ParentVersionID{ get; }
		ApprovedStatus Approved{ get; }
		VersionStatus Status{ get; }
		int VersionIdentification{ get; }
	}
}
