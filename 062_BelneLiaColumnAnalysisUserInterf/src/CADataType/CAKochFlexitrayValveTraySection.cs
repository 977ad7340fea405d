using Microsoft.Practices.Unity;
using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
	/// <summary>
	/// Represents the tray section data for Koch Flexitray valve trays.
	/// </summary>
	public class CAKochFlexitrayValveTraySection : CATraySectionData
	{
		/// <summary>
		/// The layout is created with the section and never replaced, so TrayLayout is never null
		/// and callers can edit it in place.
		/// </summary>
		private KochFlexitrayValveTrayLayout _TrayLayout = new KochFlexitrayValveTrayLayout();

		/// <summary>
		/// Initializes a new instance of the <see cref="CAKochFlexitrayValveTraySection"/> class.
		/// </summary>
		/// <param name="container">The container.</param>
		public CAKochFlexitrayValveTraySection(IUnityContainer container)
			: base(container)
		{
		}

		/// <summary>
		/// Gets the 'attachment point' to the core domain.
		/// </summary>
		/// <returns>The tray type.</returns>
		public override InternalsTypeEnum GetInternalType()
		{
			return InternalsTypeEnum.Koch_Flexitray;
		}

		/// <summary>
		/// Gets the type of the combined internal.
		/// </summary>
		public override CombinedTrayInternalType GetCombinedInternalType()
		{
			// The Koch valve type code picks the combined type; K8 has no combined type of its own.
			switch ((KochFlexitrayValveTypeEnum)_TrayLayout.KochValveType.Value)
			{
				case KochFlexitrayValveTypeEnum.A14: return CombinedTrayInternalType.FLEX_A14;
				case KochFlexitrayValveTypeEnum.A16: return CombinedTrayInternalType.FLEX_A16;
				case KochFlexitrayValveTypeEnum.A18: return CombinedTrayInternalType.FLEX_A18;
				case KochFlexitrayValveTypeEnum.T14: return CombinedTrayInternalType.FLEX_T14;
				case KochFlexitrayValveTypeEnum.T16: return CombinedTrayInternalType.FLEX_T16;
				case KochFlexitrayValveTypeEnum.T18: return CombinedTrayInternalType.FLEX_T18;
				case KochFlexitrayValveTypeEnum.S: return CombinedTrayInternalType.FLEX_S;
				case KochFlexitrayValveTypeEnum.TO: return CombinedTrayInternalType.FLEX_TO;
				default: return CombinedTrayInternalType.FLEX_AO;
			}
		}
		
		/// <summary>
		/// Gets the tray layout data.
		/// </summary>
		/// <value>
		/// The tray layout data.
		/// </value>
		public KochFlexitrayValveTrayLayout TrayLayout { get { return _TrayLayout; } }

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			CAKochFlexitrayValveTraySection other = obj as CAKochFlexitrayValveTraySection;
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
