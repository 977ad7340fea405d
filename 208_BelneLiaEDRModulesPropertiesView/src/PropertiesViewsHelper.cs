/*
 * Static helpers that let the properties views read and write per-stream settings in an IATVApp,
 * picking scalar or array variables by application name. They also manage component lists,
 * composition defaults, property-grid variable lists, property file names and context help. Most
 * stream methods branch on app.Name: Tasc and Acol keep separate scalars per side, while other
 * apps index arrays by stream number. GetCurrentDatabase feeds most other methods, because its
 * value (1, 2 or 3) picks the symbol and composition arrays that the component, heading and
 * variable methods read. Help display looks up registry paths and an IHtmlHelpHelper from a Unity
 * container on first use and caches both in static fields shared by every caller.
 */
#region Using Directives

using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ATVInterfacesVB;
using ATVPropertiesHelper;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Resources.Localization;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using BelneLia.HtmlHelp.HelpIntegration;

#endregion

namespace BelneLia.EDR.Modules.PropertiesViews
{
	public partial class PropertiesViewsHelper
	{
		#region public members definition

		//public variables
		public const string FORM_HOTSTREAM1_COMP = "Hot Stream (1) Composition";
		public const string FORM_COLDSTREAM2_COMP = "Cold Stream (2) Composition";
		public const string FORM_COLDSTREAM2_PROP = "Hot Stream (1) Properties";
		public const string FORM_HOTSTREAM1_PROP = "Cold Stream (2) Properties";
		public const string FORM_STREAM1_COMP = "Stream 1 Compositions";
		public const string FORM_STREAM2_COMP = "Stream 2 Compositions";
		public const string FORM_STREAM3_COMP = "Stream 3 Compositions";
		public const string FORM_STREAM4_COMP = "Stream 4 Compositions";
		public const string FORM_STREAM1_PROP = "Stream 1 Properties";
		public const string FORM_STREAM2_PROP = "Stream 2 Properties";
		public const string FORM_STREAM3_PROP = "Stream 3 Properties";
		public const string FORM_STREAM4_PROP = "Stream 4 Properties";
		/// <summary>
		/// Comma-separated variable names for the property grid. GetPropertyGridVariables picks
		/// FirePropGridVar1 by default and FirePropGridVar3 for Aple, and ClearProperties splits
		/// the chosen list on commas, so no name may contain a comma.
		/// </summary>
		public const string FirePropGridVar1 = "Temperature,LiquidDensity,LiquidSpecificHeat,LiquidViscosity,LiquidThermalConductivity,LiquidSurfaceTension,LiquidMolecularWeight,SpecificEnthalpy,VaporMassFraction,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight,Liquid2MassFraction,Liquid2Density,Liquid2SpecificHeat,Liquid2Viscosity,Liquid2ThermalConductivity,Liquid2SurfaceTension,Liquid2MolecularWeight";
		public const string FirePropGridVar2 = "Temperature,SpecificEnthalpy,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight";
		public const string FirePropGridVar3 = "Temperature,LiquidDensity,LiquidSpecificHeat,LiquidViscosity,LiquidThermalConductivity,LiquidSurfaceTension,LiquidMolecularWeight,SpecificEnthalpy,NonNewtonianFlowKValue,NonNewtonianFlownValue,VaporMassFraction,VaporDensity,VaporSpecificHeat,VaporViscosity,VaporThermalConductivity,VaporMolecularWeight,Liquid2MassFraction,Liquid2Density,Liquid2SpecificHeat,Liquid2Viscosity,Liquid2ThermalConductivity,Liquid2SurfaceTension,Liquid2MolecularWeight";

		#endregion
		#region Internal variables
		/// <summary>
		/// Created on the first ShowHelper call that finds an extractor, then reused, whatever
		/// program name is passed later.
		/// </summary>
		internal static IHtmlHelpHelper htmlHelpHelper;
		/// <summary>
		/// Counterpart of htmlHelpHelper for the RensaVex help system, created on first use by
		/// ShowHYSYSHelper.
		/// </summary>
		internal static IHtmlHelpHelper htmlHelpHelperRensaVex;
		#endregion
		
		#region public methods
		/// <summary>
		/// Dispatches on the view type; any type other than composition or property views yields
		/// false.
		/// </summary>
		public static bool AllowViewDisplay(LoadPropertyViewParameter viewParam, string viewName)
		{
			var flag = false;
			if (viewParam.ViewType == PropertyViewTypes.CompositionView)
			{
				flag = AllowCompViewDisplay(viewParam, viewName);
			}
			else if (viewParam.ViewType == PropertyViewTypes.PropertyView)
			{
				flag = AllowPropViewDisplay(viewParam, viewName);
			}

			return flag;
		}

		/// <summary>
		/// For Tasc, the cold-stream composition form shows only CompositionView, and every other
		/// form allows any view name. For PlateFin, the stream 1 and stream 2 composition forms
		/// show only CompositionView, while other forms also allow PropertyMethodsView and
		/// InteractionParametersView. Any other app name yields false.
		/// </summary>
		public static bool AllowCompViewDisplay(LoadPropertyViewParameter viewParam, string viewName)
		{
			var flag = false;
			if (viewParam.AppName == "Tasc")
			{
				if (viewParam.FormNodeName == PropertiesViewsHelper.FORM_COLDSTREAM2_COMP)
				{
					flag = viewName == "CompositionView" ? true : false;
				}
				else
				{
					flag = true;
				}
			}
			else if (viewParam.AppName == "PlateFin")
			{
				if (viewParam.FormNodeName == PropertiesViewsHelper.FORM_STREAM1_COMP || viewParam.FormNodeName == PropertiesViewsHelper.FORM_STREAM2_COMP)
				{
					flag = viewName == "CompositionView" ? true : false;
				}
				else
				{
					flag = viewName == "CompositionView" ? true :
						   viewName == "PropertyMethodsView" ? true :
						   viewName == "InteractionParametersView" ? true : false;
				}
			}
			return flag;
		}

