/*
 * Declares the callback delegate signatures and the integer code enums shared across the wrapper.
 * Nothing here holds state or runs logic, and the System import supplies ValueType for the wait
 * callback.
 */
using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
	public delegate void AuxFileActionCBDelegate(int code, string arg1, string arg2);

	public delegate void CARegSectCBDelegate(string sFullblockPath, string sOption, string sSection);

	public delegate void CAUnRegSectCBDelegate(string sFullblockPath, string sOption, string sSection);

	public enum DataUpdateOption
	{
		None,
		ClearCache,
		ResetPointsAndClearCache,
		AddressValidity
	}

	public delegate int ErrorCBDelegate(string msg, string lKey);

	public delegate void HHhelpDisplayCBDelegate(string sHelpFile, int iHelpCode);

	/// <summary>
	/// Members without an explicit value continue from the one before, so RCODE_MOVETO is 2,
	/// RCODE_STOP is 10 and RCODE_BATCHJOBSTAT is 16. Inserting a member mid-run shifts every later
	/// value.
	/// </summary>
	public enum HappRunCodes
	{
		RCODE_RUN = 1,
		RCODE_MOVETO,
		RCODE_LOADRESULTS,
		RCODE_STEP = 5,
		RCODE_STOPPOINT = 8,
		RCODE_CANNEDANALYSIS,
		RCODE_STOP,
		RCODE_REINIT,
		RCODE_SETHOST,
		RCODE_BATCHSUBMIT = 15,
		RCODE_BATCHJOBSTAT,
		RCODE_BATCHREADBACK,
		RCODE_INPUTSUMMARY,
		RCODE_CHECKHISTORY,
		RCODE_RUNSETTINGS,
		RCODE_WRITESYSTEMERROR,
		RCODE_DISPLAYREPORT,
		RCODE_PDBACT,
		RCODE_PDBGET,
		RCODE_PDBPUT,
		RCODE_ENGINEGENBACKUP,
		RCODE_GETAPPDF,
		RCODE_PROCESSINPUT,
		RCODE_INSTGRATBLOCK,
		RCODE_RESUME_DELAYED,
		RCODE_EOCMD,
		RCODE_EOCMD_THREADED,
		RCODE_EOSYNC,
		RCODE_EOCMD_WSYNC,
		RCODE_DMO_REPORT,
		RCODE_LSSQP_REPORT,
		RCODE_DMO_ACTBND_REPORT,
		RCODE_RESUME,
		RCODE_EOREINIT,
		RCODE_ENGINEINPFROMPRO2,
		RCODE_GETXMLSUMMARYFILE,
		RCODE_GETHISTORYFILE
	}

	public enum HorizontalAlignmentOption
	{
		None,
		Left,
		Center,
		Right
	}

	/// <summary>
	/// Groups keep separate value ranges. Run types are single bits from 65536 to 4194304, and
	/// engine codes count 1 to 9. Result and flowsheet states are single bits from 16 to 8192.
	/// NEXT_RESULT_NOTRUN (50331648) equals the two EO sync bits added together.
	/// </summary>
	public enum RunStatusCodes
	{
		NEXT_FLOWSHEET_RUNTYPE = 65536,
		NEXT_COST_RUNTYPE = 131072,
		NEXT_DRS_RUNTYPE = 262144,
		NEXT_TGS_RUNTYPE = 524288,
		NEXT_ADA_RUNTYPE = 1048576,
		NEXT_PCES_RUNTYPE = 2097152,
		NEXT_PROP_RUNTYPE = 4194304,

		NEXT_ENGINE_FATALERROR = 1,
		NEXT_ENGINE_SPSYSTEMERROR,
		NEXT_ENGINE_ITERROR,
		NEXT_ENGINE_ITSYSTEMERROR,
		NEXT_ENGINE_MISSINGPROPERTYPARAMS,
		NEXT_ENGINE_FORTRANERROR,
		NEXT_ENGINE_UNKNOWNTERMINALERRORS,
		NEXT_SIMULATION_PAUSED_NORESULT,
		NEXT_SIMULATION_PAUSED_HASRESULT,

		NEXT_RESULT_FINE = 16,
		NEXT_RESULT_WARNINGS = 32,
		NEXT_RESULT_ERRORS = 64,
		NEXT_RESULT_DSBOUND = 128,

		NEXT_INPUT_COMPLETE = 10,

		NEXT_FLOWSHEET_INCOMPLETE = 256,
		NEXT_FLOWSHEET_COMPLETE = 512,
		NEXT_FORM_INCOMPLETE = 1024,
		NEXT_FORM_COMPLETE = 2048,
		NEXT_FLOWSHEET_NEEDDEFINITION = 4096,
		NEXT_FLOWSHEET_ABSENT = 8192,

		NEXT_EO_SYNC_FINE = 16777216,
		NEXT_EO_SYNC_ERROR = 33554432,
		NEXT_RESULT_NOTRUN = 50331648
	}

	public delegate void SSCloseCBDelegate();

	/// <summary>
	/// Passing an int or struct as arg boxes it into a ValueType.
	/// </summary>
	public delegate int WaitCBDelegate(int code, ValueType arg);
}
