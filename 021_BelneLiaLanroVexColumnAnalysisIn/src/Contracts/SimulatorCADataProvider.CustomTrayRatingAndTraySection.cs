/*
 * Reads tray-section rating inputs for one option and section from the simulator case and copies
 * them into column-analysis tray section objects. Raw values come through StringVal, DoubleVal and
 * IntVal using the sMainPath and "Input." paths. User-entered flags are looked up separately by
 * FullColumnName and a hyphenated variable name. GetTraySection is the entry point: it picks the
 * tray type, builds the matching section object, runs that type's fill routine, then applies the
 * common section data. SetValveTrayLayout fills a caller-supplied valve layout in place and, after
 * an engine run, prefers output values for valve count and density.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
using System;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using System.Runtime;
using System.Resources;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.WpfControls.Engineering;


using BelneLia.LanroVex.MMControls;

public partial class SimulatorCADataProvider : ISimulatorCADataProvider
{

#region internal functions

/// <summary>
/// Fills the custom tray layout field by field. A numeric field is only written, and its flag only
/// checked, when the case returns a value. Fields not found keep whatever the new section object
/// already held.
/// </summary>
private void GetCustomTraySectionDataRating(String sMainPath, String sOptionId, String sSectionId, ref CACustomTraySectionData traySection)
{
	// Maps the open-type string to a code: the starting value is 0, "FLOATING" gives 1 and
	// "FIXED-VALVE" gives 2. Any other string, null included, leaves 0.
	String sTrayOpenType = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_OPEN_TYPE");
	traySection.TrayLayout.TrayOpenType.Value = 0;
	if (sTrayOpenType == "FLOATING")
	{
		// Floating
		traySection.TrayLayout.TrayOpenType.Value = 1;
	}
	if (sTrayOpenType == "FIXED-VALVE")
	{
		// Fixed-Valve
		traySection.TrayLayout.TrayOpenType.Value = 2;
	}

	// The flag is read with the hyphenated name ("CA-OPEN-TYPE") under FullColumnName, while the
	// value was read through sMainPath with the underscored "Input.CA_OPEN_TYPE" path.
	if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-OPEN-TYPE"))
	{
		traySection.TrayLayout.TrayOpenType.VariableStatus = VariableStatusEnum.UserEntered;
	}

	// CA_ACTV_RTIO
	Nullable<double> dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_ACTV_RTIO");
	// A null result means no value was found. In that case the layout field and its status are
	// left untouched.
	if (dTemp != null)
	{
		traySection.TrayLayout.ActiveAreaRatio.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-ACTV-RTIO"))
		{
			traySection.TrayLayout.ActiveAreaRatio.VariableStatus = VariableStatusEnum.UserEntered;
		}

	}

	// CA_HAS_DC
	sTrayOpenType = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_HAS_DC");
	// Only the exact string "NO" gives 0. Every other result, null included, marks the tray as
	// having a downcomer (1).
	if (sTrayOpenType == "NO")
	{
		traySection.TrayLayout.HasDC.Value = 0;
	}
	else
	{
		traySection.TrayLayout.HasDC.Value = 1;
	}
	if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-HAS-DC"))
	{
		traySection.TrayLayout.HasDC.VariableStatus = VariableStatusEnum.UserEntered;
	}



	// CA_WEIR_LNT
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_WEIR_LNT", "meter");
	if (dTemp != null)
	{
		// The "meter" argument requests the length in meters. The height, clear-liquid, valve
		// thickness and valve lift reads below do the same.
		traySection.TrayLayout.TotalWeirLength.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-WEIR-LNT"))
		{
			traySection.TrayLayout.TotalWeirLength.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_DCHT_TOT
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_DCHT_TOT", "meter");
	if (dTemp != null)
	{
		traySection.TrayLayout.TotalDCHeight.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-DCHT-TOT"))
		{
			traySection.TrayLayout.TotalDCHeight.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_DCA_RATIO
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_DCA_RATIO");
	if (dTemp != null)
	{
		// Ratio fields are read without a unit argument.
		traySection.TrayLayout.DCAreaRatio.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-DCA-RATIO"))
		{
			traySection.TrayLayout.DCAreaRatio.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_LEX_RATIO
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_LEX_RATIO");
	if (dTemp != null)
	{
		traySection.TrayLayout.LiqExitAreaRatio.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-LEX-RATIO"))
		{
				traySection.TrayLayout.LiqExitAreaRatio.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_CLEAR_LIQ
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_CLEAR_LIQ", "meter");
	if (dTemp != null)
	{
		traySection.TrayLayout.ClearLiqHeight.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-CLEAR-LIQ"))
		{
			traySection.TrayLayout.ClearLiqHeight.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_NVALV_CUS
	Nullable<int> iTemp = IntVal(sMainPath, sOptionId, sSectionId, "Input.CA_NVALV_CUS");
	// Only counts strictly between 1 and 100000 are accepted, e.g. 2 through 99999; 0 or 1 are
	// dropped. Unlike the other fields, an accepted count is marked UserEntered without consulting
	// the user-entered flag.
	if ((iTemp != null)&& iTemp > 1&& iTemp < 100000)
	{
		traySection.TrayLayout.CustomValveNumbers.Value = iTemp.Value;
		traySection.TrayLayout.CustomValveNumbers.VariableStatus = VariableStatusEnum.UserEntered;
	}

	// CA_VLV_TCK_C
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_VLV_TCK_C", "meter");
	if (dTemp != null)
	{
		traySection.TrayLayout.CustomValveThickness.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-VLV-TCK-C"))
		{
			traySection.TrayLayout.CustomValveThickness.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_VLV_MAT_C
	sTrayOpenType = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_VLV_MAT_C");
	// The material string is assigned as returned, with no null check, and the flag is checked
	// regardless of the value.
	traySection.TrayLayout.CustomValveMaterial.EnumString = sTrayOpenType;
	if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-VLV-MAT-C"))
	{
		traySection.TrayLayout.CustomValveMaterial.VariableStatus = VariableStatusEnum.UserEntered;
	}

	// CA_VLV_LFT_C
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_VLV_LFT_C", "meter");
	if (dTemp != null)
	{
		traySection.TrayLayout.CustomValveLift.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-VLV-LFT-C"))
		{
			traySection.TrayLayout.CustomValveLift.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_OPEN_RTIO
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_OPEN_RTIO");
	if (dTemp != null)
	{
		traySection.TrayLayout.OpenAreaRatio.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-OPEN-RTIO"))
		{
			traySection.TrayLayout.OpenAreaRatio.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_LIQ_HT_C1
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_LIQ_HT_C1");
	if (dTemp != null)
	{
		// The two liquid-height constants (C1, C2) are read without a unit.
		traySection.TrayLayout.ConstantBeforeLiqReynoldsNumber.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-LIQ-HT-C1"))
		{
			traySection.TrayLayout.ConstantBeforeLiqReynoldsNumber.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_LIQ_HT_C2
	dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_LIQ_HT_C2");
	if (dTemp != null)
	{
		traySection.TrayLayout.PowerOfLiqReynoldsNumber.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-LIQ-HT-C2"))
		{
			traySection.TrayLayout.PowerOfLiqReynoldsNumber.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

}

/// <summary>
/// Writes into the given valveTrayLayout rather than returning a new one, so the caller owns the
/// object and sees the changes.
/// </summary>
private void SetValveTrayLayout(String sMainPath, String sOptionId, String sSectionId, ValveTrayLayout valveTrayLayout)
{
	String sTemp = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_VALVE_MAT");
	// If assigning the string raises ArgumentException, the material keeps its previous value, its
	// status is not changed, and the method carries on with the next field.
	try
	{
		valveTrayLayout.ValveMaterial.EnumString = sTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-VALVE-MAT"))
		{
			valveTrayLayout.ValveMaterial.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}
	catch (ArgumentException)
	{
	}

	sTemp = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_VALVE_TCK");
	// Same guard for thickness: an ArgumentException skips this field only.
	try
	{
		valveTrayLayout.ValveThickness.EnumString = sTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-VALVE-TCK"))
		{
			valveTrayLayout.ValveThickness.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}
	catch (ArgumentException)
	{
	}


	// CA_VALVE_LFT
	sTemp = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_VALVE_LFT");
	// The flag here comes straight from HelperFuncs as a nullable bool. Only a definite true marks
	// the lift as user-entered; null or false leave its status alone.
	Nullable<bool> bIsUserEntered = HelperFuncs.SMRadCA_GetVarUserEntFlagMM(FullColumnName, sOptionId, sSectionId, "CA-VALVE-LFT");
	if (bIsUserEntered != null && bIsUserEntered == true)
	{
		valveTrayLayout.ValveLift.VariableStatus = VariableStatusEnum.UserEntered;
	}

	// Lift is picked by substring, and the first match in this order wins. For example, "0.375"
	// contains ".375" and gives ValveLift_375. A string matching none of the four patterns keeps
	// the ValveLift_313 default.
	ValveLiftEnum eValveLift = ValveLiftEnum.ValveLift_313;
	if (sTemp.IndexOf(".313") != -1)
	{
		eValveLift = ValveLiftEnum.ValveLift_313;
	}
	else if (sTemp.IndexOf(".375") != -1)
	{
		eValveLift = ValveLiftEnum.ValveLift_375;
	}
	else if (sTemp.IndexOf(".438") != -1)
	{
		eValveLift = ValveLiftEnum.ValveLift_438;
	}
	else if (sTemp.IndexOf("0.5") != -1)
	{
		eValveLift = ValveLiftEnum.ValveLift_50;
	}
	// The integer value of the enum is stored, not the enum itself.
	valveTrayLayout.ValveLift.Value = (int)eValveLift;

	// CA_NVALVES , first try output
	string sPath = sMainPath + ".Output.CA_NVALVES." + sOptionId + "." + sSectionId;
	// The output path is main path + ".Output.CA_NVALVES." + option + "." + section, read with no
	// unit.
	Nullable<int> iTemp = CxsConverter.ValueToInt32(_cxsCase.BatchGet(sPath, "value", null));
	// The output count is kept only after an engine run and only when it lies strictly between 0
	// and tpsr_imiss. A value of 0, a negative value or tpsr_imiss itself falls back to the input
	// value.
	if (!_bIsEngineRun || null == iTemp || iTemp <= 0 || iTemp >= tpsr_imiss)
	{
		iTemp = null;
	}
	if (iTemp == null)
	{
		iTemp = IntVal(sMainPath, sOptionId, sSectionId, "Input.CA_NVALVES");
	}
	if (iTemp != null)
	{
		valveTrayLayout.NumberOfValves.Value = (int)iTemp;
		// The user-entered flag is checked whichever source supplied the count.
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-NVALVES"))
		{
			valveTrayLayout.NumberOfValves.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}


	// CA_VALVE_DEN , first try output
	sPath = sMainPath + ".Output.CA_VALVE_DEN." + sOptionId + "." + sSectionId;
	// Density is requested in "1/sqm" from the output path, built the same way as for the valve
	// count.
	Nullable<double> dTemp = CxsConverter.ValueToDouble(_cxsCase.BatchGet(sPath, "value", "1/sqm"));
	// The output density is accepted only after an engine run and strictly between 0 and 1e10.
	// Otherwise the input value, also in "1/sqm", is used.
	if (!_bIsEngineRun || null == dTemp || dTemp <= 0 || dTemp >= 10000000000.0)
	{
		dTemp = null;
	}
	if (dTemp == null)
	{
		dTemp = DoubleVal(sMainPath, sOptionId, sSectionId, "Input.CA_VALVE_DEN", "1/sqm");
	}
	if (dTemp != null)
	{
		valveTrayLayout.NumberOfValvesToActiveArea.Value = (double)dTemp;
		if (IsUserEntered(FullColumnName, sOptionId, sSectionId, "CA-VALVE-DEN"))
		{
			valveTrayLayout.NumberOfValvesToActiveArea.VariableStatus = VariableStatusEnum.UserEntered;
		}
	}

	// CA_VALVE_OPT
	String sValveDensityNumberSpec = null;
	sValveDensityNumberSpec = StringVal(sMainPath, sOptionId, sSectionId, "Input.CA_VALVE_OPT");
	// The spec starts as Valve. "VALVEDENSI" switches it to ValveDensity and "VALVENUMB" to
	// ValveNumber; any other string keeps Valve.
	valveTrayLayout.ValveDensityNumberSpec = (int)ValveDensityNumberSpecEnum.Valve;
	if (sValveDensityNumberSpec == "VALVEDENSI")
	{
		valveTrayLayout.ValveDensityNumberSpec = (int)ValveDensityNumberSpecEnum.ValveDensity;
	}
	else if (sValveDensityNumberSpec == "VALVENUMB")
	{
		valveTrayLayout.ValveDensityNumberSpec = (int)ValveDensityNumberSpecEnum.ValveNumber;
	}
}

private void FillInSieveTray(String sMainPath, String sOptionId, String sSectionId)
{
	CASieveTraySectionData objCASieveTrayData = new CASieveTraySectionData(_Container);
	GetSieveTraySectionDataRating(sMainPath, sOptionId, sSectionId, ref objCASieveTrayData);
}

private void FillInBubbleTray(String sMainPath, String sOptionId, String sSectionId)
{
	CABubbleCapTraySection objCABubbleTrayData = new CABubbleCapTraySection(_Container);
	GetBubbleCapTraySectionRating(sMainPath, sOptionId, sSectionId, ref objCABubbleTrayData);
}


private void FillIInKochFlexValveTray(String sMainPath, String sOptionId, String sSectionId)
{
	CAKochFlexitrayValveTraySection objCAKochFlexValveTrayData = new CAKochFlexitrayValveTraySection(_Container);
	GetKochFlexitrayValveTraySectionDataFromRating(sMainPath, sOptionId, sSectionId, ref objCAKochFlexValveTrayData);
}

private void FillInNutterFloatValveTray(String sMainPath, String sOptionId, String sSectionId)
{
	CANutterFloatValveTraySection objCAValveTrayData = new CANutterFloatValveTraySection(_Container);
	GetNutterFloatValveTraySectionDatRating(sMainPath, sOptionId, sSectionId, ref objCAValveTrayData);
}

private void FillInGlitschBallastValveTray(String sMainPath, String sOptionId, String sSectionId)
{
	CAGlitschBallastValveTraySection objCAValveTrayData = new CAGlitschBallastValveTraySection(_Container);
	GetGlitschBallastValveTraySectionDataFromRating(sMainPath, sOptionId, sSectionId, ref objCAValveTrayData);
}

/// <summary>
/// Builds and returns the section for the tray type reported by TrayType. TrayType also sets
/// bIsDefaultType through its ref argument.
/// </summary>
private CATraySectionData GetTraySection(String sMainPath, String sOptionId, String sSectionId)
{
	CATraySectionData objCATrayData = null;
	Boolean bIsDefaultType = false;
	TrayTypeEnum eTrayType = TrayType(sMainPath, sOptionId, sSectionId, ref bIsDefaultType);
	switch (eTrayType)
	{
		case TrayTypeEnum.Type_Sieve:
			objCATrayData = new CASieveTraySectionData(_Container);
			// The typed local refers to the same new object as objCATrayData, so the fill routine
			// writes into the object that is returned.
			var objCASieveTrayData = objCATrayData as CASieveTraySectionData;
			GetSieveTraySectionDataRating(sMainPath, sOptionId, sSectionId, ref objCASieveTrayData);
			// Only the sieve case also applies SetDataForMDTraySection.
			SetDataForMDTraySection(sMainPath, sOptionId, sSectionId, objCATrayData);
			break;
		case TrayTypeEnum.Type_BubbleCap:
			objCATrayData = new CABubbleCapTraySection(_Container);
			var objCABubbleTrayData = objCATrayData as CABubbleCapTraySection;
			GetBubbleCapTraySectionRating(sMainPath, sOptionId, sSectionId, ref objCABubbleTrayData);
			break;
		case TrayTypeEnum.Type_Ballast:
			objCATrayData = new CAGlitschBallastValveTraySection(_Container);
			var objCAValveTrayData = objCATrayData as CAGlitschBallastValveTraySection;
			GetGlitschBallastValveTraySectionDataFromRating(sMainPath, sOptionId, sSectionId, ref objCAValveTrayData);
			break;
		case TrayTypeEnum.Type_Flexi:
			objCATrayData = new CAKochFlexitrayValveTraySection(_Container);
			var objCAValveTrayData2 = objCATrayData as CAKochFlexitrayValveTraySection;
			GetKochFlexitrayValveTraySectionDataFromRating(sMainPath, sOptionId, sSectionId, ref objCAValveTrayData2);
			break;
		case TrayTypeEnum.Type_NuttyF1:
			objCATrayData = new CANutterFloatValveTraySection(_Container);
			var objCAValveTrayData1 = objCATrayData as CANutterFloatValveTraySection;
			GetNutterFloatValveTraySectionDatRating(sMainPath, sOptionId, sSectionId, ref objCAValveTrayData1);
			break;
		case TrayTypeEnum.Type_CustomTray:
			objCATrayData = new CACustomTraySectionData(_Container);
			// IsCustomTray is set before the custom fields are filled.
			objCATrayData.IsCustomTray = true;
			var objCACustomTrayData = objCATrayData as CACustomTraySectionData;
			GetCustomTraySectionDataRating(sMainPath, sOptionId, sSectionId, ref objCACustomTrayData);
			break;

	}
	// Copies the default-type flag obtained from TrayType onto whichever section was built.
	objCATrayData.IsDefaultType = bIsDefaultType;

	// The common section data is applied after the type-specific fill, for every tray type.
	SetCommonDataForTraySection(sMainPath, sOptionId, sSectionId, objCATrayData);

	return objCATrayData;
}

#endregion

}
}