		/// <summary>
		/// Allows every property view for Tasc and PlateFin and none for other app names; viewName
		/// is not consulted.
		/// </summary>
		public static bool AllowPropViewDisplay(LoadPropertyViewParameter viewParam, string viewName)
		{
			var flag = false;
			if (viewParam.AppName == "Tasc")
			{
				flag = true;
			}
			else if (viewParam.AppName == "PlateFin")
			{
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// Tasc and Acol keep the database choice in per-side scalars: stream 1 reads the HS or TS
		/// scalar, and any other stream number reads CS or OT. Other apps read element nStream of
		/// the DBToBeUsed array. Convert.ToInt32 throws if the stored value is not numeric.
		/// </summary>
		public static int GetCurrentDatabase(IATVApp atvApp, int nStream)
		{
			var database = 0;
			switch (atvApp.Name)
			{
				case "Tasc":
					if (nStream == 1)
					{
						database = Convert.ToInt32(atvApp.Scalars["DBToBeUsedHS"].get_Value(string.Empty));
					}
					else
					{
						database = Convert.ToInt32(atvApp.Scalars["DBToBeUsedCS"].get_Value(string.Empty));
					}
					break;

				case "Acol":
					if (nStream == 1)
					{
						database = Convert.ToInt32(atvApp.Scalars["DBToBeUsedTS"].get_Value(string.Empty));
					}
					else
					{
						database = Convert.ToInt32(atvApp.Scalars["DBToBeUsedOT"].get_Value(string.Empty));
					}
					break;

				default:
					database = Convert.ToInt32(atvApp.Arrays["DBToBeUsed"].get_Values((short)nStream, string.Empty));
					break;
			}
			return database;
		}

		/// <summary>
		/// Returns the suffix used to build per-side scalar names such as AspenFileNameHS. Tasc and
		/// Aple give HS for stream 1 and CS otherwise, Acol gives TS or OT, and any other app gets
		/// an empty string.
		/// </summary>
		public static string GetSide(IATVApp atvApp, int nStream)
		{
			var side = string.Empty;
			if (atvApp.Name == "Tasc")
			{
				side = nStream == 1 ? "HS" : "CS";
			}
			else if (atvApp.Name == "Acol")
			{
				side = nStream == 1 ? "TS" : "OT";
			}
			else if (atvApp.Name == "Aple")
			{
				side = nStream == 1 ? "HS" : "CS";
			}
			return side;
		}

		/// <summary>
		/// Same lookup pattern as GetCurrentDatabase: per-side ApplType scalars for Tasc and Acol,
		/// and element nStream of ApplicationType for other apps.
		/// </summary>
		public static int GetApplicationType(IATVApp mApp, int nStream)
		{
			var applicationType = 0;
			switch (mApp.Name)
			{
				case "Tasc":
					if (nStream == 1)
					{
						applicationType = Convert.ToInt32(mApp.Scalars["ApplTypeHS"].get_Value(string.Empty));
					}
					else
					{
						applicationType = Convert.ToInt32(mApp.Scalars["ApplTypeCS"].get_Value(string.Empty));
					}
					break;
				case "Acol":
					if (nStream == 1)
					{
						applicationType = Convert.ToInt32(mApp.Scalars["ApplTypeTS"].get_Value(string.Empty));
					}
					else
					{
						applicationType = Convert.ToInt32(mApp.Scalars["ApplTypeOT"].get_Value(string.Empty));
					}
					break;
				default:
					applicationType = Convert.ToInt32(mApp.Arrays["ApplicationType"].get_Values((short)nStream, string.Empty));
					break;
			}
			return applicationType;
		}

		/// <summary>
		/// Tasc reads the condensing method for stream 1 and the vaporizing method for stream 2;
		/// any other Tasc stream returns 0. Acol has a value only for stream 1, chosen by the
		/// application type of stream 2: types 1 or 3 read CondCurCalcMeth, others read
		/// VapCurCalcMeth, and Acol stream 2 returns 0. Other apps read VLECalculationMethod by
		/// stream.
		/// </summary>
		public static int GetVLEMethod(IATVApp mApp, int nStream)
		{
			var vLE = 0;
			if (mApp.Name == "Tasc")
			{
				if (nStream == 1)
				{
					vLE = Convert.ToInt32(mApp.Scalars["CondCurCalcMeth"].get_Value(string.Empty));
				}
				else if (nStream == 2)
				{
					vLE = Convert.ToInt32(mApp.Scalars["VapCurCalcMeth"].get_Value(string.Empty));
				}
			}
			else if (mApp.Name == "Acol")
			{
				if (nStream == 1)
				{
					if (PropertiesViewsHelper.GetApplicationType(mApp, 2) == 1 || PropertiesViewsHelper.GetApplicationType(mApp, 2) == 3)
					{
						vLE = Convert.ToInt32(mApp.Scalars["CondCurCalcMeth"].get_Value(string.Empty));
					}
					else
					{
						vLE = Convert.ToInt32(mApp.Scalars["VapCurCalcMeth"].get_Value(string.Empty));
					}
				}
			}
			else
			{
				vLE = Convert.ToInt32(mApp.Arrays["VLECalculationMethod"].get_Values((short)nStream, string.Empty));
			}
			return vLE;
		}

		/// <summary>
		/// Writes the database choice back to the places GetCurrentDatabase reads, so the two must
		/// change together when an app or side is added.
		/// </summary>
		public static void PutCurrentDatabase(IATVApp mApp, int nStream, int curDatabase)
		{
			switch (mApp.Name)
			{
				case "Tasc":
					if (nStream == 1)
					{
						mApp.Scalars["DBToBeUsedHS"].set_Value(string.Empty, curDatabase); 
					}
					else
					{
						mApp.Scalars["DBToBeUsedCS"].set_Value(string.Empty, curDatabase); 
					}
					break;
				case "Acol":
					if (nStream == 1)
					{
						mApp.Scalars["DBToBeUsedTS"].set_Value(string.Empty, curDatabase); 
					}
					else
					{
						mApp.Scalars["DBToBEUsedOT"].set_Value(string.Empty, curDatabase); 
					}
					break;
				default:
					mApp.Arrays["DBToBeUsed"].set_Values((short)nStream, string.Empty, curDatabase); 
					break;
			}
		}

		/// <summary>
		/// Reports through stream which stream's file name was read. nStream is kept when
		/// get_LegacyCalvoVan returns true for it; otherwise stream 1 is used. When app is null,
		/// stream still receives nStream and the result is empty.
		/// </summary>
		public static string GetAspenFileName(IATVApp app, int nStream, out short stream)
		{
			stream = (short)nStream;
			if (app == null)
			{
				return string.Empty;
			}
			stream = app.get_LegacyCalvoVan(stream) ? stream : (short)1;
			return PropertiesViewsHelper.GetAspenFileName(app, (int)stream);
		}

		/// <summary>
		/// Tasc and Acol keep the name in a scalar named after the side, so stream 2 in Tasc reads
		/// AspenFileNameCS. Other apps read element nStream of the AspenFileName array. The name is
		/// upper-cased, so callers must not rely on the stored case.
		/// </summary>
		public static string GetAspenFileName(IATVApp app, int nStream)
		{
			if (app == null)
			{
				return string.Empty;
			}

			var aspenFileName = app.Name == "Tasc" || app.Name == "Acol"
								? app.Scalars["AspenFileName" + PropertiesViewsHelper.GetSide(app, nStream)].szValue 
								: app.Arrays["AspenFileName"].get_szValues((short)nStream);

			return aspenFileName.ToUpper();
		}

		/// <summary>
		/// Points the CalvoVan interface at the stream first, then lets CreateAPObj replace the
		/// stream's current property object, which is passed by reference together with the app and
		/// file name. The new object is stored back only when CreateAPObj leaves a non-null
		/// reference, and the return value tells whether that happened. A null app or empty file
		/// name returns false without touching anything.
		/// </summary>
		public static bool SetAPObj(IATVApp app, string fileName, short stream, bool showUI = false)
		{
			if (app == null || string.IsNullOrEmpty(fileName))
			{
				return false;
			}
			(app.APropInterface as CalvoVan).Stream = stream;

			object obj = app;
			object objAspenProp = app.get_objAspenProp(stream);
			(app.APropInterface as CalvoVan).CreateAPObj(ref objAspenProp, ref obj, ref fileName, ref showUI);

			if (objAspenProp == null)
			{
				return false;
			}
			app.set_objAspenProp(stream, objAspenProp);

			return true;
		}

		/// <summary>
		/// Returns the key unchanged; nLang is not used.
		/// </summary>
		public static string GetCaption(string key, int nLang)
		{
			return key;
		}

		/// <summary>
		/// Case-insensitive check that strSrc ends with strDest. For strSrc "RUN.APRBKP" and
		/// strDest ".aprbkp", the last seven characters compare equal and the result is true. A
		/// strDest longer than strSrc returns false.
		/// </summary>
		public static bool CompareRight(string strSrc, string strDest)
		{
			var lenDest = strDest.Length;

			if (strSrc.Length < lenDest) return false;
			return (string.Compare(strSrc.Substring((strSrc.Length - lenDest), lenDest), strDest, true) == 0) ? true : false;
		}

		/// <summary>
		/// Maps the stream's current database to the name of its symbol array.
		/// </summary>
		public static string GetDataBaseSymbol(IATVApp atvApp, int nStream)
		{
			return PropertiesViewsHelper.GetDataBaseSymbol(
				PropertiesViewsHelper.GetCurrentDatabase(atvApp, nStream));
		}

		/// <summary>
		/// Databases 1 to 3 map to their own symbol arrays; any other value, 0 included, falls back
		/// to NameOfComponents, so the result is never empty.
		/// </summary>
		public static string GetDataBaseSymbol(int dataBase)
		{
			var symbol = string.Empty;
			switch (dataBase)
			{
				case 1: 
				symbol = "JaldeVikDBSymbol"; 
				break;
			case 2: 
				symbol = "AspenDBSymbol"; 
				break;
			case 3: 
				symbol = "ComThermoDBSymbols"; 
				break;
			default: 
				symbol = "NameOfComponents"; 
				break;
		}
		return symbol;
	}

	/// <summary>
	/// Unlike GetDataBaseSymbol there is no fallback: a database other than 1 to 3 gives an empty
	/// string, and ComponentHasComposition then returns false for every component.
	/// </summary>
	public static string GetCompositionSymbol(int dataBase)
	{
		var symbol = string.Empty;
		switch (dataBase)
		{
			case 1: 
				symbol = "JaldeVikDBComposition"; 
				break;
			case 2: 
				symbol = "AspenDBComposition"; 
				break;
			case 3: 
				symbol = "ComThermoDBComposition"; 
				break;
		}
		return symbol;
	}

	/// <summary>
	/// Builds headings that pair with GetVariablesForPhaseComposition: each component with a
	/// positive composition adds its name three times, once each for the liquid, vapor and
	/// second-liquid mole fraction entries. Each name is prefixed with a comma, matching the
	/// variable list where Temperature comes before the first component. Commas inside names become
	/// spaces so the list can still be split on commas. For a database outside 1 to 3 every
	/// component is skipped and the result is empty.
	/// </summary>
	public static string GetHeadingsForPhaseComposition(IATVApp app, short stream, int dataBase)
	{
		var arraySymbols = PropertiesViewsHelper.GetDataBaseSymbol(dataBase);
		var arrayComposition = PropertiesViewsHelper.GetCompositionSymbol(dataBase);
		
		if (string.IsNullOrEmpty(arraySymbols) || app.Arrays[arraySymbols] == null)
		{
			return string.Empty;
		}

		// CurrentSet is pointed at the stream before reading, and GetValidSize is evaluated again
		// on each pass of the loop.
		app.Arrays[arraySymbols].CurrentSet = stream;
		var values = new StringBuilder();
		var name = string.Empty;
		for (short i = (short)1; i <= (short)app.Arrays[arraySymbols].GetValidSize(ref stream); i += (short)1)
		{
			if (!PropertiesViewsHelper.ComponentHasComposition(app, stream, i, arrayComposition))
			{
				continue;
			}
			name = app.Arrays[arraySymbols].get_szValues2(i, stream);
			name = name.Replace(',', ' ');
			for (var j = 0; j < 3; j++)
			{
				values.Append("," + name);
			}
		}
		return values.ToString();
	}

	public static string GetVariablesForPhaseComposition(IATVApp app, short stream, int dataBase)
	{
		var arraySymbols = PropertiesViewsHelper.GetDataBaseSymbol(dataBase);
		var arrayComposition = PropertiesViewsHelper.GetCompositionSymbol(dataBase);
		if (string.IsNullOrEmpty(arraySymbols) || app.Arrays[arraySymbols] == null)
		{
			return string.Empty;
		}
		var variables = new StringBuilder("Temperature");
		app.Arrays[arraySymbols].CurrentSet = stream;

		var compNumberString = string.Empty;
		// Indices run from 0 while component numbers run from 1, so compNumber matches the 1-based
		// numbering in GetHeadingsForPhaseComposition.
		for (short i = (short)0; i < app.Arrays[arraySymbols].GetValidSize(ref stream); i += (short)1)
		{
			var compNumber = (short)(i + 1);
			if (!PropertiesViewsHelper.ComponentHasComposition(app, stream, compNumber, arrayComposition))
			{
				continue;
			}

			// Numbers below 10 are zero-padded to two digits. Component 3 yields Comp03LiqMoleFrc,
			// Comp03VapMoleFrc and Comp03Liq2MoleFrc, while component 12 yields Comp12LiqMoleFrc
			// and the like.
			compNumberString = compNumber < 10 ? "Comp0" : "Comp";
			variables.Append("," + compNumberString + compNumber + "LiqMoleFrc");
			variables.Append("," + compNumberString + compNumber + "VapMoleFrc");
			variables.Append("," + compNumberString + compNumber + "Liq2MoleFrc");
		}
		return variables.ToString();
	}

/// <summary>
/// Builds a unique backup file path in the work directory, with prefix TA for Tasc and Acol and AC
/// for every other app. Directory and name are joined by plain concatenation, so the work directory
/// value is used exactly as stored.
/// </summary>
public static string GetUniqueAPRBKPFile(IATVApp app)
{
	if (app.Name == "Tasc" || app.Name == "Acol")
	{
		return GetWorkDirA() + (app.ATVService as IATVService).GetUniqueName("TA") + ".aprbkp";
	}

	return GetWorkDirA() + (app.ATVService as IATVService).GetUniqueName("AC") + ".aprbkp";
}

private static string GetWorkDirA()
{
	var aidApp = new CRegAid();

	string defVer = "Software\\BelneLia\\JALDEVIK\\CurVer";
	var version = (string)aidApp.GetRegistryValue(RegistryHive.LocalMachine, defVer, string.Empty);

	if (string.IsNullOrEmpty(version))
	{
		version = "38.0.0.380";
	}

	defVer = "Software\\BelneLia\\JALDEVIK\\" + Strings.Left(version, 4) + "\\BJACWIN";
	return (string)aidApp.GetRegistryValue(RegistryHive.LocalMachine, defVer, "EDR_WorkDirA");
}

		/// <summary>
		/// Copies a text file with the Visual Basic file functions: every line read from sz is
		/// appended with CRLF into one string, which is then written to sz_save in a single Print.
		/// Any exception is reported as critical and sets copySuccessful to false.
		/// </summary>
		public static void CopyAPRBKPFile(string sz, string sz_save, out bool copySuccessful)
		{
			int nSrcFile;
			string stemp;
			var szResult = string.Empty;
			try
			{
				nSrcFile = FileSystem.FreeFile();

				FileSystem.FileOpen(
						nSrcFile,
						sz,
						OpenMode.Input,
						OpenAccess.Default,
						OpenShare.Default,
						-1);

				// The whole file content is gathered in memory, one concatenation per line, before
				// anything is written.
				while (!FileSystem.EOF(nSrcFile))
				{
					stemp = FileSystem.LineInput(nSrcFile);
					szResult = szResult + stemp + "\r\n";
				}

				FileSystem.FileClose(nSrcFile);

				nSrcFile = FileSystem.FreeFile();
				FileSystem.FileOpen(
						nSrcFile,
						sz_save,
						OpenMode.Output,
						OpenAccess.Default,
						OpenShare.Default,
						-1);

				FileSystem.Print(nSrcFile, szResult);

				FileSystem.FileClose(nSrcFile);
				copySuccessful = true;

			}
			catch (Exception ex)
			{
				ErrorReporter.ReportError(BelneLia.EDR.Resources.Localization.PropertiesViews.ImportAPRBKPText, ErrorLevel.Critical, ex.Message, true, true, true);
				copySuccessful = false;
			}
		}

		/// <summary>
		/// A component counts as present only when its composition entry for the stream parses as a
		/// number greater than zero. A missing array, an empty array name, text that does not
		/// parse, and zero or negative values all give false. Parsing uses the current culture.
		/// </summary>
		public static bool ComponentHasComposition(IATVApp app, short stream, short component, string compSymb)
		{
			var result = false;
			if (string.IsNullOrEmpty(compSymb) || app.Arrays[compSymb] == null)
			{
				return result;
			}
			double d;
			if (!double.TryParse(app.Arrays[compSymb].get_szValues2(component, stream), out d))
			{
				return result;
			}
			if (d > 0.0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns null for apps other than Fire or when the scalar is absent. Otherwise it is true
		/// only when the value is 1 and the scalar's engine status is not atvInvalidBeforeCalc;
		/// int.Parse throws if the value text is not an integer.
		/// </summary>
		public static bool? GetGasPropAsStream(IATVApp app)
		{
			if (app.Name != "Fire")
			{
				return null;
			}
			var scalar = app.Scalars["CalcType_GasPropAsStream"];
			if (scalar == null)
			{
				return null;
			}
			return int.Parse(scalar.get_Value(string.Empty).ToString()) == 1 && scalar.EngineStatus != ATVInterfacesVB.ATVEngineStatus.atvInvalidBeforeCalc;
		}

		/// <summary>
		/// For Fire, true when the process stream count is less than the app's stream count, so at
		/// least one stream is not a process stream; other apps and a missing scalar give false.
		/// </summary>
		public static bool HasGasOrSteamPropStream(IATVApp app)
		{
			if (app.Name != "Fire")
			{
				return false;
			}
			var scalar = app.Scalars["CalcType_NumProcStreams"];
			if (scalar == null)
			{
				return false;
			}
			return Convert.ToInt32(scalar.szValue) < app.NumberOfStreams;
		}

		/// <summary>
		/// Database 5 swaps SpecificEnthalpy for HtLdCumul in the chosen list. ClearProperties uses
		/// this list, so for such streams it clears HtLdCumul instead of SpecificEnthalpy.
		/// </summary>
		public static string GetPropertyGridVariables(IATVApp app, int stream)
		{
			var allVarString = PropertiesViewsHelper.FirePropGridVar1;
			if (app.Name == "Aple")
			{
				allVarString = PropertiesViewsHelper.FirePropGridVar3;
			}
			if (PropertiesViewsHelper.GetCurrentDatabase(app, stream) == 5)
			{
				allVarString = allVarString.Replace("SpecificEnthalpy", "HtLdCumul");
			}
			return allVarString;
		}

		/// <summary>
		/// Copies the component count and names from the stream's database symbol array into
		/// NumberOfComponents and NameOfComponents. Databases outside 1 to 3 return before anything
		/// is written.
		/// </summary>
		public static void SetNumberOfComponents(IATVApp app, short stream)
		{
			var numberOfComponents = app.Arrays["NumberOfComponents"];
			var nameArray = app.Arrays["NameOfComponents"];
			var dataBase = PropertiesViewsHelper.GetCurrentDatabase(app, stream);
			IATVArray symbolArray;
			switch (dataBase)
			{
				default:
					return;
				case 1:
					{
						symbolArray = app.Arrays["JaldeVikDBSymbol"];
						break;
					}
				case 2:
					{
						symbolArray = app.Arrays["AspenDBSymbol"];
						break;
					}
				case 3:
					{
						symbolArray = app.Arrays["ComThermoDBSymbols"];
						break;
					}
			}
			if (symbolArray == null || numberOfComponents == null)
			{
				return;
			}
			var validSize = symbolArray.GetValidSize(ref stream);
			// The count is written as invariant-culture text into element stream of
			// NumberOfComponents, even when it is zero.
			var val = validSize.ToString(CultureInfo.InvariantCulture);
			numberOfComponents.set_Values(stream, string.Empty, val);

			if (nameArray == null || validSize <= 0)
			{
				return;
			}
			// NameOfComponents is grown to at least stream sets before writing, so the element
			// writes for a higher stream have a set to land in.
			if (stream > nameArray.Sets)
			{
				nameArray.Sets = stream;
			}
			for (short i = 1; i <= validSize; i++)
			{
				nameArray.set_Values2(i, stream, string.Empty, symbolArray.get_szValues2(i, stream));
			}
		}

		/// <summary>
		/// For each stream from 1 to NumberOfStreams, first applies the single-component
		/// composition default and then refreshes the component count and names; both depend on the
		/// stream's current database.
		/// </summary>
		public static void InitCompInformation(IATVApp app)
		{
			for (var i = 1; i <= app.NumberOfStreams; i++)
			{
				PropertiesViewsHelper.CheckComponents(app, i);
				PropertiesViewsHelper.SetNumberOfComponents(app, (short)i);
			}
		}

		/// <summary>
		/// Asks CalvoVan about the property object of stream 1 only; returns false when app is null
		/// or its property interface is not a CalvoVan.
		/// </summary>
		public static bool CalvoVanHasComponentType(IATVApp app, string Type)
		{
			var hasPermission = false;
			if (app != null && app.APropInterface is CalvoVan)
			{
				object objAspenProp = app.get_objAspenProp((short)1);
				hasPermission = (app.APropInterface as CalvoVan).FileHasComponentType(ref objAspenProp, Type);
			}
			return hasPermission;
		}

		/// <summary>
		/// A positive iStrm clears only that stream in each grid variable array; zero or a negative
		/// value clears the arrays entirely.
		/// </summary>
		public static void ClearProperties(IATVApp mApp, short iStrm)
		{
			var props_DataString = PropertiesViewsHelper.GetPropertyGridVariables(mApp, iStrm);
			var props = EDRControlHelper.ParseString(props_DataString, ",");
			foreach (var name in props)
			{
				if (iStrm > 0)
				{
					mApp.Arrays[name].ClearStream(ref iStrm, false);
				}
				else
				{
					mApp.Arrays[name].Clear(false, false);
				}
			}
		}

		/// <summary>
		/// Keeps a default composition for one-component streams. When the symbol array holds
		/// exactly one component and the first composition entry is enabled and not substituted,
		/// the entry is set to 1 and marked as given. When the count is not one and the first entry
		/// is marked given, its value is cleared, removing a default set earlier. Databases outside
		/// 1 to 3 are left alone.
		/// </summary>
		public static void CheckComponents(IATVApp App, int _nStream)
		{
			var _nStream_short = (short)_nStream;
			var dataBase = PropertiesViewsHelper.GetCurrentDatabase(App, _nStream_short);
			IATVArray array;
			IATVArray array2;
			switch (dataBase)
			{
				default:
					return;
				case 1:
					{
						array = App.Arrays["JaldeVikDBComposition"];
						array2 = App.Arrays["JaldeVikDBSymbol"];
						break;
					}
				case 2:
					{
						array = App.Arrays["AspenDBComposition"];
						array2 = App.Arrays["AspenDBSymbol"];
						break;
					}
				case 3:
					{
						array = App.Arrays["ComThermoDBComposition"];
						array2 = App.Arrays["ComThermoDBSymbols"];
						break;
					}
			}
			if (array != null && array2 != null)
			{
				array.CurrentSet = _nStream_short;
				array2.CurrentSet = _nStream_short;
				if (array2.GetValidSize(ref _nStream_short) == 1 && array.get_Source2((short)1, _nStream_short) != ATVDataSource.atvDataSourceSubstituted && array.get_EnabledElement3((short)1, _nStream_short))
				{
					array.set_Values2((short)1, _nStream_short, "", "1");
					array.set_Source2((short)1, _nStream_short, ATVDataSource.atvDataSourceGiven);
				}
				else if (array2.GetValidSize(ref _nStream_short) != 1 && array.get_Source2((short)1, _nStream_short) == ATVDataSource.atvDataSourceGiven)
				{
					array.set_Values2((short)1, _nStream_short, "", "");
				}
			}
			}

			/// <summary>
			/// Clears the first composition entry of a one-component stream when its source is
			/// given, undoing what CheckComponents writes; the source flag itself is left as it is.
			/// </summary>
			public static void ClearFirstDefaultedComposition(IATVApp App, int _nStream)
			{
				var _nStream_short = (short)_nStream;
				var dataBase = PropertiesViewsHelper.GetCurrentDatabase(App, _nStream_short);
				IATVArray array;
				IATVArray array2;
				switch (dataBase)
				{
					default:
						return;
					case 1:
						{
							array = App.Arrays["JaldeVikDBComposition"];
							array2 = App.Arrays["JaldeVikDBSymbol"];
							break;
						}
					case 2:
						{
							array = App.Arrays["AspenDBComposition"];
							array2 = App.Arrays["AspenDBSymbol"];
							break;
						}
					case 3:
						{
							array = App.Arrays["ComThermoDBComposition"];
							array2 = App.Arrays["ComThermoDBSymbols"];
							break;
						}
				}
				if (array != null && array2 != null)
				{
					array.CurrentSet = _nStream_short;
					array2.CurrentSet = _nStream_short;
					if (array2.GetValidSize(ref _nStream_short) == 1 && array.get_Source2((short)1, _nStream_short) == ATVDataSource.atvDataSourceGiven)
					{
						array.set_Values2((short)1, _nStream_short, "", "");
					}
				}
			}

			/// <summary>
			/// Refills the stream's set in DBSymb with the component symbols of the current
			/// database after clearing that set, then disables DBSymb. A database outside 1 to 3
			/// maps to NameOfComponents, so names are copied from that array. The loop counter is
			/// incremented in a checked context, so an overflowing increment throws instead of
			/// wrapping.
			/// </summary>
			public static void SetComponentPropertiesVariables(IATVApp App, short _nStream)
			{
				IATVArray array;
				IATVArray array2;
				var databaseSymbol = PropertiesViewsHelper.GetDataBaseSymbol(PropertiesViewsHelper.GetCurrentDatabase(App, _nStream));
				if (databaseSymbol != string.Empty)
				{
					array = App.Arrays[databaseSymbol];
					array2 = App.Arrays["DBSymb"];
					if (array == null || array2 == null)
					{
						return;
					}
					array2.CurrentSet = _nStream;
					array2.ClearSet(ref _nStream, false);
					for (short i = (short)1;i <= (array.GetValidSize(ref _nStream));i = checked((short)(i + 1)))
					{
						array2.set_Values2(i, _nStream, "", array.get_szValues2(i, _nStream));
					}
				}
				else
				{
					array2 = App.Arrays["DBSymb"];
					if (array2 == null)
					{
						return;
					}
					array2.ClearSet(ref _nStream, false);
				}
				if (array2.Enabled)
				{
					array2.Enabled = false;
				}
			}

			/// <summary>
			/// Works on stream 1 only. It writes the file name into the side scalar for Tasc and
			/// Acol (HS or TS) or into element 1 of the AspenFileName array for other apps,
			/// disables that entry, and then passes it to the app's validation method.
			/// </summary>
			public static void SetAndValidateAPFileName(IATVApp app, string fileName)
			{
				var _nStream = (short)1;
				IATVScalar scalar = null;
				IATVArray array = null;
				if (app.Name == "Tasc" || app.Name == "Acol")
				{
					var side = PropertiesViewsHelper.GetSide(app, (int)_nStream);
					scalar = app.Scalars["AspenFileName" + side];
					scalar.szValue = fileName;
					scalar.Enabled = false;
					app.ValidateAPFilename(ref scalar, ref _nStream, ref side);
					return;
				}

				array = app.Arrays["AspenFileName"];
				array.set_szValues(_nStream, fileName);
				array.Enabled = false;
				app.ValidateAPFilenameForStream(ref array, ref _nStream);
			}
		#endregion

		/* * * * * * * * * * * *  H E L P  R E L A T E D   * * * * * * * * * * * * * * * * * * * * * * * * * * */
		#region Help related stuff

		#region Private Members
		private static string sHtmlHelpSiteRoot = string.Empty;
		/// <summary>
		/// Help root paths found in the registry. Each stays empty until a lookup succeeds, so a
		/// failed lookup is tried again on the next help request.
		/// </summary>
		private static string sHtmlHelpSiteHYSYSRoot = string.Empty;
		#endregion
		#region Internal Methods
		/// <summary>
		/// Shows context help for helpId. It caches the help root and, on first use, resolves a new
		/// IHtmlHelpHelper registered as NewInstances, initialised with the program name and the
		/// extractor from the registry. The link is the root followed by #cshid= and the id. Both
		/// are held in static fields, so a later call with another ProgramName still uses the first
		/// program's root and helper. Exceptions raised while creating or displaying help are
		/// swallowed.
		/// </summary>
		internal static void ShowHelper(IUnityContainer unitContainer, string helpId, string ProgramName)
		{
			if (string.IsNullOrEmpty(helpId)) return;

			if (string.IsNullOrEmpty(sHtmlHelpSiteRoot))
				sHtmlHelpSiteRoot = GetHtmlHelpPath(ProgramName);

			if (!string.IsNullOrEmpty(sHtmlHelpSiteRoot))
			{
				try
				{
					if (htmlHelpHelper == null)
					{
						var extractorDll = GetHtmlHelpExtractor(ProgramName);
						bool compressed = false;

						if (!string.IsNullOrEmpty(extractorDll))
						{
							htmlHelpHelper = unitContainer.Resolve<IHtmlHelpHelper>("NewInstances");
							htmlHelpHelper.InitHtmlHelpSystem(
								ProgramName, "V12", SystemEnvironment.InternalVersionString,
								sHtmlHelpSiteRoot, string.Empty, extractorDll, compressed);
							htmlHelpHelper.IgnoreExchangeEvents();
						}
					}

					if (htmlHelpHelper != null)
					{
						string file = sHtmlHelpSiteRoot + "#cshid=" + helpId;
						htmlHelpHelper.HtmlHelpDisplayF1Link(file);
					}
				}
				catch (Exception)
				{}
			}
		}

		/// <summary>
		/// Same pattern as ShowHelper for the RensaVex help system, with the root and extractor
		/// read from the latest RensaVex version key. The link is built from a fresh
		/// GetHtmlHelpPathHYSYS call rather than from the cached root.
		/// </summary>
		internal static void ShowHYSYSHelper(IUnityContainer unitContainer, string helpId)
		{
			if (string.IsNullOrEmpty(helpId)) return;

			if (string.IsNullOrEmpty(sHtmlHelpSiteHYSYSRoot))
				sHtmlHelpSiteHYSYSRoot = GetHtmlHelpPathHYSYS();

			if (!string.IsNullOrEmpty(sHtmlHelpSiteHYSYSRoot))
			{
				try
				{
					if (htmlHelpHelperRensaVex == null)
					{
						var extractorDll = GetHtmlHelpExtractorForRensaVex();

						if (!string.IsNullOrEmpty(extractorDll))
						{
							bool compressed = false;
							htmlHelpHelperRensaVex = unitContainer.Resolve<IHtmlHelpHelper>("NewInstances");
							htmlHelpHelperRensaVex.InitHtmlHelpSystem(
										"RensaVex", "V12", SystemEnvironment.InternalVersionString,
										sHtmlHelpSiteHYSYSRoot, string.Empty, extractorDll, compressed);
							htmlHelpHelperRensaVex.IgnoreExchangeEvents();
						}
					}
					if (htmlHelpHelperRensaVex != null)
					{
						string file = PropertiesViewsHelper.GetHtmlHelpPathHYSYS() + "#cshid=" + helpId;
						htmlHelpHelperRensaVex.HtmlHelpDisplayF1Link(file);
					}
				}
				catch (Exception)
				{}
			}
		}
		#endregion

		#region Private Methods - Registry Ops, property page
		/// <summary>
		/// Reads HtmlHelpRoot from the mm key of the program's current version. It returns null
		/// when the key or value is missing or reading fails, and closes the key whenever one was
		/// opened.
		/// </summary>
		internal static string GetHtmlHelpPath(string ProgramName)
		{
			RegistryKey mmKey = MMKeyCurVerOtherAspenProgram(ProgramName);
			if (mmKey == null)
				return null;

			string htmlHelpPath = null;

			try
			{
				object value = mmKey.GetValue("HtmlHelpRoot");
				if (value != null)
					htmlHelpPath = value.ToString();
			}
			catch (Exception)
			{
			}

			mmKey.Close();

			return htmlHelpPath;
		}

		/// <summary>
		/// Same lookup as GetHtmlHelpPath for the HtmlHelpExtractor value; a null or empty result
		/// makes ShowHelper skip creating the helper.
		/// </summary>
		internal static string GetHtmlHelpExtractor(string ProgramName)
		{
			RegistryKey mmKey = MMKeyCurVerOtherAspenProgram(ProgramName);
			if (mmKey == null)
				return null;

			string htmlHelpExtractor = null;

			try
			{
				object value = mmKey.GetValue("HtmlHelpExtractor");
				if (value != null)
					htmlHelpExtractor = value.ToString();
			}
			catch (Exception)
			{
			}

			mmKey.Close();

			return htmlHelpExtractor;
		}


		/// <summary>
		/// Opens HKLM SOFTWARE\BelneLia\&lt;program&gt;\&lt;current version&gt;\mm read-only. The
		/// result is null when that key does not exist, and the caller must close the key it gets.
		/// </summary>
		internal static RegistryKey MMKeyCurVerOtherAspenProgram(string ProgramName)
		{
			string keyString = @"SOFTWARE\BelneLia\" + ProgramName + @"\" +
							  GetExternalBelneLiaProgramCurVer(ProgramName) + @"\mm";
			return Registry.LocalMachine.OpenSubKey(keyString, false);
		}

		/// <summary>
		/// Reads HtmlHelpRoot under the RensaVex key for the latest version name; when
		/// GetLatestHYSYSVersion finds nothing, the path ends at the RensaVex key itself.
		/// </summary>
		internal static string GetHtmlHelpPathHYSYS()
		{
			var keyString = @"SOFTWARE\BelneLia\RensaVex\" + GetLatestHYSYSVersion();
			var mmKey = Registry.LocalMachine.OpenSubKey(keyString, false);
			if (mmKey == null)
				return null;

			string htmlHelpPath = null;

			try
			{
				object value = mmKey.GetValue("HtmlHelpRoot");
				if (value != null)
					htmlHelpPath = value.ToString();
			}
			catch (Exception)
			{
			}

			mmKey.Close();

			return htmlHelpPath;
		}

		/// <summary>
		/// Counterpart of GetHtmlHelpPathHYSYS for the HtmlHelpExtractor value.
		/// </summary>
		internal static string GetHtmlHelpExtractorForRensaVex()
		{
			var keyString = @"SOFTWARE\BelneLia\RensaVex\" + GetLatestHYSYSVersion();
			var mmKey = Registry.LocalMachine.OpenSubKey(keyString, false);
			if (mmKey == null)
				return null;

			string htmlHelpExtractor = null;

			try
			{
				object value = mmKey.GetValue("HtmlHelpExtractor");
				if (value != null)
					htmlHelpExtractor = value.ToString();
			}
			catch (Exception)
			{
			}

			mmKey.Close();

			return htmlHelpExtractor;
		}

		/// <summary>
		/// Decides whether the legacy property databanks are in use by reading the per-user
		/// apeddatabase setting for the current CalvoVan version. Only a value of 0, after
		/// trimming, means legacy; a missing key or value means not legacy, and read errors are
		/// only logged.
		/// </summary>
		internal static bool UsingLegacyDatabanks()
		{
			var isLegacy = false;

			var aspenPropsVersion = GetExternalBelneLiaProgramCurVer("CalvoVan");

			// CalvoVan versions that parse to 35.0 or higher are never legacy, and the
			// per-user setting is not read for them.
			if (double.TryParse(aspenPropsVersion, out var aspenPropsVersionNumber) && aspenPropsVersionNumber >= 35.0)
			{
				return isLegacy;
			}

			// Reached for versions below 35.0 and for version text that does not parse. For "34.0"
			// the key read is SOFTWARE\BelneLia\APED\34.0\mmgini under HKCU.
			var keyString = @"SOFTWARE\BelneLia\APED\" + aspenPropsVersion + @"\mmgini";
			var apedKey = Registry.CurrentUser.OpenSubKey(keyString, false);
			if (apedKey == null)
			{
				return isLegacy;
			}

			try
			{
				var useNewDatabanksSetting = apedKey.GetValue("apeddatabase");

				if (useNewDatabanksSetting != null)
				{
					if (useNewDatabanksSetting.ToString().Trim().Equals("0"))
					{
						isLegacy = true;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ReportError(ex.Source, ErrorLevel.LogOnly, ex.Message, false);
			}

			return isLegacy;
		}

		/// <summary>
		/// Reads the default value of the program's CurVer key in HKLM. If that key is missing, the
		/// GetValue call on the null key throws and the exception is logged. As with an empty
		/// value, the result then falls back to the last subkey name under the program's key.
		/// </summary>
		internal static string GetExternalBelneLiaProgramCurVer(string program)
		{
			var mmKeyCurVer = string.Empty;
			var keyString = @"SOFTWARE\BelneLia\" + program + "\\CurVer";
			var curVersionKey = Registry.LocalMachine.OpenSubKey(keyString, false);

			try
			{
				var value = curVersionKey.GetValue("");
				if (value != null)
					mmKeyCurVer = value.ToString();
			}
			catch (Exception ex)
			{
				ErrorReporter.ReportError(ex.Source, ErrorLevel.LogOnly, ex.Message, false);
			}

			if (string.IsNullOrEmpty(mmKeyCurVer))
				mmKeyCurVer = GetLatestAspenProgramVersion(program);

			return mmKeyCurVer;
		}

		/// <summary>
		/// Returns the last name GetSubKeyNames gives under the RensaVex key, taken as the latest
		/// version, with no sorting applied here. The result is null when the key is missing and
		/// empty when it has no subkeys.
		/// </summary>
		internal static string GetLatestHYSYSVersion()
		{
			var latestVersion = string.Empty;
			var keyString = @"SOFTWARE\BelneLia\RensaVex\";
			var hysysKey = Registry.LocalMachine.OpenSubKey(keyString, false);
			if (hysysKey == null)
				return null;
			var versions = hysysKey.GetSubKeyNames();
			if (versions.Length > 0)
				latestVersion = versions[versions.Length - 1];

			return latestVersion;
		}

		/// <summary>
		/// Same as GetLatestHYSYSVersion for any program key. A null result leaves an empty version
		/// part in the key path the caller builds.
		/// </summary>
		internal static string GetLatestAspenProgramVersion(string program)
		{
			var latestVersion = string.Empty;
			var keyString = @"SOFTWARE\BelneLia\" + program + @"\";
			var hysysKey = Registry.LocalMachine.OpenSubKey(keyString, false);
			if (hysysKey == null)
				return null;
			var versions = hysysKey.GetSubKeyNames();
			if (versions.Length > 0)
				latestVersion = versions[versions.Length - 1];

			return latestVersion;
		}
		#endregion

		#endregion
	}
}
