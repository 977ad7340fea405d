/*
 * Holds one version as four numbers (major, minor, release, branch) plus an approval status and a
 * publication status, set once by a constructor and exposed read-only. The parent version ID is
 * always 0 and the Guid is always Guid.Empty. The ID stays 0 unless the constructor that takes it
 * is used. VersionIdentification is the only settable member and reads -1 until it is assigned.
 */
using System;

namespace Belnelia.Enterprise
{
	public class SimpleVersionDefinition: IVersionDefinition, IIdentity {

		private readonly int id;
		private readonly string name;
		
		private readonly int major;
		private readonly int minor;
		private readonly int release;
		private readonly int branch;
		private readonly int parentVersionID;
		
		private ApprovedStatus approvedStatus;
		private VersionStatus versionStatus;
		
		private readonly Guid guid = Guid.Empty;
		private int versionIdentification = -1;

		public SimpleVersionDefinition() {
			major = 0;
			minor = 0;
			release = 0;
			branch = 0;
			parentVersionID = 0;
			this.approvedStatus = ApprovedStatus.NotApproved;
			this.versionStatus = VersionStatus.Published;
		}
		
		public SimpleVersionDefinition(int major, int minor, int release, int branch, ApprovedStatus approvedStatus, VersionStatus versionStatus) {
			this.major = major;
			this.minor = minor;
			this.release = release;
			this.branch = branch;
			parentVersionID = 0;
			this.approvedStatus = approvedStatus;
			this.versionStatus = versionStatus;
		}
		
		/// <summary>
		/// Works like the six-argument constructor but also records the ID that the ID property
		/// returns; SimulatedComponentServices uses it to report its configured version ID.
		/// </summary>
		public SimpleVersionDefinition(int id, int major, int minor, int release, int branch, ApprovedStatus approvedStatus, VersionStatus versionStatus) {
			this.id = id;
			this.major = major;
			this.minor = minor;
			this.release = release;
			this.branch = branch;
			parentVersionID = 0;
			this.approvedStatus = approvedStatus;
			this.versionStatus = versionStatus;
		}

		public int ID {
			get { return id; }
		}
		
		public Guid Guid {
			get { return guid; }
		}

		public string Name {
			get { return name; }
		}

		public int MinorVersion {
			get { return minor; }
		}

		public int MajorVersion {
			get { return major; }
		}

		public int ReleaseVersion {
			get { return release; }
		}

		public int BranchVersion {
			get { return branch; }
		}

		public int ParentVersionID {
			get { return parentVersionID; }
		}

		public int VersionIdentification {
			get { return versionIdentification; }
			set { versionIdentification = value; }
		}

		public VersionStatus Status {
			get { return versionStatus; }
		}

		public ApprovedStatus Approved {
			get { return approvedStatus; }
		}

	}
}
