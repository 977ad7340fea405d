/*
 * Fixed choice lists for the pipe and rupture-disk inputs: the schedule names, nominal pipe sizes
 * and rupture-disk sizes, each in a set order. The schedule order also decides how
 * PipeSizeDataService sorts the schedules it finds. Size lists are exposed as ComboBoxDataItem
 * sequences that pair each number with its formatted text. The rupture-disk sizes are converted to
 * a display unit every time they are enumerated.
 */
using Infragistics.Windows.Editors;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
	public static class SizeData
	{
		/// <summary>
		/// The position of each name is its sort key in GetPipeScheduleList, so reordering this
		/// array reorders those results.
		/// </summary>
		private static string[] _schedules = new string[]
		        {
			        "10",
			        "20",
			        "30",
			        "40",
			        "60",
			        "80",
			        "100",
			        "120",
			        "140",
			        "160",
			        "5S",
			        "10S",
			        "40S",
			        "80S",
			        "STD",
			        "XS",
			        "XXS",
			        "User"
		        };
		/// <summary>
		/// Built once from the array; GetPipeSchedules returns all 18 names after its two leading
		/// entries.
		/// </summary>
		public static List<string> Schedules { get; } = _schedules.ToList();
		/// <summary>
		/// The leading NaN becomes the first combo item.
		/// </summary>
		private static double[] _nominalSizes = new double[]
		                       {
			                       double.NaN,
			                       0.125,
			                       0.25,
			                       0.375,
			                       0.5,
			                       0.75,
			                       1,
			                       1.5,
			                       2,
			                       2.5,
			                       3,
			                       3.5,
			                       4,
			                       5,
			                       6,
			                       8,
			                       10,
			                       12,
			                       14,
			                       16,
			                       18,
			                       20,
			                       22,
			                       24,
			                       26,
			                       28,
			                       30,
			                       32,
			                       34,
			                       36,
			                       42,
			                       46,
			                       48,
			                       54,
			                       60
		                       };
		/// <summary>
		/// This is a deferred query stored once, so each enumeration creates new ComboBoxDataItem
		/// objects.
		/// </summary>
		public static IEnumerable<ComboBoxDataItem> NominalSizes { get; } = _nominalSizes
				.Select(item => new ComboBoxDataItem(item, Format.FormatNumber(item)));

		private static double[] _ruptureDiskSizes = new double[]
		                       {
			                       double.NaN,
			                       0.5,
			                       0.75,
			                       1,
			                       1.5,
			                       2,
			                       2.5,
			                       3,
			                       4,
			                       6,
			                       8,
			                       10,
			                       12,
			                       14,
			                       16,
			                       18,
			                       20,
			                       22,
			                       24,
			                       26,
			                       28,
			                       30,
			                       32,
			                       34,
			                       36,
			                       38,
			                       40,
			                       42,
			                       44,
			                       48
		                       };

		/// <summary>
		/// Values are stored in inches and passed with the "SmallLength2" default unit, which is
		/// looked up anew on every enumeration, before each one is wrapped with its formatted text.
		/// </summary>
		public static IEnumerable<ComboBoxDataItem> RuptureDiskSizes
		{
			get
			{
				return _ruptureDiskSizes
					.Select(value => UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in,
							UnitConversion.GetDefaultUnit("SmallLength2"),
							value, "SmallLength2"))
					.Select(item => new ComboBoxDataItem(item, Format.FormatNumber(item)));
			}
		}
	}
}
