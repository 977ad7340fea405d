/*
 * Unit services keyed by an untyped units kind: SI and default display units, the list of
 * available units, conversion between units or from SI, and the name of a units row.
 */
namespace BelneLia.LanroVex.MMControls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Adb = BelneLia.Adb.Interfaces;

	public interface IAdbUnitsProvider {
		string GetSIUnits(object unitsKind);
		string GetDefaultDisplayUnits(object unitsKind);
		IEnumerable<string> GetUnitsList(object unitsKind);        
		double? Convert(object unitsKind, double valueFrom, string unitsFrom, string unitsTo);
		double? ConvertFromSI(object unitsKind, double sourceValue, string unitsTo);
		string GetUnitsRowName(int unitsrow);        
    }
}
