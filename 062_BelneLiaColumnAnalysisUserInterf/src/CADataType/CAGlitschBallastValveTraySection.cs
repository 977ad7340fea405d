using Microsoft.Practices.Unity;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
	/// <summary>
	/// Represents the tray section data for Glitsch ballast valve trays.
	/// </summary>
	public class CAGlitschBallastValveTraySection : CATraySectionData
	{
		/// <summary>
		/// The layout is created with the section and never swapped, so its valve type is always
		/// available to GetCombinedInternalType.
		/// </summary>
		private GlitschBallastValveTrayLayout _TrayLayout = new GlitschBallastValveTrayLayout();

		/// <summary>
		/// Initializes a new instance of the <see cref="CAGlitschBallastValveTraySection"/> class.
		/// </summary>
		/// <param name="container">The container.</param>
		public CAGlitschBallastValveTraySection(IUnityContainer container)
			: base(container)
		{
		}
		
		/// <summary>
		/// Gets the 'attachment point' to the core domain.
		/// </summary>
		/// <returns>The tray type.</returns>
		public override InternalsTypeEnum GetInternalType()
		{
			return InternalsTypeEnum.Glitsch_Ballast;
		}

		/// <summary>
		/// Gets the type of the combined internal.
		/// </summary>
		public override CombinedTrayInternalType GetCombinedInternalType()
		{
			// Only a valve type of exactly 1 gives BALLAST_V1; any other value is treated as
			// BALLAST_V4, so adding a valve type needs a branch here.
			if (_TrayLayout.GlitschValveType.Value == 1)
			{
				return CombinedTrayInternalType.BALLAST_V1;
			}
			
			return CombinedTrayInternalType.BALLAST_V4;
		}
		
		/// <summary>
		/// Gets the tray layout data.
		/// </summary>
		/// <value>
		/// The tray layout data.
		/// </value>
		public GlitschBallastValveTrayLayout TrayLayout { get { return _TrayLayout; } }

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			CAGlitschBallastValveTraySection other = obj as CAGlitschBallastValveTraySection;
			// Sections of another tray type, or null, never equal a ballast section, even when
			// their base data matches.
			if (other == null)
			{
				return false;
			}

			bool isEqual = base.Equals(obj);
			// Both the base and the layout comparison always run, and the sections count as equal
			// only if both agree.
			isEqual &= TrayLayout.Equals(other.TrayLayout);
			return isEqual;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// The layout is not hashed, so the hash stays the same while the layout is edited and
			// equal sections still hash alike.
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the required data.
		/// </summary>
		public override string CheckRequiredData()
		{
			// Base tray property checks
			string baseError = base.CheckRequiredData();
			// Missing base inputs are reported first, and the layout is only checked once they are
			// complete.
			if (!string.IsNullOrEmpty(baseError))
			{
				return baseError;
			}

			// Tray layout checks
			string trayLayoutError = TrayLayout.CheckRequiredData();
			if (!string.IsNullOrEmpty(trayLayoutError))
			{
				return string.Format("{0}", trayLayoutError);
			}

			return string.Empty;
		}
	}
}
