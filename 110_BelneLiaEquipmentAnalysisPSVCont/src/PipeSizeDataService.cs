/*
 * Loads pipe dimensions from an XML resource once and answers lookups by nominal size and
 * schedule. The static constructor deserializes a DataSet and appends the rows of its first table,
 * then its second, to one shared list. Lookups match on exact string equality, so a double nominal
 * size must format with the invariant culture exactly as the table text does. Parsed inch values
 * go through UnitConversion before being returned, and schedule lists are ordered by
 * SizeData.Schedules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Infragistics.Windows.Editors;

namespace BelneLia.EquipmentAnalysis.PSVControlResources
{
	public static class PipeSizeDataService
	{
		/// <summary>
		/// Carbon rows come before stainless rows, so FirstOrDefault returns the carbon match when
		/// both tables hold the same size and schedule.
		/// </summary>
		static List<PipeSizeInfo> AllPipeSizes;
		static PipeSizeDataService()
		{
			AllPipeSizes = new List<PipeSizeInfo>();

			using (var orders = new StringReader(Properties.Resources.PipeSize))
			{
				var serializer = new XmlSerializer(typeof(DataSet));
				var result = (DataSet)serializer.Deserialize(orders);
				// Columns are read by position (0 nominal, 1 schedule, 2 internal diameter, 3 wall
				// thickness), and fewer than two tables makes Tables[1] throw, failing type
				// initialization.
				DataTable carbonTable = result.Tables[0];
				DataTable stainlessTable = result.Tables[1];
				foreach (DataRow row in carbonTable.Rows)
				{
					var pipeSizeInfo = new PipeSizeInfo();
					// Only the text before the first space is kept as the nominal size, so a cell
					// reading "2 in" is stored as "2".
					string[] firstColumnSplit = row[0].ToString().Split(' ');
					pipeSizeInfo.NominalDiameter = firstColumnSplit[0];
					pipeSizeInfo.Schedule = row[1].ToString();
					pipeSizeInfo.InternalDiameter = row[2].ToString();
					pipeSizeInfo.WallThickness = row[3].ToString();
					AllPipeSizes.Add(pipeSizeInfo);
				}

				foreach (DataRow row in stainlessTable.Rows)
				{
					var pipeSizeInfo = new PipeSizeInfo();
					string[] firstColumnSplit = row[0].ToString().Split(' ');
					pipeSizeInfo.NominalDiameter = firstColumnSplit[0];
					pipeSizeInfo.Schedule = row[1].ToString();
					pipeSizeInfo.InternalDiameter = row[2].ToString();
					pipeSizeInfo.WallThickness = row[3].ToString();
					AllPipeSizes.Add(pipeSizeInfo);
				}
			}
		}

		public static double GetInnerDiameter(string Schedule, string NominalDiameter)
		{
			var pipe = AllPipeSizes.FirstOrDefault(p => p.NominalDiameter == NominalDiameter && p.Schedule == Schedule);
			if (pipe == null)
			{
				return double.NaN;
			}
			double ID = double.NaN;
			// Parsing uses the invariant culture and allows thousands separators; a missing row or
			// unparseable text gives NaN.
			if (double.TryParse(pipe.InternalDiameter, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out ID))
			{
				return UnitConversion.ConvertToDefaultDisplayValue("mm", "in", ID, "SmallLength");
			}
			return double.NaN;
		}

		public static void GetDiameterAndThickness(string Schedule, double NominalDiameter, out double ID, out double WallThickness)
		{
			ID = double.NaN;
			WallThickness = double.NaN;
			// 1.5 becomes "1.5" and 2 becomes "2", so a table value such as "2.0" would never
			// match.
			var pipe = AllPipeSizes.FirstOrDefault(p => p.NominalDiameter == NominalDiameter.ToString(System.Globalization.CultureInfo.InvariantCulture) && p.Schedule == Schedule);
			if (pipe == null)
			{
				return;
			}
			double myID;
			if (double.TryParse(pipe.InternalDiameter, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out myID))
			{
				// Each output is parsed independently, so one can be a number while the other
				// stays NaN.
				ID = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_mm, UnitStrings.SmallLength_in, myID, "SmallLength");
			}
			double myWallThickness;
			if (double.TryParse(pipe.WallThickness, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out myWallThickness))
			{
				WallThickness = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_mm, UnitStrings.SmallLength_in, myWallThickness, "SmallLength");
			}
		}

		public static List<string> GetPipeScheduleList(double nd)
		{
			// Every non-empty result starts with these two entries, and a NaN size returns only
			// them.
			var result = new List<string> { FormResource.str_Empty, FormResource.LineSizingSchedule_Actual };
			if (double.IsNaN(nd))
			{
				return result;
			}
			var schedules = AllPipeSizes.Select(pipeSize => new { pipeSize, ndString = nd.ToString(System.Globalization.CultureInfo.InvariantCulture) })
				.Where(e => e.pipeSize.NominalDiameter == e.ndString)
				.Select(e => e.pipeSize.Schedule)
				.ToArray();
			// Each found schedule is paired with its position in SizeData.Schedules; a schedule
			// absent from that list gets -1 and is dropped here.
			var scheduleOrder = schedules.Select(key => new { key, index = SizeData.Schedules.IndexOf(key) })
				.Where(e => e.index >= 0)
				.Select(e => e.index)
				.ToArray();

			// A dropped schedule makes the counts differ, and then an empty list is returned,
			// without even the two leading entries.
			if (scheduleOrder.Length != schedules.Length)
			{
				return new List<string>();
			}
			// Sorts schedules by their keys, e.g. ["80","40","STD"] with keys [5,3,14] becomes
			// ["40","80","STD"]; a schedule listed in both tables appears twice.
			Array.Sort(scheduleOrder, schedules);
			result.AddRange(schedules);

			return result;
		}

		public static List<string> GetPipeSchedules()
		{
			var result = new List<string> { FormResource.str_Empty, FormResource.LineSizingSchedule_Actual };
			result.AddRange(SizeData.Schedules);

			return result;
		}
	}
}
