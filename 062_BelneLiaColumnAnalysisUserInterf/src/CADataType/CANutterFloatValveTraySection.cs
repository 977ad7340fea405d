using Microsoft.Practices.Unity;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
	/// <summary>
	/// Represents the tray section data for Nutter float valve trays.
	/// </summary>
	public class CANutterFloatValveTraySection : CATraySectionData
	{
		/// <summary>
		/// The layout exists from construction and TrayLayout only exposes it, so the valve type
		/// read in GetCombinedInternalType comes from this same object.
		/// </summary>
		private NutterFloatValveTrayLayout _TrayLayout = new NutterFloatValveTrayLayout();

		/// <summary>
		/// Initializes a new instance of the <see cref="CANutterFloatValveTraySection"/> class.
		/// </summary>
		/// <param name="container">The container.</param>
		public CANutterFloatValveTraySection(IUnityContainer container)
			: base(container)
		{
		}
		
		/// <summary>
		/// Gets the 'attachment point' to the core domain.
		/// </summary>
		/// <returns>The tray type.</returns>
		public override InternalsTypeEnum GetInternalType()
		{
			return InternalsTypeEnum.Nutter_Float_Valve;
		}

		/// <summary>
		/// Gets the type of the combined internal.
		/// </summary>
		public override CombinedTrayInternalType GetCombinedInternalType()
		{
			// Only a valve type of exactly 11 maps to NUTTER_BDH; every other value falls through
			// to NUTTER_BDP, so a new valve type needs its own branch here.
			if (_TrayLayout.NutterValveType.Value == 11)
			{
				return CombinedTrayInternalType.NUTTER_BDH;
			}
			
			return CombinedTrayInternalType.NUTTER_BDP;
		}
		
		/// <summary>
		/// Gets the tray layout data.
		/// </summary>
		/// <value>
		/// The tray layout data.
		/// </value>
		public NutterFloatValveTrayLayout TrayLayout { get { return _TrayLayout; } }

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			CANutterFloatValveTraySection other = obj as CANutterFloatValveTraySection;
			// Only another Nutter float valve section can be equal; null or a sieve or ballast
			// section returns false.
			if (other == null)
			{
				return false;
			}

			bool isEqual = base.Equals(obj);
			// The layout result is AND-ed with the base result, so a mismatch in either part makes
			// the sections unequal, and both comparisons always run.
			isEqual &= this.TrayLayout.Equals(other.TrayLayout);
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
			// The hash comes only from base data, which keeps it consistent with Equals because
			// equal sections must also be equal at the base level.
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the required data.
		/// </summary>
		public override string CheckRequiredData()
		{
			// Base tray property checks
			string baseError = base.CheckRequiredData();
			// The first missing input wins: base tray errors are reported before any layout error,
			// and only one message is returned.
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

			// An empty result tells the caller that both base and layout inputs are complete.
			return string.Empty;
		}
	}
}
