using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// Class defining the information for a Workspace Version
	/// </summary>
	public class WorkspaceVersionInformation : IWorkspaceVersionInformation
	{
		/// <summary>
		/// The VersionStrategy Enum
		/// </summary>
		private readonly VersionStrategyEnum versionStrategy;

		/// <summary>
		/// The version type name.
		/// </summary>
		private readonly string name;

		/// <summary>
		/// The connect type for the version
		/// </summary>
		private readonly WorkspaceConnectionType connectionType;

		/// <summary>
		/// The major version number.
		/// </summary>
		private readonly int majorVersion = -1;

		/// <summary>
		/// The minor version number.
		/// </summary>
		private readonly int minorVersion = -1;

		/// <summary>
		/// The release version number.
		/// </summary>
		private readonly int releaseVersion = -1;

		/// <summary>
		/// Initializes a new instance of the WorkspaceVersionInformation class.
		/// </summary>
		/// <param name="name">The name of the version.</param>
		/// <param name="connectionType">The connection type for the version.</param>
		/// <param name="majorVersion">The major version number.</param>
		/// <param name="minorVersion">The minor version number.</param>
		/// <param name="releaseVersion">The release version number.</param>
		public WorkspaceVersionInformation(string name, WorkspaceConnectionType connectionType, int majorVersion, int minorVersion, int releaseVersion)
		{
			// Specific is always paired with explicit numbers. They are stored as given, with no
			// range check, so negative values pass through unchanged.
			this.versionStrategy = VersionStrategyEnum.Specific;
			this.name = name;
			this.connectionType = connectionType;
			this.majorVersion = majorVersion;
			this.minorVersion = minorVersion;
			this.releaseVersion = releaseVersion;
		}

        /// <summary>
        /// Initializes a new instance of the WorkspaceVersionInformation class.
        /// </summary>
        /// <param name="name">The name of the version.</param>
		/// <param name="connectionType">The connection type for the version.</param>
		/// <param name="versionStrategy">The VersionStrategy</param>
		public WorkspaceVersionInformation(string name, WorkspaceConnectionType connectionType, VersionStrategyEnum versionStrategy)
        {
			// Only Undefined, Working and Published are accepted here. Specific is rejected
			// because it needs explicit numbers from the other constructor. Any other value,
			// including a cast integer outside the enum, throws before any field is set.
			switch(versionStrategy)
			{
				case VersionStrategyEnum.Undefined:
				case VersionStrategyEnum.Working:	
				case VersionStrategyEnum.Published:
					// The version numbers are not assigned here, so they keep their -1 initial
					// values.
					this.versionStrategy = versionStrategy;
					this.name = name;
					this.connectionType = connectionType;
					break;
				default:
					throw new System.ArgumentException(string.Format("Unsupported Version Stragety: '{0}'. The supported Version Strategies are 'Published', 'Working' and 'Undefined'.", versionStrategy), "versionStrategy");
			}

        }		

		/// <summary>
		/// Gets the workspace connection type.
		/// </summary>
		/// <value>WorkspaceConnectionType object containing the workspace connect information for this version.</value>
		public WorkspaceConnectionType ConnectionType
		{
			get { return this.connectionType; }
		}

		/// <summary>
		/// Gets the major version.
		/// </summary>
		/// <value>major version of the version.</value>
		public int MajorVersion
		{
			// This is -1 when the instance was built from a version strategy.
			get { return this.majorVersion; }
		}

		/// <summary>
		/// Gets the minor version.
		/// </summary>
		/// <value>minor version of the version.</value>
		public int MinorVersion
		{
			get { return this.minorVersion; }
		}

		/// <summary>
		/// Gets the release version.
		/// </summary>
		/// <value>release version of the version.</value>
		public int ReleaseVersion
		{
			get { return this.releaseVersion; }
		}

		/// <summary>
		/// Gets the name of the version.
		/// </summary>
		/// <value>name of the version.</value>
		public string Name
		{
			get { return this.name; }
		}

		/// <summary>
		/// Gets the name of the version.
		/// </summary>
		/// <value>name of the version.</value>
		public string VersionName
		{
			// Built only from major and minor, so release never appears. For example, major 3 and
			// minor 2 give "Version_3_2". When built from a strategy, this yields "Version_-1_-1".
			get { return $"Version_{this.majorVersion}_{this.minorVersion}"; }
		}

		/// <summary>
		/// Gets the versionStrategy.
		/// </summary>
		public VersionStrategyEnum VersionStrategy
		{
			get { return this.versionStrategy; }
		}
	}
}
