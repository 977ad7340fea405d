using System;
using System.Collections;
#pragma warning disable CA1051
#nullable enable

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Strongly Typed class for using version comparer to compare Server Type and client versions.
	/// </summary>
	internal sealed class VersionComparer : IComparer
	{
		/// <summary>
		/// Compare only ever returns these three values, never the size of the difference.
		/// </summary>
		private const int GT = 1;
		private const int LT = -1;
		private const int EQ = 0;

		#region Constructor
		/// <summary>
		/// Initializes the class instance.
		/// </summary>
		internal VersionComparer()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Compare method implementation
		/// </summary>
		/// <param name="versionX">Version oject from server type</param>
		/// <param name="versionY">Version oject from client type</param>
		/// <returns>Result of comparision: &gt;0, &lt;0, ==0</returns>
		public int Compare(object? versionX, object? versionY)
		{
			VersionStruct strVersionX = validateParameter(versionX);
			VersionStruct strVersionY = validateParameter(versionY);
			return compareMajor(strVersionX, strVersionY);
		}
		#endregion

		#region private Methods
		/// <summary>
		/// This method compares Major version
		/// </summary>
		/// <param name="versionStructX"></param>
		/// <param name="versionStructY"></param>
		/// <returns></returns>
		private int compareMajor(VersionStruct versionStructX, VersionStruct versionStructY)
		{
			// Parts are compared numerically from Major down to Build, so "1.10.0" sorts after
			// "1.9.0", unlike a string comparison.
			if (versionStructX.Major > versionStructY.Major)
				return GT;
			else if (versionStructX.Major < versionStructY.Major)
				return LT;
			else if (versionStructX.Major == versionStructY.Major)
				return compareMinor(versionStructX, versionStructY);
			else
				throw new ArgumentException();
		}
		/// <summary>
		/// This method compares Minor version
		/// </summary>
		/// <param name="versionStructX"></param>
		/// <param name="versionStructY"></param>
		/// <returns></returns>
		private int compareMinor(VersionStruct versionStructX, VersionStruct versionStructY)
		{
			if (versionStructX.Minor > versionStructY.Minor)
				return GT;
			else if (versionStructX.Minor < versionStructY.Minor)
				return LT;
			else if (versionStructX.Minor == versionStructY.Minor)
				return compareBuild(versionStructX, versionStructY);
			else
				throw new ArgumentException();
		}
		/// <summary>
		/// This method compares build version
		/// </summary>
		/// <param name="versionStructX"></param>
		/// <param name="versionStructY"></param>
		/// <returns></returns>
		private int compareBuild(VersionStruct versionStructX, VersionStruct versionStructY)
		{
			if (versionStructX.Build > versionStructY.Build)
				return GT;
			else if (versionStructX.Build < versionStructY.Build)
				return LT;
			else if (versionStructX.Build == versionStructY.Build)
				return EQ;
			else
				throw new ArgumentException();
		}
		/// <summary>
		/// validates version 
		/// </summary>
		/// <param name="versionObj"></param>
		/// <returns></returns>
		private VersionStruct validateParameter(object? versionObj)
		{
			string? strVersion = isString(versionObj);
#pragma warning disable CS8604
			// isString never returns null, so the nullable warning does not apply here.
			return new VersionStruct(strVersion);
#pragma warning restore CS8604
		}
		/// <summary>
		/// String type cast
		/// </summary>
		/// <param name="versionObj"></param>
		/// <returns></returns>
		private string? isString(object? versionObj)
		{
			// Anything that is not a string, including null, becomes an empty string, so it
			// compares equal to "0.0.0".
			return versionObj is string stringValue ? stringValue : String.Empty;
		}
		#endregion

		#region VersionStruct Class and all implementations
		/// <summary>
		/// struct to extract version and compare with other version
		/// </summary>
		internal struct VersionStruct
		{
			#region declarations
			private const string DELIMITERSTRING = ".";
			private int _major;
			private int _minor;
			private int _build;
			#endregion

			#region constructor
			/// <summary>
			/// Version struct constructor
			/// </summary>
			/// <param name="versionString"></param>
			internal VersionStruct(string versionString)
			{
				// All fields are assigned before any parsing because a struct constructor must set
				// every field before it returns.
				_major = 0;
				_minor = 0;
				_build = 0;
				string[]? versionNumber = null;
				// Do checking to avoid empty string pattern exception
				if (versionString.Length > 0)
				{
					versionNumber = versionString.Split(DELIMITERSTRING.ToCharArray());
					if (versionNumber.Length == 3)
					{
						// int.Parse throws on a non-numeric or out-of-range part, so "1.a.3" makes
						// Compare throw rather than fall back to zero.
						_major = int.Parse(versionNumber[0]);
						_minor = int.Parse(versionNumber[1]);
						_build = int.Parse(versionNumber[2]);
					}
				}
			}
			#endregion

			#region properties
			internal int Major
			{
				get { return _major; }
			}
			internal int Minor
			{
				get { return _minor; }
			}
			internal int Build
			{
				get { return _build; }
			}
			#endregion
		}
		#endregion
	}
}
