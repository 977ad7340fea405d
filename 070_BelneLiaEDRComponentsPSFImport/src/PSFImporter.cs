/*
 * Copies heat-exchanger fluid property curves and process data from a PSF file, a HYSYS case or a
 * LanroVex file into an EDR application object. ImportPSF and ImportHYSYS store the service and
 * app in fields, then choose by the app's Name between a single-stream path (Tasc, Acol) and a
 * multi-stream path (Aple, Fire, PlateFin, CoilWound). Each path builds a tab-separated list of
 * target stream names, gets a PSFScanner from GetPSFScanner, and matches scanner streams to sides
 * or streams by their first property set's ImportAs value. For each match it writes property
 * curves through GetPSFPropertyDataMultiStream and writes process data into scalars or arrays.
 * Several helpers read m_atvApp and m_atvService rather than their arguments, so a public entry
 * point must set those fields first. ImportLanroVex skips this matching and hands the file to the
 * app's own ImportPSF.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BelneLia.EDR.Components.PSFImport
{
    using BelneLia.EDR.Modules.PropertiesViews;
    using BelneLia.EDR.Components.ATVServiceHelper;
    using BelneLia.EDR.Infrastructure.ErrorReporter;
    
    using HTFSpsfGenerator.NET;
	using ATVInterfacesVB;
    using ATVPropertyImport;
    using ATVPropertiesHelper;
    using System.Reflection;

    /// <summary>
    /// COM registration: a fixed GUID and ProgId, and ClassInterfaceType.None, so COM clients reach
    /// the class only through IPSFImporter.
    /// </summary>
    [GuidAttribute("C3C810E9-76C9-4a6f-82AC-B8D103F9714E")]
    [ProgId("BelneLia.EDR.Components.PSFImport")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PSFImporter : IPSFImporter
    {
        #region "Constants"

        /// <summary>
        /// Values compared exactly with IATVApp.Name to choose single-stream handling (Tasc, Acol)
        /// or multi-stream handling (Aple, Fire, PlateFin, CoilWound). A name outside these six
        /// matches neither path, so nothing is imported, yet the public import methods still return
        /// true.
        /// </summary>
        private const string EDR_TYPE_TASC = "Tasc";
        private const string EDR_TYPE_Air_Cooled = "Acol";
        private const string EDR_TYPE_Aple = "Aple";
        private const string EDR_TYPE_Fire_Header = "Fire";
        private const string EDR_TYPE_Plate_Fin = "PlateFin";
        private const string EDR_TYPE_Coil_Wound = "CoilWound";

        /// <summary>
        /// Names of the scalars that hold each side's fluid name. The HS/CS pair is spelled
        /// "FluidNam" and the TS/OT pair "FluidName"; DealWithPSFStream rebuilds the same names by
        /// concatenation, using "FluidNam" for non-air-cooled apps and "FluidName" for Acol.
        /// </summary>
        private const string FluidNameHS = "FluidNamHS";
        private const string FluidNameCS = "FluidNamCS";
        private const string FluidNameTS = "FluidNameTS";
        private const string FluidNameOT = "FluidNameOT";
        /// <summary>
        /// Side suffixes appended to scalar names to address one side's values. For example, TempIn
        /// plus HS gives TempInHS, and FlRa plus OT gives FlRaOT.
        /// </summary>
        private const string SideNameHS = "HS";
        private const string SideNameTS = "TS";
        private const string SideNameCS = "CS";
        private const string SideNameOT = "OT";
        private const string ApplTypeOT = "ApplTypeOT";
        /// <summary>
        /// The literal first entry of every stream-name list passed to QueryPSF. The target names
        /// follow it, each preceded by STREAM_SEPERATOR.
        /// </summary>
        private const string IGNORE_STREAM = "[Ignore]";
        private const string STREAM1 = "Stream1";
        private const string STREAM2 = "Stream2";
        /// <summary>
        /// Fallback names used in the single-stream list when a side's fluid-name scalar is empty.
        /// </summary>
        private const string HOTSIDE = "Hot Side";
        private const string COLDSIDE = "Cold Side";
        private const string TUBESIDE = "Tube Side";
        private const string OUTSIDE = "Out Side";
        private const string STREAM_SEPERATOR = "\t";

        /// <summary>
        /// Value written to DBToBeUsed for each side or stream that receives imported property
        /// curves, both in DealWithPSFStream and in ImportMultiStream.
        /// </summary>
        private readonly short DBToBeUsedStreamValue = 4;

        /// <summary>
        /// Prefixes of per-side scalar names. For example, "NumCurv" plus "HS" addresses NumCurvHS,
        /// and "DBToBeUsed" plus "TS" addresses DBToBeUsedTS.
        /// </summary>
        private const string SDBToBeUsed = "DBToBeUsed";
        private const string SNumCurv = "NumCurv";
        private const string STempIn = "TempIn";
        private const string STempOut = "TempOut";
        #endregion
		
        #region Member Variables
        /// <summary>
        /// Set at the start of every public method and read by the private helpers: m_atvApp.Name
        /// picks branches and m_atvService.TrimNum formats temperatures. Both keep the values of
        /// the most recent call.
        /// </summary>
        private IATVService m_atvService;
        private IATVApp m_atvApp;
        #endregion

        #region Public Method

        /// <summary>
        /// Method: PSF import
        /// Description:
        /// 1. If the current EDR is single stream type, Call ImportSingleStream
        /// 2. If it is multi stream EDR, call ImportMultiStream
        /// </summary>
        /// <param name="atvService"></param>
        /// <param name="atvApp"></param>
        /// <returns> Success as True, otherwise False</returns>
        public bool ImportPSF(IATVService atvService, IATVApp atvApp)
        {
            // The fields are overwritten before the null check, so a call with a null argument
            // still replaces the previous values before it returns false.
            m_atvService = atvService;
            m_atvApp = atvApp;
            if (m_atvApp == null || m_atvService == null)
            {
                return false;
            }
            
            try
            {
                // A null or empty file name returns false before the app is touched.
                string strPSFFileName = ATVFileHelper.GetOpenFileName("PSF (*.psf)|*.psf");
                if (string.IsNullOrEmpty(strPSFFileName))
                {
                    return false;
                }

                // Upper bound on the points read for each property curve. It is passed by ref down
                // to GetPSFPropertyDataMultiStream, which also gives it to
                // CorrectBubDewProperties.
                int nSets = 24;
                // If the name fits neither list, no import happens, but CCCheck still runs and the
                // method returns true.
                if (IsSingleStream(m_atvApp.Name))
                {
                    ImportSingleStream(true, strPSFFileName, ref nSets, m_atvApp);
                }
                else if (IsMultiStream(m_atvApp.Name))
                {
                    ImportMultiStream(true, strPSFFileName, ref nSets, m_atvApp);
                }

                if (m_atvApp.ATVBrowser != null)
                {
                    // The browser is called late-bound through reflection. If it has no public
                    // CCCheck method, InvokeMember throws and the catch below turns that into
                    // false.
                    m_atvApp.ATVBrowser.GetType().InvokeMember("CCCheck", BindingFlags.InvokeMethod, null, m_atvApp.ATVBrowser, null);
                }
            }
            catch(Exception e)
            {
                // The exception's Source and StackTrace go to ErrorReporter at Error level before
                // the method returns false.
                BelneLia.EDR.Infrastructure.ErrorReporter.ErrorReporter.ReportError(e.Source, ErrorLevel.Error, e.StackTrace, false, true, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as ImportPSF, but it asks for an .hsc file and passes bIsPSF false, so
        /// GetPSFScanner first converts the case with PSFFileGen. Unlike ImportPSF, it swallows
        /// exceptions without reporting them.
        /// </summary>
        public bool ImportHYSYS(IATVService atvService, IATVApp atvApp, string sHysysVersionTag)
        {
            m_atvService = atvService;
            m_atvApp = atvApp;
            if (m_atvApp == null || m_atvService == null)
            {
                return false;
            }

            try
            {
                string strHSCFileName = ATVFileHelper.GetOpenFileName("HYSYS File (*.hsc)|*.hsc");
                if (string.IsNullOrEmpty(strHSCFileName))
                {
                    return false;
                }
                // The version tag is appended in brackets, so "a.hsc" with tag "V9" becomes
                // "a.hsc[V9]". This combined string is what PSFFileGen.GetPSF receives.
                strHSCFileName = strHSCFileName + "[" + sHysysVersionTag + "]";

                int nSets = 24;
                if (IsSingleStream(m_atvApp.Name))
                {
                    ImportSingleStream(false, strHSCFileName, ref nSets, m_atvApp);
                }
                else if (IsMultiStream(m_atvApp.Name))
                {
                    ImportMultiStream(false, strHSCFileName, ref nSets, m_atvApp);
                }

                if (m_atvApp.ATVBrowser != null)
                {
                    m_atvApp.ATVBrowser.GetType().InvokeMember("CCCheck", BindingFlags.InvokeMethod, null, m_atvApp.ATVBrowser, null);
                }

            }
            catch 
            {
                // Any exception, including one from the file conversion or from the reflected
                // CCCheck, ends as false with nothing reported.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does not use the stream matching in this class. It sets the app's context to the tagged
        /// file name, lets the app run its own ImportPSF, and then resets the service's temporary
        /// database connection.
        /// </summary>
        public bool ImportLanroVex(IATVService atvService, IATVApp atvApp, string sLanroVexVersionTag)
        {
            m_atvService = atvService;
            m_atvApp = atvApp;
            object oApp = null;
            if (m_atvApp == null || m_atvService == null)
            {
                return false;
            }

            try
            {
                string strAPWFileName = ATVFileHelper.GetOpenFileName("LanroVex File (*.apwz;*.apw;*.bkp)|*.apwz;*.apw;*.bkp");
                if (string.IsNullOrEmpty(strAPWFileName))
                {
                    return false;
                }
                // Same bracket tagging as ImportHYSYS, for example "x.apw" with tag "T" becomes
                // "x.apw[T]".
                strAPWFileName = strAPWFileName + "[" + sLanroVexVersionTag + "]";
                // oApp is always null when passed here. The tagged file name is the only source
                // information the app gets.
                m_atvApp.SetAspenAppContext(oApp, strAPWFileName, "");
                // The enum value is cast to int to tell the app's own import which caller it
                // serves.
                m_atvApp.ImportPSF((int)ImpCalledFrom.atvBatchPsfImporter);
                (m_atvApp.ATVService as IATVService).ResetJaldevikTempDatabaseConnection();
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Exact, case-sensitive comparison. Only the Tasc and Acol names take the two-side path.
        /// </summary>
        private bool IsSingleStream(string appName)
        {
            return (appName == EDR_TYPE_TASC || appName == EDR_TYPE_Air_Cooled);
        }

        /// <summary>
        /// Aple, Fire, PlateFin and CoilWound take the per-stream path that GetMultiStreamName and
        /// ImportMultiStream share.
        /// </summary>
        private bool IsMultiStream(string appName)
        {
            return (appName == EDR_TYPE_Aple ||
                appName == EDR_TYPE_Fire_Header || appName == EDR_TYPE_Plate_Fin || appName == EDR_TYPE_Coil_Wound);
        }

        /// <summary>
        /// Create Stream names for single stream EDR from the existing ATVBasic.
        /// </summary>
        /// <param name="mApp">ATVBasic object</param>
        /// <returns>a list of stream names</returns>
        private string GetSingleStreamName(IATVApp mApp)
        {
            // Returns "" for any name other than Tasc or Acol, which makes ImportSingleStream
            // stop. For example, a Tasc app whose hot fluid is "Water" and whose cold name is
            // empty gives "[Ignore]\tWater\tCold Side".
            string strStreamName = "";
            if (mApp.Name == EDR_TYPE_TASC)
            {
                string sHot = ATVAppHelper.GetScalarValue(mApp, FluidNameHS).ToString();
                if (string.IsNullOrEmpty(sHot))
                {
                    sHot = HOTSIDE;
                }

                string sCold = ATVAppHelper.GetScalarValue(mApp, FluidNameCS).ToString();
                if (string.IsNullOrEmpty(sCold))
                {
                    sCold = COLDSIDE;
                }
                strStreamName = IGNORE_STREAM + STREAM_SEPERATOR + sHot + STREAM_SEPERATOR + sCold;
            }
            else if (mApp.Name == EDR_TYPE_Air_Cooled)
            {
                string sTube = ATVAppHelper.GetScalarValue(mApp, FluidNameTS).ToString();
                if (string.IsNullOrEmpty(sTube))
                {
                    sTube = TUBESIDE;
                }

                string sOut = ATVAppHelper.GetScalarValue(mApp, FluidNameOT).ToString();
                if (string.IsNullOrEmpty(sOut))
                {
                    sOut = OUTSIDE;
                }

                // When ApplTypeOT is below 3, "[ProcessOnly]" is appended to the list.
                // DealWithPSFStream uses the same threshold to skip the outside property curves,
                // so that side gets only process data.
                if (Convert.ToInt32(ATVAppHelper.GetScalarValue(mApp, ApplTypeOT)) < 3)
                {
                    strStreamName = IGNORE_STREAM + STREAM_SEPERATOR + sTube + STREAM_SEPERATOR + sOut + "[ProcessOnly]";
                }
                else
                {
                    strStreamName = IGNORE_STREAM + STREAM_SEPERATOR + sTube + STREAM_SEPERATOR + sOut;
                }
            }
            return strStreamName;
        }

        /// <summary>
        /// Create Stream names for multi stream EDR from the existing ATVBasic.
        /// </summary>
        /// <param name="mApp">ATVBasic object</param>
        /// <param name="iStreamsCount">The sum of all the streams.</param>
        /// <returns>a list of stream names</returns>
        private string GetMultiStreamName(IATVApp mApp, out int iStreamsCount, List<bool> usePSFStreamName)
        {
            // Strm_Name with a count of 2 is the default. Aple switches to FluidName with exactly
            // 2 streams; Fire, PlateFin and CoilWound read the count from the app.
            string strArrayName = "Strm_Name";
            iStreamsCount = 2;
            if (mApp.Name == EDR_TYPE_Aple)
            {
                iStreamsCount = 2;
                strArrayName = "FluidName";
            } 
            else if (mApp.Name == EDR_TYPE_Fire_Header)
            {
                iStreamsCount = mApp.NumberOfStreams;
            } 
            else if (mApp.Name == EDR_TYPE_Plate_Fin || mApp.Name == EDR_TYPE_Coil_Wound)
            {
                // When Exch_NumStreams is locked out, the count becomes -1 and an empty list is
                // returned. ImportMultiStream then takes the count from the scanner and may
                // enlarge the app.
                if (mApp.Scalars["Exch_NumStreams"].Source == ATVDataSource.atvDSlockout)
                {// Simple plate fin, number of streams is not 
                    iStreamsCount = -1;
                }
                else
                {
                    iStreamsCount = mApp.NumberOfStreams;
                }
            }

            string strStreamName;
            if (iStreamsCount == -1)
            {
                // An empty list still goes to QueryPSF; the stream names come from the app only
                // when the count is known.
                strStreamName = "";
            }
            else
            {
                strStreamName = IGNORE_STREAM;
                string straStreamName = "";
                // App stream names are 1-based, but the flags list is 0-based. For example, names
                // "A" and "" give "[Ignore]\tA\tStream 2" and flags [false, true], so the file's
                // title later replaces only stream 2's name.
                for (int i = 1; i <= iStreamsCount; i++)
                {
                    string sv = mApp.Arrays[strArrayName].get_szValues((short)i);
                    if (!string.IsNullOrEmpty(sv))
                    {
                        straStreamName = sv;
                        usePSFStreamName.Add(false);
                    }
                    else
                    {
                        straStreamName = "Stream " + i;
                        usePSFStreamName.Add(true);
                    }

                    strStreamName += STREAM_SEPERATOR + straStreamName;
                }
            }

            return strStreamName;
        }

        /// <summary>
        /// Find the stream of the given HTFS side from the given PSF file
        /// </summary>
        /// <param name="psfScanner">PSF file</param>
        /// <param name="side">HTFS Side</param>
        /// <returns>PSF stream number of the HTFS side</returns>
        private short FindStreamNumber(short side, PSFScanner psfScanner)
        {
            // Only property set 0 of each scanner stream is examined. Its ImportAs value is
            // compared with side, which callers pass as 0 for hot, 1 for cold, or a zero-based app
            // stream index. The first matching scanner index is returned, and -1 means none
            // matched. For example, if scanner stream 2's first set has ImportAs 1,
            // FindStreamNumber(1, ...) returns 2.
            short iProp = 0;
            for (short j = 0; j < psfScanner.StreamCount; j++)
            {
                PSFStream stream = psfScanner.get_Streams(j); // Retrieve an individual stream
                if (stream != null)
                {
                    PSFPropertySet propSet = stream.get_PropertySets(iProp); // Retrieve the property to be set
					if (propSet != null)
                    {
                        if (propSet.ImportAs == side)
                        {
                            return j;
                        }
                    }
                }
            }
            return -1;
        }

        private void GetPSFPropertyDataMultiStream(IATVApp mApp, short iStream, PSFScanner psfScanner, short iStreamInScanner, short iPropCount, ref int nSets, int iMaxPoints)
        {
            // Clears app stream or side iStream (1-based: 1 is hot or tube side, 2 is cold or
            // outside) before anything is read. It then loads 22 property arrays and writes one
            // curve per imported property set, up to iPropCount curves of at most nSets points
            // each.
            PropertiesViewsHelper.ClearProperties(mApp, iStream);
            PropertiesHelper properciesHelper = new PropertiesHelper();
            string strIndex = "Temperature";
            IATVArray temperatureArray = mApp.Arrays[strIndex];
            strIndex = "SpecificEnthalpy";
            IATVArray enthalpyArray = mApp.Arrays[strIndex];
            strIndex = "VaporMassFraction";
            IATVArray vapFracArray = mApp.Arrays[strIndex];
            strIndex = "Liquid2MassFraction";
            IATVArray vapFrac2Array = mApp.Arrays[strIndex];

            //For Densities
            strIndex = "LiquidDensity";
            IATVArray liqDenArray = mApp.Arrays[strIndex];
            strIndex = "VaporDensity";
            IATVArray vapDenArray = mApp.Arrays[strIndex];
            strIndex = "Liquid2Density";
            IATVArray liqDen2Array = mApp.Arrays[strIndex];

            //For K-Values
            strIndex = "LiquidThermalConductivity";
            IATVArray liqKArray = mApp.Arrays[strIndex];
            strIndex = "VaporThermalConductivity";
            IATVArray vapKArray = mApp.Arrays[strIndex];
            strIndex = "Liquid2ThermalConductivity";
            IATVArray liqK2Array = mApp.Arrays[strIndex];

            // For Surface Tension
            strIndex = "LiquidSurfaceTension";
            IATVArray liqSurfArray = mApp.Arrays[strIndex];
            strIndex = "Liquid2SurfaceTension";
            IATVArray liq2SurfArray = mApp.Arrays[strIndex];

            // For Viscosities
            strIndex = "VaporViscosity";
            IATVArray vapViscArray = mApp.Arrays[strIndex];
            strIndex = "LiquidViscosity";
            IATVArray liqViscArray = mApp.Arrays[strIndex];
            strIndex = "Liquid2Viscosity";
            IATVArray liq2ViscArray = mApp.Arrays[strIndex];

            // For Specific Heat
            strIndex = "LiquidSpecificHeat";
            IATVArray liqCpArray = mApp.Arrays[strIndex];
            strIndex = "VaporSpecificHeat";
            IATVArray vapCpArray = mApp.Arrays[strIndex];
            strIndex = "Liquid2SpecificHeat";
            IATVArray liq2CpArray = mApp.Arrays[strIndex];

            // For Molecular Weight
            strIndex = "LiquidMolecularWeight";
            IATVArray liqMolWeightArray = mApp.Arrays[strIndex];
            strIndex = "VaporMolecularWeight";
            IATVArray vapMolWeightArray = mApp.Arrays[strIndex];
            strIndex = "Liquid2MolecularWeight";
            IATVArray liq2MolWeightArray = mApp.Arrays[strIndex];

            // For Diffusivity
            strIndex = "Diffusivity";
            IATVArray diffuseArr = mApp.Arrays[strIndex];

            // Grouping the arrays lets CurrentStream, CurrentSet and Source be set on all of them
            // together. Diffusivity is in the group, so it gets stream, set and source changes
            // even though no value is written to it here.
            List<IATVArray> propertyArrayForPropertyTransfer = new List<IATVArray>();
            propertyArrayForPropertyTransfer.Add(temperatureArray);
            propertyArrayForPropertyTransfer.Add(enthalpyArray);
            propertyArrayForPropertyTransfer.Add(vapFracArray);
            propertyArrayForPropertyTransfer.Add(vapFrac2Array);
            propertyArrayForPropertyTransfer.Add(liqDenArray);
            propertyArrayForPropertyTransfer.Add(vapDenArray);
            propertyArrayForPropertyTransfer.Add(liqDen2Array);
            propertyArrayForPropertyTransfer.Add(liqKArray);
            propertyArrayForPropertyTransfer.Add(vapKArray);
            propertyArrayForPropertyTransfer.Add(liqK2Array);
            propertyArrayForPropertyTransfer.Add(liqSurfArray);
            propertyArrayForPropertyTransfer.Add(liq2SurfArray);
            propertyArrayForPropertyTransfer.Add(vapViscArray);
            propertyArrayForPropertyTransfer.Add(liqViscArray);
            propertyArrayForPropertyTransfer.Add(liq2ViscArray);
            propertyArrayForPropertyTransfer.Add(liqCpArray);
            propertyArrayForPropertyTransfer.Add(vapCpArray);
            propertyArrayForPropertyTransfer.Add(liq2CpArray);
            propertyArrayForPropertyTransfer.Add(liqMolWeightArray);
            propertyArrayForPropertyTransfer.Add(vapMolWeightArray);
            propertyArrayForPropertyTransfer.Add(liq2MolWeightArray);
            propertyArrayForPropertyTransfer.Add(diffuseArr);
            
            //These two methods are added to hide the line when set the value.
            foreach (IATVArray arr in propertyArrayForPropertyTransfer)
            {
                // Every array is pointed at iStream before any value is written.
                arr.CurrentStream = iStream;
            }
            if (liqDenArray.Control is ICControls)
            {
                (liqDenArray.Control as ICControls).SetData("", 0);
            }

            strIndex = "PressureReference";
            IATVArray pressureArray = mApp.Arrays[strIndex];
            // The pressure array is cleared and addressed using iStream as its set number. Each
            // curve's reference pressure then goes to index i+1 with sub-index 0.
            pressureArray.ClearSet(ref iStream);
            pressureArray.CurrentSet = iStream;
            PSFStream stream = psfScanner.get_Streams(iStreamInScanner);
            // With no stream or no property data, the method returns after clearing, so the
            // earlier curves for iStream are removed and nothing replaces them.
            if (stream == null)
            {
                return;
            }
            if (!stream.HasPropertyData)
            {
                return;
            }
            List<PSFPropertySet> originalPropsets = new List<PSFPropertySet>();
            // Keeps only the property sets flagged Import, in file order. iPropCount is then
            // capped to that count so originalPropsets[i] stays in range. For example, a
            // PropertyImportCount of 3 with only 2 flagged sets gives 2 curves.
            for (short j = 0; j < stream.PropertyCount; j++)
            {
                PSFPropertySet pro = stream.get_PropertySets(j);
                if (pro != null)
                {
                    if (pro.Import)
                    {
                        originalPropsets.Add(pro);
                    }
                }
            }
            if (originalPropsets.Count < iPropCount)
            {
                iPropCount = (short)originalPropsets.Count;
            }

            // iLiq, iVap and iLiq2 are cursors into the liquid, vapor and second-liquid tables.
            // Each advances only when its table's temperature matches the current main
            // temperature, so a phase table can have fewer points than the main temperature list.
            short iLiq = 0;
            short iVap = 0;
            short iLiq2 = 0;
            short iNum = 0;            
            for (short i = 0; i < iPropCount; i++)
            {
                PSFPropertySet propSet = originalPropsets[i];
                if (propSet != null)
                {
                    short iRow = 303;
                    short iCol = 0;
                    object oTempDum = null;
                    // Row 303, column 0 is read once per curve. It is multiplied by 1000 and
                    // stored as the curve's reference pressure with system as its source.
                    float fValue = propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum);
                    pressureArray.set_szValues2PureSI((short)(i + 1), (short)0, Convert.ToString(1000 * fValue));
                    pressureArray.set_Source2((short)(i + 1), (short)0, ATVDataSource.atvDSsystem);
                    iLiq = 0;
                    iVap = 0;
                    iLiq2 = 0;
                    foreach (IATVArray arr in propertyArrayForPropertyTransfer)
                    {
                        // CurrentSet i+1 sends this curve's writes to set i+1 of every grouped
                        // array.
                        arr.CurrentSet = (short)(i + 1);
                    }
                    for (short j = 0; j < nSets; j++)
                    {
                        iNum = (short)(j + 1);
                        // Flat index into the arrays. For example, with SetsPerStream 10 and
                        // SizePerSet 24, stream 2, curve i=1 and point j=0 give (1*10*24)+(1*24)+1
                        // = 265.
                        iNum = (short)(((iStream - 1) * temperatureArray.SetsPerStream * temperatureArray.SizePerSet)
                            + (i * temperatureArray.SizePerSet) + iNum);
                        iRow = 321;
                        iCol = j;
                        // Temperatures are trimmed to 2 decimals as strings. The phase tables
                        // below are matched to a point by exact string comparison against this
                        // value.
                        string sTemp = m_atvService.TrimNum(propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), 2);
                        short iNextCol = (short)(iCol + 1);

                        // Reads the next column's temperature ahead. If it trims to "0", the loop
                        // stops after the current point, which ends a curve shorter than nSets.
                        string sNext = m_atvService.TrimNum(propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iNextCol, ref oTempDum), 2);

                        temperatureArray.set_szValuesPureSI(iNum, sTemp);
                        // Enthalpy, and later specific heat and thermal conductivity, go through
                        // the K variant, which multiplies by 1000. The other properties are stored
                        // unscaled.
                        TransferProperty2ArrayKValue(propSet, 322, j, enthalpyArray, iNum);
                        TransferProperty2ArrayValue(propSet, 323, j, vapFracArray, iNum);
                        //For molecular weight.
                        TransferProperty2ArrayValue(propSet, 327, j, liqMolWeightArray, iNum);
                        TransferProperty2ArrayValue(propSet, 328, j, vapMolWeightArray, iNum);
                        TransferProperty2ArrayValue(propSet, 329, j, liq2MolWeightArray, iNum);

                        iRow = 311;
                        iCol = iLiq;
                        string compare;
                        compare = m_atvService.TrimNum(propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), 2);

                        // Liquid properties are copied only when the liquid table's next unused
                        // temperature equals the main temperature. An empty main temperature never
                        // matches, so the cursor stays put.
                        if ((!string.IsNullOrEmpty(sTemp)) && sTemp == compare)
                        {
                            TransferProperty2ArrayValue(propSet, 312, iLiq, liqDenArray, iNum);
                            TransferProperty2ArrayKValue(propSet, 313, iLiq, liqCpArray, iNum);
                            TransferProperty2ArrayValue(propSet, 314, iLiq, liqViscArray, iNum);
                            TransferProperty2ArrayKValue(propSet, 315, iLiq, liqKArray, iNum);
                            TransferProperty2ArrayValue(propSet, 316, iLiq, liqSurfArray, iNum);
                            iLiq++;
                        }
                        iRow = 331;
                        iCol = iVap;

                        compare = m_atvService.TrimNum(propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), 2);

                        // Same matching rule for the vapor table, with iVap as its own cursor.
                        if ((!string.IsNullOrEmpty(sTemp)) && sTemp == compare)
                        {
                            TransferProperty2ArrayValue(propSet, 332, iVap, vapDenArray, iNum);
                            TransferProperty2ArrayKValue(propSet, 333, iVap, vapCpArray, iNum);
                            TransferProperty2ArrayKValue(propSet, 335, iVap, vapKArray, iNum);
                            TransferProperty2ArrayValue(propSet, 334, iVap, vapViscArray, iNum);
                            iVap++;
                        }
                        iRow = 341;
                        iCol = iLiq2;

                        compare = m_atvService.TrimNum(propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), 2);

                        // Second-liquid properties use the iLiq2 cursor. The second liquid
                        // fraction is read here too, from row 330, so it is written only at
                        // matched points.
                        if ((!string.IsNullOrEmpty(sTemp)) && sTemp == compare)
                        {
                            TransferProperty2ArrayValue(propSet, 330, iLiq2, vapFrac2Array, iNum);
                            TransferProperty2ArrayValue(propSet, 342, iLiq2, liqDen2Array, iNum);
                            TransferProperty2ArrayKValue(propSet, 343, iLiq2, liq2CpArray, iNum);
                            TransferProperty2ArrayValue(propSet, 344, iLiq2, liq2ViscArray, iNum);
                            TransferProperty2ArrayKValue(propSet, 345, iLiq2, liqK2Array, iNum);
                            TransferProperty2ArrayValue(propSet, 346, iLiq2, liq2SurfArray, iNum);
                            iLiq2++;
                        }

                        foreach (IATVArray arr in propertyArrayForPropertyTransfer)
                        {
                            // Every grouped array is marked as system-sourced at iNum, including
                            // arrays that received no value at this point.
                            arr.set_Source(iNum, ATVDataSource.atvDSsystem);
                        }

                        if (sNext == "0")
                        {
                            break;
                        }
                    }
                    // The eleven arrays are placed in an object array so that each slot can be
                    // passed by ref. nSets, iStream and curve number i+1 tell
                    // CorrectBubDewProperties which points to work on.
                    object[] o = { temperatureArray, vapFracArray, liqDenArray, vapDenArray, liqKArray, vapKArray, liqSurfArray,
                                    vapViscArray, liqViscArray, liqCpArray, vapCpArray };
                    properciesHelper.CorrectBubDewProperties((short)nSets, iStream, (short)(i + 1), o[0], o[1], ref o[2], ref o[3], ref o[4],
                        ref o[5], ref o[6], ref o[7], ref o[8], ref o[9], ref o[10]);
                }
            }
            return;
        }

        /// <summary>
        /// Reads one numbered value and stores HandleEmpty's string form without scaling, so a
        /// value HandleEmpty treats as missing is written as whatever string it returns.
        /// </summary>
        private void TransferProperty2ArrayValue(PSFPropertySet propSet, short iRow, short iCol, IATVArray atvArray, short valueIndex)
        {
            object oTempDum = null;
            float fValue = propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum);
            atvArray.set_szValuesPureSI(valueIndex, ATVFileHelper.HandleEmpty(fValue));
        }

        /// <summary>
        /// Scales by 1000 only when HandleEmpty gives a non-empty string; otherwise it writes "" so
        /// a missing value is never turned into a number. For example, 0.5 is stored as
        /// HandleEmpty(500).
        /// </summary>
        private void TransferProperty2ArrayKValue(PSFPropertySet propSet, short iRow, short iCol, IATVArray atvArray, short valueIndex)
        {
            object oTempDum = null;
            float fValue = propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum);
            if (!string.IsNullOrEmpty(ATVFileHelper.HandleEmpty(fValue)))
            {
                atvArray.set_szValuesPureSI(valueIndex, ATVFileHelper.HandleEmpty(1000 * fValue));
            }
            else
            {
                atvArray.set_szValuesPureSI(valueIndex, "");
            }
        }

        /// <summary>
        /// Same rule as TransferProperty2ArrayKValue, but it looks up the array by name and also
        /// sets the value's source.
        /// </summary>
        private void TransferPropSetNV2ArrayKValue(IATVApp mApp, string sArrIndex, PSFPropertySet propSet, short iRow, short iCol, short valueIndex, ATVDataSource sourceType)
        {
            object oTempDum = null;
            float fValue = propSet.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum);
            IATVArray atvArray = mApp.Arrays[sArrIndex];
            if (!string.IsNullOrEmpty(ATVFileHelper.HandleEmpty(fValue)))
            {
                atvArray.set_szValuesPureSI(valueIndex, ATVFileHelper.HandleEmpty(1000 * fValue));
            }
            else
            {
                atvArray.set_szValuesPureSI(valueIndex, "");
            }

            atvArray.set_Source(valueIndex, sourceType);
        }

        /// <summary>
        /// With isAbs true the sign is dropped before storing. ImportMultiStream uses this for heat
        /// load, so -120 is stored as 120.
        /// </summary>
        private void TransferStreamNV2ArrayValueAndSource(IATVApp mApp, string sArrIndex, PSFStream stream, short iRow,
            short iCol, short valueIndex, ATVDataSource sourceType, bool isAbs = false)
        {
            object oTempDum = null;
            float fValue = stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum);
            if (isAbs)
            {
                fValue = Math.Abs(fValue);
            }
            IATVArray atvArray = mApp.Arrays[sArrIndex];
            atvArray.set_szValuesPureSI(valueIndex, ATVFileHelper.HandleEmpty(fValue));
            atvArray.set_Source(valueIndex, sourceType);
        }

        /// <summary>
        /// Stream-level version of the 1000-scaling rule. ImportMultiStream uses it for inlet
        /// pressure and pressure drop.
        /// </summary>
        private void TransferStreamNV2ArrayKValueAndSource(IATVApp mApp, string sArrIndex, PSFStream stream, short iRow,
            short iCol, short valueIndex, ATVDataSource sourceType)
        {
            object oTempDum = null;
            float fValue = stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum);
            IATVArray atvArray = mApp.Arrays[sArrIndex];
            if (!string.IsNullOrEmpty(ATVFileHelper.HandleEmpty(fValue)))
            {
                atvArray.set_szValuesPureSI(valueIndex, ATVFileHelper.HandleEmpty(1000 * fValue));
            }
            else
            {
                atvArray.set_szValuesPureSI(valueIndex, "");
            }
            atvArray.set_Source(valueIndex, sourceType);     
        }

        /// <summary>
        /// Writes an unscaled value into a named array at a 1-based index and sets its source.
        /// </summary>
        private void SetArrayValueAndSource(IATVApp mApp, string arrayIndex, short valueIndex, float fValue, ATVDataSource sourceType)
        {
            IATVArray atvArray = mApp.Arrays[arrayIndex];
            atvArray.set_szValuesPureSI(valueIndex, ATVFileHelper.HandleEmpty(fValue));
            atvArray.set_Source(valueIndex, sourceType);
        }
		
		/// <summary>
		/// Writes an unscaled value into a named scalar and sets its source.
		/// </summary>
		private void SetScalarValueAndSource(IATVApp mApp, string scalarIndex, float value, ATVDataSource sourceType)
        {
            IATVScalar atvScalar = mApp.Scalars[scalarIndex];
            atvScalar.szValuePureSI = ATVFileHelper.HandleEmpty(value);
            atvScalar.Source = sourceType;
        }

        /// <summary>
        /// Scalar version of the 1000-scaling rule. An empty HandleEmpty result becomes "".
        /// DealWithStreamProcessData uses it for inlet pressure and estimated pressure drop.
        /// </summary>
        private void SetScalarLimitedValueAndSource(IATVApp mApp, string scalarIndex, float value, ATVDataSource sourceType)
        {
            IATVScalar atvScalar = mApp.Scalars[scalarIndex];
            if (!string.IsNullOrEmpty(ATVFileHelper.HandleEmpty(value)))
            {
                atvScalar.szValuePureSI = ATVFileHelper.HandleEmpty(value * 1000);
            }
            else
            {
                atvScalar.szValuePureSI =  "";
            }            
            atvScalar.Source = sourceType;
        }

        private void DealWithStreamProcessData(IATVApp mApp, string sSide, PSFStream stream, bool bIsHotSide)
        {
            // Without process data nothing is written; the curves written earlier by
            // DealWithPSFStream stay.
            if (!stream.HasProcessData)
            {
                return;
            }

            // Only the air-cooled outside side fills all four entries: OT for quality and pressure
            // names, plus the air inlet, outlet and side names for temperatures and flow. In every
            // other case only psSide[0] is set and used.
            string[] psSide = new string[4];
            if (m_atvApp.Name == EDR_TYPE_Air_Cooled && !bIsHotSide)
            {
                psSide[0] = SideNameOT;
                psSide[1] = "AirInlet";
                psSide[2] = "AirOutlet";
                psSide[3] = "AirSide";
            }
            else
            {
                psSide[0] = sSide;
            }

            // DoCheck is switched on while process values are written. The hot side switches it
            // off after its heat load; the cold side leaves it on for the CheckData that
            // DealWithPSFStream runs next.
            mApp.DoCheck = true;
            object oTempDum = null;
            short iRow = 202;
            short iCol = 1;//flow rate

            // True for every case except the air-cooled outside side. For example, a Tasc hot side
            // writes TempInHS, TempOutHS and FlRaHS.
            if (bIsHotSide || (!bIsHotSide && m_atvApp.Name != EDR_TYPE_Air_Cooled)) 
            {
                SetScalarValueAndSource(mApp, STempIn + sSide, stream.tInlet, ATVDataSource.atvDSsystem);
                SetScalarValueAndSource(mApp, STempOut + sSide, stream.tOutlet, ATVDataSource.atvDSsystem);

                SetScalarValueAndSource(mApp, "FlRa" + sSide, stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), ATVDataSource.atvDSsystem);
            }
            else 
            {
                // The air-cooled outside side writes TempAirInlet, TempAirOutlet and FlRaAirSide
                // instead of side-suffixed names.
                sSide = psSide[1];
                SetScalarValueAndSource(mApp, "Temp" + sSide, stream.tInlet, ATVDataSource.atvDSsystem);
                sSide = psSide[2];
                SetScalarValueAndSource(mApp, "Temp" + sSide, stream.tOutlet, ATVDataSource.atvDSsystem);
                sSide = psSide[3];
                SetScalarValueAndSource(mApp, "FlRa" + sSide, stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), ATVDataSource.atvDSsystem);
            }

            iCol = 2;//Vapor fraction inlet
            // sSide is reset from psSide[0] because the branch above may have changed it.
            // Qualities and pressures therefore always use the side suffix, for example
            // VapFrcInOT.
            sSide = psSide[0];
            SetScalarValueAndSource(mApp, "VapFrcIn" + sSide, stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), ATVDataSource.atvDSsystem);

            iCol = 3;//Vapor fraction outlet
            SetScalarValueAndSource(mApp, "VapFrcOut" + sSide, stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), ATVDataSource.atvDSsystem);

            iRow = 204;
            iCol = 2;//Pressure
            SetScalarLimitedValueAndSource(mApp, "PresOperIn" + sSide, stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), ATVDataSource.atvDSsystem);

            iRow = 204;
            iCol = 3;//Pressure diff
            SetScalarLimitedValueAndSource(mApp, "EstPrDr" + sSide, stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), ATVDataSource.atvDSsystem);

            iRow = 205;
            iCol = 0;//HeatLoad
            // The hot side writes its signed heat load straight into HtLdTotal. The cold side runs
            // afterwards and reads that value back.
            if (bIsHotSide)
            {
                SetScalarValueAndSource(mApp, "HtLdTotal", stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum), ATVDataSource.atvDSsystem);
                mApp.DoCheck = false;
            }
            else
            {
                float fCold = stream.FileData.fn_fGetNumberedValue(ref iRow, ref iCol, ref oTempDum);
                // A cold heat load of magnitude 1e-6 or less leaves HtLdTotal unchanged, and so
                // does a total that does not parse as a float. If the hot total is near zero, the
                // signed cold value replaces it; otherwise the mean of the magnitudes is stored.
                // For example, hot 100 and cold -120 give 110.
                if (Math.Abs(fCold) > 0.000001)  //in case of psf file has more one heatload
                {
                    float fHot;
                    if (float.TryParse(mApp.Scalars["HtLdTotal"].szValuePureSI, out fHot))//if nan,return false
                    {
                        if (Math.Abs(fHot) < 0.000001)//cold side heatload is not 0 but hot side heatload is 0 assign cold side heatload to total heatload
                        {
                            SetScalarValueAndSource(mApp, "HtLdTotal", fCold, ATVDataSource.atvDSsystem);
                        }
                        else//if both not zero,calculate average of heatload
                        {
                            float fAverage = (Math.Abs(fHot) + Math.Abs(fCold)) / 2;
                            SetScalarValueAndSource(mApp, "HtLdTotal", fAverage, ATVDataSource.atvDSsystem);
                        }
                    }
                }
            }
        }

        private bool DealWithPSFStream(IATVApp mApp, PSFScanner psfScanner, short iStrm, string sSide, ref int nSets, int iMaxPoints, bool bIsHotSide)
        {
            // Returns false only when no scanner stream was mapped to this side. A null stream
            // still returns true without writing anything.
            if (iStrm == -1)
            {
                return false;
            }
            PSFStream stream = psfScanner.get_Streams(iStrm);
            string sFluidName = string.Empty;
            if (stream != null)
            {
                int side;
                if (m_atvApp.Name != EDR_TYPE_Air_Cooled)
                {
                    // side is the 1-based target for the property curves: 1 for HS or TS, 2 for
                    // any other suffix.
                    side = sSide == SideNameHS ? 1 : 2;
                    sFluidName = "FluidNam" + sSide;
                }
                else
                {
                    side = sSide == SideNameTS ? 1 : 2;
                    sFluidName = "FluidName" + sSide;
                }

                // Curves are imported for the hot side, for any non-air-cooled side, and for the
                // air-cooled outside side when ApplTypeOT is 3 or more. Otherwise only process
                // data is taken, matching the "[ProcessOnly]" marker from GetSingleStreamName.
                if (bIsHotSide || m_atvApp.Name != EDR_TYPE_Air_Cooled || Convert.ToInt32(ATVAppHelper.GetScalarValue(mApp, ApplTypeOT)) >= 3)
                { // Air cooled cold side (outside) process data only
                    //All the stream will be imported
                    short propCountmaxSize = stream.PropertyImportCount; //USed to add all the streams,Initially it was PropertyCount
                                                                        //New functionality is It will import all the streams instead of examining import flag 
                    string curvIdx = SDBToBeUsed + sSide;
                    // DBToBeUsed<side> gets DBToBeUsedStreamValue, and NumCurv<side> gets
                    // PropertyImportCount. The same count also caps the curves that
                    // GetPSFPropertyDataMultiStream writes.
                    ATVAppHelper.SetScalarValue(mApp, curvIdx, DBToBeUsedStreamValue);

                    curvIdx = SNumCurv + sSide;
                    ATVAppHelper.SetScalarValue(mApp, curvIdx, propCountmaxSize);

                    // m_atvApp is passed here, while mApp is used everywhere else in this method;
                    // ImportPSF and ImportHYSYS supply the same object for both.
                    GetPSFPropertyDataMultiStream(m_atvApp, (short)side, psfScanner, iStrm, propCountmaxSize, ref nSets, iMaxPoints);
                }
                DealWithStreamProcessData(mApp, sSide, stream, bIsHotSide);
                // The stream's title becomes the fluid name only when the user left that name
                // empty.
                if (string.IsNullOrEmpty(mApp.Scalars[sFluidName].szValue))
                {
                    mApp.Scalars[sFluidName].szValue = stream.Title;
                }
                
                // Only the cold side runs CheckData here, after both sides' heat loads are
                // settled. The hot side relies on ImportSingleStream to check when the cold side
                // is not found.
                if (!bIsHotSide)
                {
                    // Check data
                    mApp.DoCheck = true;
                    mApp.CheckData(false);                      
                }
            }

            return true;
        }

        private bool DealWithHotSideStream(IATVApp mApp, PSFScanner psfScanner, ref int nSets, int iMaxPoints)
        {
            // ImportAs 0 selects the hot side. Only Tasc and Acol reach here, so sSide is HS or
            // TS.
            short iStrm = FindStreamNumber(0, psfScanner);
            string sSide = "";
            if (m_atvApp.Name == EDR_TYPE_TASC)
            {
                sSide = SideNameHS;

            }
            else if (m_atvApp.Name == EDR_TYPE_Air_Cooled)
            {
                sSide = SideNameTS;
            }

            bool bSuccessful = DealWithPSFStream(mApp, psfScanner, iStrm, sSide, ref nSets, iMaxPoints, true);
            if (!bSuccessful)
            {
                return false;
            }

            return true;
        }

        private bool DealWithCodeSideStream(IATVApp mApp, PSFScanner psfScanner, ref int nSets, int iMaxPoints)
        {
            // ImportAs 1 selects the cold side: CS for Tasc, OT for Acol.
            short iStrm = FindStreamNumber(1, psfScanner);
            string sSide = "";
            if (m_atvApp.Name == EDR_TYPE_TASC)
            {
                sSide = SideNameCS;

            }
            else if (m_atvApp.Name == EDR_TYPE_Air_Cooled)
            {
                sSide = SideNameOT;
            }

            bool bSuccessful = DealWithPSFStream(mApp, psfScanner, iStrm, sSide, ref nSets, iMaxPoints, false);
            if (!bSuccessful)
            {
                return false;
            }
            return true;
        }

        private bool GetPSFScanner(bool bIsPSF, string sFileName, string streamNames, out PSFScanner psfScanner)
        {
            // psfScanner is assigned a new scanner before any return, so the out parameter is set
            // even when false is returned.
            PSFFileGen fileGen = new PSFFileGen();
            psfScanner = new PSFScanner();
            string path = null;
            ATVPropertyImport.PSFImporter psfImporter = new ATVPropertyImport.PSFImporter(m_atvService);
            // A PSF file is used as given. Any other source is converted by PSFFileGen.GetPSF,
            // which receives the app and the tagged file name, and the resulting TempPSFFile is
            // read instead; a failed conversion returns false.
            if (bIsPSF)
            {
                psfImporter.PSFFileName = sFileName;
            }
            else
            {
                object oDumb = m_atvApp;
                if (!fileGen.GetPSF(ref oDumb, ref sFileName))
                {
                    return false;
                }
                psfImporter.PSFFileName = fileGen.TempPSFFile;
            }
            // filterPSF and streamNames are passed by ref together with the service path. The
            // stream-name list tells QueryPSF which targets the file's streams can be assigned to.
            bool filterPSF = true;
            if (m_atvService != null)
            {
                path = m_atvService.GetPath();
            }
            psfScanner = psfImporter.QueryPSF(ref streamNames, ref filterPSF, path);
            // A null scanner from QueryPSF makes the caller stop before any app data is changed.
            if (psfScanner == null)
            {
                return false;
            }
            return true;
        }

        private void ImportSingleStream(bool bIsPSF, string sFileName, ref int nSets, IATVApp mApp)
        {
            // DoCheck is switched off and IsDirty cleared before anything is written. Data checks
            // are then run explicitly at chosen points.
            mApp.DoCheck = false;
            mApp.IsDirty = false;
            string streamName = GetSingleStreamName(mApp);
            // An empty list means the app is neither Tasc nor Acol, so nothing is queried.
            if (string.IsNullOrEmpty(streamName))
            {
                return;
            }
            PSFScanner psfScanner;
            if (!GetPSFScanner(bIsPSF, sFileName, streamName, out psfScanner))
            {
                return;
            }
            //set the Y axis max size here
            int iMaxPoints = 24;

            // Import hot side stream
            bool bHotSide = DealWithHotSideStream(mApp, psfScanner, ref nSets, iMaxPoints);
            // Import cold side stream
            bool bCodeSide = DealWithCodeSideStream(mApp, psfScanner, ref nSets, iMaxPoints);

            // The hot side is handled before the cold side because the cold side's heat-load logic
            // reads the HtLdTotal the hot side wrote. A successful cold side has already run
            // CheckData, so an extra check is needed only when just the hot side was imported.
            if (!bCodeSide && bHotSide)
            {
                // Check data
                mApp.DoCheck = true;
                mApp.CheckData(false);
            }
        }

        private void ImportMultiStream(bool bIsPSF, string sFileName, ref int nSets, IATVApp mApp)
        {
            mApp.DoCheck = false;
            mApp.IsDirty = false;
            // Overwritten by the out parameter of GetMultiStreamName.
            int iStreamsCount = 2;
            List<bool> usePSFStreamName = new List<bool>();
            string streamName = GetMultiStreamName(mApp, out iStreamsCount, usePSFStreamName);
            PSFScanner psfScanner;
            if (!GetPSFScanner(bIsPSF, sFileName, streamName, out psfScanner))
            {
                return;
            }

            string sInletT = "";
            string sOutletT = "";
            string sFlowRate = "";
            string sInletMassQuality = "";
            string sOutletMassQuality = "";
            string sInletP = "";
            string sPressureDrops = "";
            string sStreamName = "";
            string sHeatLoad = "";

            // Aple uses plain array names and the other three apps use Strm_-prefixed names. Only
            // these four app names reach this method, so the names are never left empty.
            if (m_atvApp.Name == EDR_TYPE_Aple)
            {
                sStreamName = "FluidName";
                sInletT = "InletTemperature";
                sOutletT = "OutletTemperature";
                sFlowRate = "FlowRate";
                sInletMassQuality = "InletMassQuality";
                sOutletMassQuality = "OutletMassQuality";
                sInletP = "InletPressure";
                sPressureDrops = "EstimatedPressureDrop";
                sHeatLoad = "HeatLoad";
            }
            else if (m_atvApp.Name == EDR_TYPE_Fire_Header || m_atvApp.Name == EDR_TYPE_Plate_Fin || m_atvApp.Name == EDR_TYPE_Coil_Wound)
            {
                sStreamName = "Strm_Name";
                sInletT = "Strm_InletTemperature";
                sOutletT = "Strm_OutletTemperature";
                sFlowRate = "Strm_FlowRate";
                sInletMassQuality = "Strm_InletMassQuality";
                sOutletMassQuality = "Strm_OutletMassQuality";
                sInletP = "Strm_InletPressure";
                sPressureDrops = "Strm_PressureLoss";
                sHeatLoad = "Strm_HeatLoad";
            }
            // Passed as iMaxPoints to GetPSFPropertyDataMultiStream for every stream.
            int nSetsnum = 24;
            if (iStreamsCount == -1)
            {
                // With a count of -1, the number of streams comes from the scanner. If it exceeds
                // the app's count, the app is enlarged: Exch_NumStreams and NumberOfStreams are
                // set, thermo info and the app are reloaded, DBToBeUsed is resized, and the arrays
                // are resized. For example, an app with 2 streams and a file with 4 grows to 4.
                iStreamsCount = psfScanner.StreamCount; // -1 means simple plate fin or simple oversize fluid nozzle
                if (iStreamsCount > mApp.NumberOfStreams)
                {
                    // add more streams.
                    short iStreams = (short)iStreamsCount;
                    bool bAdded = false;
                    string ssIndex = "Exch_NumStreams";
                    mApp.Scalars["Exch_NumStreams"].set_Value("", iStreams);
                    mApp.NumberOfStreams = (short)iStreamsCount;

                    IATVService iatv = mApp.ATVService as IATVService;
                    iatv.InitializeThermoInfo(ref mApp);
                    iatv.ReLoadAppForMultiStreams(ref mApp, ref iStreams);

                    mApp.Arrays[SDBToBeUsed].SetSize(iStreams, "4", false);

                    (mApp.ATVService as IATVService).ResizeArrays(ref mApp, ref ssIndex, ref bAdded);
                }
                // The flags are rebuilt with one entry per app stream from the current names,
                // because GetMultiStreamName produced none for this case.
                usePSFStreamName.Clear();
                for (int i = 1; i <= mApp.NumberOfStreams; i++)
                {
                    string sv = mApp.Arrays[sStreamName].get_szValues((short)i);
                    if (!string.IsNullOrEmpty(sv))
                    {
                        usePSFStreamName.Add(false);
                    }
                    else
                    {
                        usePSFStreamName.Add(true);
                    }
                }
            }

            // Walks the app streams 0-based. FindStreamNumber(i) finds the scanner stream whose
            // first property set has ImportAs i, and app streams with no match keep their existing
            // data.
            for (short i = 0; i < mApp.NumberOfStreams; i++)
            {
                short iStrmsmain = FindStreamNumber(i, psfScanner);
                if (iStrmsmain == -1)
                {
                    continue;
                }
                short iStrms = iStrmsmain;
                PSFStream stream = psfScanner.get_Streams(iStrms);
                if (stream != null)
                {
                    short propCountmaxSize = stream.PropertyImportCount;
                    // Array indices are 1-based, so app stream i is written at i+1.
                    ATVAppHelper.SetArrayValue(mApp, SDBToBeUsed, i + 1, DBToBeUsedStreamValue);

                    ATVAppHelper.SetArrayValue(mApp, "NumberOfCurves", i + 1, propCountmaxSize);
                    GetPSFPropertyDataMultiStream(mApp, (short)(i + 1), psfScanner, iStrms, propCountmaxSize, ref nSets, nSetsnum);
                    if (stream.HasProcessData)
                    {
                        mApp.DoCheck = true;
                        // The file's title replaces only names that were empty when the list was
                        // built.
                        if (usePSFStreamName[i])
                        {
                            mApp.Arrays[sStreamName].set_szValues((short)(i + 1), stream.Title);
                        }
                        SetArrayValueAndSource(mApp, sInletT, (short)(i + 1), stream.tInlet, ATVDataSource.atvDSsystem);
                        SetArrayValueAndSource(mApp, sOutletT, (short)(i + 1), stream.tOutlet, ATVDataSource.atvDSsystem);

                        // Uses the same rows and columns as the single-stream path: row 202 for
                        // flow and the two qualities, row 204 for pressure and pressure drop
                        // (scaled by 1000), and row 205 for heat load.
                        TransferStreamNV2ArrayValueAndSource(mApp, sFlowRate, stream, 202, 1, (short)(i + 1), ATVDataSource.atvDSsystem);
                        TransferStreamNV2ArrayValueAndSource(mApp, sInletMassQuality, stream, 202, 2, (short)(i + 1), ATVDataSource.atvDSsystem);
                        TransferStreamNV2ArrayValueAndSource(mApp, sOutletMassQuality, stream, 202, 3, (short)(i + 1), ATVDataSource.atvDSsystem);
                        TransferStreamNV2ArrayKValueAndSource(mApp, sInletP, stream, 204, 2, (short)(i + 1), ATVDataSource.atvDSsystem);
                        TransferStreamNV2ArrayKValueAndSource(mApp, sPressureDrops, stream, 204, 3, (short)(i + 1), ATVDataSource.atvDSsystem);
                        // Each stream stores the magnitude of its own heat load; unlike the
                        // single-stream path, no values are averaged across sides.
                        TransferStreamNV2ArrayValueAndSource(mApp, sHeatLoad, stream, 205, 0, (short)(i + 1), ATVDataSource.atvDSsystem, true);

                        mApp.DoCheck = false;
                    }
                    // Regardless of whether process data was included, check data
                    mApp.DoCheck = true;
                    // CheckData runs once per matched stream, right after that stream is written,
                    // not once at the end.
                    mApp.CheckData(false);

                    // For Aple, the browser's AppForm property is read through reflection and its
                    // CCCheck is called with the app after each stream. ImportPSF and ImportHYSYS
                    // then call the browser's own CCCheck once more after the loop.
                    if (mApp.Name == EDR_TYPE_Aple)
                    {
                        if (m_atvApp.ATVBrowser != null)
                        {
                            object appform = m_atvApp.ATVBrowser.GetType().InvokeMember("AppForm", BindingFlags.GetProperty, null, m_atvApp.ATVBrowser, null);
                            if (appform != null)
                            {
                                appform.GetType().InvokeMember("CCCheck", BindingFlags.InvokeMethod, null, appform, new object[] { mApp });
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
