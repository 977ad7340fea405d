using System;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Summary description for SimulationVersionAttribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, 
		Inherited=true, AllowMultiple=false)
	]

	public sealed class SimulationVersionAttribute : Attribute
	{
		private Version _version;

		public SimulationVersionAttribute()
		{
			_version = new Version(1,0,0,0);
		}

		/// <summary>
		/// Version(string) throws on malformed text; "2.1" parses with build and revision left
		/// undefined (-1).
		/// </summary>
		public SimulationVersionAttribute(string version)
		{
			_version = new Version(version);
		}


		/// <summary>
		/// Build and revision stay undefined (-1), so ToString yields just "major.minor".
		/// </summary>
		public SimulationVersionAttribute(int major, int minor)
		{
			_version = new Version(major, minor);
		}

		public SimulationVersionAttribute(int major, int minor, int build)
		{
			_version = new Version(major, minor, build);
		}

		public SimulationVersionAttribute(int major, int minor, int build, int revision)
		{
			_version = new Version(major, minor, build, revision);
		}

		public Version Version
		{
			get
			{
				return _version;
			}
		}

	}
}
