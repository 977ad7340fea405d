using Microsoft.Practices.Unity;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
	/// <summary>
	/// Represents the tray section data for custom trays.
	/// </summary>
	public class CACustomTraySectionData : CATraySectionData
	{
		/// <summary>
		/// The layout is created with the section and never replaced, so TrayLayout is never null
		/// and callers can edit it in place.
		/// </summary>
		private CustomTrayLayout _TrayLayout = new CustomTrayLayout();

		/// <summary>
		/// Initializes a new instance of the <see cref="CACustomTraySectionData"/> class.
		/// </summary>
		/// <param name="container">The container.</param>
		public CACustomTraySectionData(IUnityContainer container)
			: base(container)
		{
		}

		/// <summary>
		/// Gets the 'attachment point' to the core domain.
		/// </summary>
		/// <returns>The tray type.</returns>
		public override InternalsTypeEnum GetInternalType()
		{
			return InternalsTypeEnum.CustomTray;
		}

		/// <summary>
		/// Gets the type of the combined internal.
		/// </summary>
		public override CombinedTrayInternalType GetCombinedInternalType()
		{
			return CombinedTrayInternalType.CUSTOM;
		}
		
		/// <summary>
		/// Gets the tray layout data.
		/// </summary>
		/// <value>
		/// The tray layout data.
		/// </value>
		public CustomTrayLayout TrayLayout { get { return _TrayLayout; } }

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			CACustomTraySectionData other = obj as CACustomTraySectionData;
			// A null or any other section type, including another subclass of CATraySectionData,
			// is never equal to this section.
			if (other == null)
			{
				return false;
			}

			// The non-short-circuit & runs the layout comparison even when the base comparison
			// already failed; the result is true only if both match.
			return base.Equals(obj) & this.TrayLayout.Equals(other.TrayLayout);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// The layout is left out of the hash, so two sections that are equal here still share
			// a hash code even though layouts are compared in Equals.
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the required data.
		/// </summary>
		public override string CheckRequiredData()
		{
			// Base tray property checks
			string baseError = base.CheckRequiredData();
			// Base tray errors take priority, so only one message is returned and the layout is
			// checked only once the base data is complete.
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
			
			// An empty string means that no required input is missing.
			return string.Empty;
		}
	}
}
