/*
 * Null-checked wrappers around IAdbUnitsProvider for looking up and converting units by unit row.
 * The X-prefixed methods take any row and treat row 0 as having no units, answering with an empty
 * list or null instead of calling the provider. The Pressure and Temperature methods fix the row
 * to the values read from BasisStreamProperties. The to-SI conversions first fetch the row's SI
 * unit and return the input unchanged when it already matches unitsFrom, ignoring case; otherwise
 * they delegate to the provider's Convert.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	using BelneLia.LanroVex.MMControls;
	using System;
	using System.Collections.Generic;
	using System.Text;

	public static class AdbUnitsProviderExtensions
	{
		/// <summary>
		/// Read on each access, so the row comes from BasisStreamProperties at call time and is not
		/// cached.
		/// </summary>
		public static int PressureUnitRow
		{
			get
			{
				return BasisStreamProperties.Pressure.UnitRow;
			}
		}

		public static int TemperatureUnitRow
		{
			get
			{
				return BasisStreamProperties.Temperature.UnitRow;
			}
		}

		/// <summary>
		/// Uses the property's own UnitRow. Row 0 yields a new empty list; other rows return
		/// whatever GetUnitsList gives, without the null-to-empty step that GetPressureUnitsList
		/// applies.
		/// </summary>
		public static IEnumerable<string> XGetPropertyUnitsList(this IAdbUnitsProvider adbUnitsProvider, IStreamProperty sp)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			if (sp == null)
			{
				throw new ArgumentNullException("sp");
			}

			if (sp.UnitRow == 0)
			{
				return new List<string>();
			}

			return adbUnitsProvider.GetUnitsList(sp.UnitRow);
		}

		public static IEnumerable<string> XGetUnits(this IAdbUnitsProvider adbUnitsProvider, int unitRow)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			if (unitRow == 0)
			{
				return new List<string>();
			}

			return adbUnitsProvider.GetUnitsList(unitRow);
		}

		public static string XGetDisplayUnit(this IAdbUnitsProvider adbUnitsProvider, int unitRow)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			// Row 0 gives null, so callers must handle a missing display unit.
			if (unitRow == 0)
			{
				return null;
			}

			return adbUnitsProvider.GetDefaultDisplayUnits(unitRow);
		}

		public static string XGetSIUnit(this IAdbUnitsProvider adbUnitsProvider, int unitRow)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			if (unitRow == 0)
			{
				return null;
			}

			return adbUnitsProvider.GetSIUnits(unitRow);
		}

		public static double? XConvertFromSI(this IAdbUnitsProvider adbUnitsProvider, int unitRow, double sourceValue, string unitsTo)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			if (unitRow == 0)
			{
				return null;
			}

			return adbUnitsProvider.ConvertFromSI(unitRow, sourceValue, unitsTo);
		}

		public static double? XConvertToSI(this IAdbUnitsProvider adbUnitsProvider, int unitRow, double valueFrom, string unitsFrom)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			// XGetSIUnit returns null for row 0, so with row 0 the result is null. The exception
			// is a null unitsFrom: string.Equals(null, null) is true, so valueFrom comes back
			// unchanged.
			var siUnits = XGetSIUnit(adbUnitsProvider, unitRow);
			// Example: SI unit "Pa" and unitsFrom "pa" match under the invariant ignore-case
			// comparison, so 101325 is returned as is and Convert is not called.
			if (string.Equals(siUnits, unitsFrom, StringComparison.InvariantCultureIgnoreCase))
			{
				return valueFrom;
			}

			// An empty SI unit falls through to null rather than converting to an empty target.
			if (!string.IsNullOrEmpty(siUnits))
			{
				return adbUnitsProvider.Convert(unitRow, valueFrom, unitsFrom, siUnits);
			}

			return null;
		}

		public static double? XConvert(this IAdbUnitsProvider adbUnitsProvider, int unitRow, double valueFrom, string unitsFrom, string unitsTo)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			// Same-unit requests skip the provider entirely. Unlike the other X methods, a unit
			// row of 0 is not intercepted here and goes straight to Convert.
			if (string.Equals(unitsTo, unitsFrom, StringComparison.InvariantCultureIgnoreCase))
			{
				return valueFrom;
			}

			return adbUnitsProvider.Convert(unitRow, valueFrom, unitsFrom, unitsTo);
		}

		public static IEnumerable<string> GetPressureUnitsList(this IAdbUnitsProvider adbUnitsProvider)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			// ToListAnyway turns a null from the provider into an empty list and copies anything
			// else into a new list.
			return adbUnitsProvider.GetUnitsList(PressureUnitRow).ToListAnyway();
		}

		public static string GetPressureSIUnit(this IAdbUnitsProvider adbUnitsProvider)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			return adbUnitsProvider.GetSIUnits(PressureUnitRow);
		}

		public static string GetPressureDefaultDisplayUnit(this IAdbUnitsProvider adbUnitsProvider)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			return adbUnitsProvider.GetDefaultDisplayUnits(PressureUnitRow);
		}

		public static double? PressureConvertToSI(this IAdbUnitsProvider adbUnitsProvider, double valueFrom, string unitsFrom)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			// Same steps as XConvertToSI, but GetSIUnits is called directly, so there is no row-0
			// check.
			var siUnits = adbUnitsProvider.GetSIUnits(PressureUnitRow);
			if (string.Equals(siUnits, unitsFrom, StringComparison.InvariantCultureIgnoreCase))
			{
				return valueFrom;
			}

			if (!string.IsNullOrEmpty(siUnits))
			{
				return adbUnitsProvider.Convert(PressureUnitRow, valueFrom, unitsFrom, siUnits);
			}

			return null;
		}

		public static IEnumerable<string> GetTemperatureUnitsList(this IAdbUnitsProvider adbUnitsProvider)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			return adbUnitsProvider.GetUnitsList(TemperatureUnitRow).ToListAnyway();
		}

		public static string GetTemperatureSIUnit(this IAdbUnitsProvider adbUnitsProvider)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			return adbUnitsProvider.GetSIUnits(TemperatureUnitRow);
		}

		public static string GetTemperatureDefaultDisplayUnit(this IAdbUnitsProvider adbUnitsProvider)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}
			return adbUnitsProvider.GetDefaultDisplayUnits(TemperatureUnitRow);
		}

		public static double? TemperatureConvertToSI(this IAdbUnitsProvider adbUnitsProvider, double valueFrom, string unitsFrom)
		{
			if (adbUnitsProvider == null)
			{
				throw new ArgumentNullException("adbUnitsProvider");
			}

			// Mirrors PressureConvertToSI with the temperature row.
			var siUnits = adbUnitsProvider.GetSIUnits(TemperatureUnitRow);
			if (string.Equals(siUnits, unitsFrom, StringComparison.InvariantCultureIgnoreCase))
			{
				return valueFrom;
			}

			if (!string.IsNullOrEmpty(siUnits))
			{
				return adbUnitsProvider.Convert(TemperatureUnitRow, valueFrom, unitsFrom, siUnits);
			}

			return null;
		}
	}
}
