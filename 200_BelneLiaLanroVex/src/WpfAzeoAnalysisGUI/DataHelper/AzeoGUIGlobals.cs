/*
 * Shared static state and helpers for the azeotrope and distillation-map analyses: it holds the
 * host tree and engine handles, lazily obtains the DistillationApp, and prepares the APPDF
 * property file that the engine is initialized from. InitPropertySystem is the central call. After
 * ResetFlags clears the cached app and g_bGenerateAppdf, it closes any open APPDF, writes a fresh
 * one to the temp directory through Get_APPDF when a host root node exists, and initializes the
 * engine from that file. Later calls return 1 at once until the flags are reset again. The
 * remaining methods convert temperature, pressure, flow and composition between base units (K,
 * N/SQM, kg/s, kmol/s) and display units, and report errors in a modal message box.
 */
using System;
using System.IO;
using Microsoft.Win32;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.DISTILLATIONANALYSISLib;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
    public partial class AzeoGUIGlobals
    {
        public static int g_WindowsCount;
        /// <summary>
        /// Root of the host application's data tree. When it is non-null, InitPropertySystem writes
        /// a fresh APPDF into the temp directory through Get_APPDF. When it is null,
        /// InitPropertySystem expects an existing file in User_Save_Dir.
        /// </summary>
        public static IHNode ILanroVexRootNode;
        /// <summary>
        /// Engine whose GetAPPDF writes the property file; Get_APPDF uses it.
        /// </summary>
        public static IAPPDF IAspenEngine;
        public static IHNode ComponentNode;
        public static IHNode PropertyNode;
        /// <summary>
        /// Path of the APPDF last handed to the engine; rebuilt whenever InitPropertySystem runs
        /// with g_bGenerateAppdf false.
        /// </summary>
        public static string g_szAppdfFile;

        //Determines if the engine has to generate an appdf file
        public static bool g_bGenerateAppdf;
        /// <summary>
        /// CAzeotropeSearch and CDistillationMap increment this each time they fetch a
        /// PropertyPackage from the DistillationApp.
        /// </summary>
        public static int g_nRefPropertyPackage;
        const int LOCALE_SDECIMAL = 0x0000000E;    // decimal separator 
        const int LOCALE_USER_DEFAULT = 0;

        /// <summary>
        /// Set to true by InitPropertySystem once the engine has been initialized from an APPDF.
        /// </summary>
        public static bool g_bInputChanged;
        /// <summary>
        /// Folder for APPDF files. InitPropertySystem sets it to the temp directory on the host
        /// path but only reads it on the other path, so that path needs it assigned beforehand.
        /// </summary>
        public static string User_Save_Dir;

        /// <summary>
        /// Cache behind IDistillationApp; null means the next access fetches the app again.
        /// </summary>
        public static DistillationApp DistAnalysisInterface = null;
        /// <summary>
        /// The first get after start-up, after ResetFlags or after a null assignment obtains the
        /// app through DCGetSpDistilAnalysis; later gets return the cached instance.
        /// </summary>
        public static DistillationApp IDistillationApp
        {
            get
            {
                if (DistAnalysisInterface == null)
                {
                    DCGetSpDistilAnalysis(out DistAnalysisInterface);
                }
                return DistAnalysisInterface;
            }
            set
            {
                DistAnalysisInterface = value;
            }
        }

        /// <summary>
        /// Unlike the getter, this always fetches a new app through DCGetSpDistilAnalysis and
        /// replaces any cached one.
        /// </summary>
        public static void ReloadDistillationApp()
        {
            DCGetSpDistilAnalysis(out DistAnalysisInterface);
        }
        /// <summary>
        /// Shows txt in a modal error box with the product title and a single OK button; callers
        /// carry on or return their failure code once it closes.
        /// </summary>
        public static void ErrorBomb(string txt)
        {
            MMMessageBox.Show(txt,
            WpfAzeoAnalysisGUIResources.ProductTitle,
            MMMessageBoxButton.OK, MMMessageBoxImage.Error);
        }

        /// <summary>
        /// The next InitPropertySystem therefore regenerates the APPDF and initializes a newly
        /// obtained app. CAzeotropeSearch calls this before every search; CDistillationMap does
        /// not, so it reuses an existing initialization.
        /// </summary>
        public static void ResetFlags()
        {
            DistAnalysisInterface = null;
            g_bGenerateAppdf = false;
        }

        /// <summary>
        /// Returns 1 when the engine is ready and 0 when no APPDF was produced (Get_APPDF declined,
        /// or an exception hit the file step). Returns -1 when APPDF generation or engine
        /// initialization failed. On success g_bGenerateAppdf stays true, and later calls return 1
        /// without touching the engine.
        /// </summary>
        public static int InitPropertySystem()
        {
            //currentDirectory is the directory from where the executable has been launched.
            //Save it to be able to reset it after getting the appdf
            string currentDirectory = Directory.GetCurrentDirectory();
            int bSuccess = 0;
            string AppdfFile;
            string[] imageFiles;

            if (g_bGenerateAppdf == false)
            {

                //Close the Appdf file if needed.
                IDistillationApp.CloseAppdfFile();

                //If the call comes from the host application, generate a new APPDF file name
                if (ILanroVexRootNode != null)
                {
                    // On the host path all generated files go to the system temp directory.
                    User_Save_Dir = CreateNewPath();
                    try
                    {
                        // Removes earlier _as files from the temp directory. A failed delete is
                        // ignored, so one locked file does not stop the others or the new APPDF.
                        imageFiles = Directory.GetFiles(User_Save_Dir, "_as*.* ");
                        for (int i = 0; i < imageFiles.Length; i++)
                        {
                            var currentFile = imageFiles[i];
                            try
                            {
                                File.Delete(currentFile);
                            }
                            catch (Exception y)
                            {
                            }
                        }

                        // The name is the minute followed by the second, without padding: at
                        // 10:07:05 this gives 75, so the file becomes _as75.appdf.
                        AppdfFile = System.DateTime.Now.Minute.ToString() + System.DateTime.Now.Second.ToString() + ".appdf" ;
                        g_szAppdfFile = Path.Combine(User_Save_Dir, "_as" + AppdfFile);
                        // Get_APPDF returns 1, 0 or -1. An exception anywhere in this try leaves
                        // bSuccess at 0, which the check below treats as not ready.
                        bSuccess = Get_APPDF(g_szAppdfFile, 0);

                    }
                    catch (Exception ex)
                    {
                    }

                }
                else
                {
                    // Without a host node no file is generated; the engine is pointed at
                    // _Split01.appdf in User_Save_Dir and the step counts as successful.
                    g_szAppdfFile = System.IO.Path.Combine(User_Save_Dir, "_Split01.appdf");
                    bSuccess = 1;
                }
                //Initialize using the APPDF file

                if (bSuccess <= 0)
                {
                    // Both 0 and -1 end here with the flag still false, so the next call runs the
                    // whole sequence again.
                    g_bGenerateAppdf = false;
                    return bSuccess;
                }
                try
                {
                    // The launch directory captured on entry is passed along with the APPDF path.
                    IDistillationApp.InitFromAppdfFileWithCWD(g_szAppdfFile, currentDirectory);
                    bSuccess = 1;
                    g_bInputChanged = true;
                }
                catch (System.Exception ex)
                {
                    // The flag stays false, so a later call retries initialization.
                    AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.InitializeAppdfFailed);
                    bSuccess = -1;
                    return bSuccess;
                }
            }
            else
            {
                // Already initialized since the last ResetFlags, so nothing is regenerated.
                bSuccess = 1;
            }
            // From here on, every call returns 1 immediately until ResetFlags clears this.
            g_bGenerateAppdf = true;

            return bSuccess;

        }

        /// <summary>
        /// Has the engine write the APPDF for the host flowsheet. If the Data node's DryFlowsheet
        /// status equals SC_RUN_OK plus SC_RUN_HAS_RESULTS, the file is written only when the
        /// Streams and Blocks collections are both empty; otherwise FlowsheetIncomplete is shown
        /// and 0 is returned. Any other status writes the file at once. Returns 1 after writing, or
        /// -1 with a message on any exception, including a missing Data node.
        /// </summary>
        private static int Get_APPDF(string appdf_filename, int flag)
        {
            try
            {
                /*Get the appdf file Name is not blank, check to see
                if simulation already has been run.*/


                IHNode d = ILanroVexRootNode.Elements["Data"] as IHNode;
                if ((Int32)d.AttributeValue[(int)CommonRun.DryFlowsheet] == ((Int32)RunStatusConstants.SC_RUN_OK + (Int32)RunStatusConstants.SC_RUN_HAS_RESULTS))
                {
                    if (d!= null)
                    {
                        IHNode sNode = d.Elements["Streams"] as IHNode;
                        IHNode bNode = d.Elements["Blocks"] as IHNode;
                        if ((sNode != null) && (bNode != null))
                        {
                            Int32 r = sNode.Elements.Count;
                            Int32 s = bNode.Elements.Count;

                            if ( r == 0 && s == 0) // check to see if block, stream elements are empty
                            {
                                IAspenEngine.GetAPPDF(appdf_filename, flag);
                                d = null;
                                return 1;
                            }
                        }
                    }
                    ErrorBomb(WpfAzeoAnalysisGUIResources.FlowsheetIncomplete);
                    return 0;
                }
                IAspenEngine.GetAPPDF(appdf_filename, flag);
                d = null;
                return 1;
            }
            catch (Exception ex)
            {
                ErrorBomb(WpfAzeoAnalysisGUIResources.GenerateAppdfFailed);
                return -1;
            }

        }

        private static string CreateNewPath()
        {
            /* All file I/O of the analysis goes to the Temp directory,
             * since the installation directory is not always writable.
             * User_Save_Dir holds the resulting file path.
              */
            return System.IO.Path.GetTempPath ();
        }


        #region Public Variables
        //Unit of pressure
        public static readonly string[] gPressureUnits = new string[] { "N/SQM", "PSI", "ATM", "LBF/SQFT", "BAR", "MMHG, TORR", "IN-WATER", "KG/SQCM", "KPA", "MM-WATER", "MBAR", "LB/FT-SQSEC", "LB/M-SQSEC" };
        /// <summary>
        /// Index into gPressureUnits; 0 selects N/SQM, which KPressure leaves unchanged, matching
        /// the default 101325. Entries must equal the case labels in CPressure and KPressure after
        /// ToUpper; "MMHG, TORR" is one label, not two units.
        /// </summary>
        public static int gPressureDef = 0;
        public static string gPressureValue = "101325";


        //Unit of temperature
        public static readonly string[] gTempUnits = new string[] { "R", "F", "C", "K" };
        public static int gTempDef = 2; //Default temperatureunit is set to celsius.
        public static string gTempValue = "35";
        #endregion



        /// <summary>
        /// Converts a kelvin value to unit (matched case-insensitively) and formats it with two
        /// decimals, using the current culture's decimal separator. Example: 300 K in F gives
        /// -459.67 + 540 = 80.33, returned as "80.33", or "80.33 F" when showUnit is true. An
        /// unrecognized unit keeps the kelvin value; a null unit throws at ToUpper.
        /// </summary>
        public static string CTemp(double dbTemp, string unit, bool showUnit = false)
        {

            switch (unit.ToUpper())
            {
                case "C":
                    dbTemp = -273.15 + dbTemp;
                    break;
                case "F":
                    dbTemp = -459.67 + 1.8 * dbTemp;
                    break;
                case "R":
                    dbTemp = 1.8 * dbTemp;
                    break;
                case "K":
                    break;
            }
            string sTemp = string.Format("{0:0.00}", dbTemp);
            if (showUnit == true)  // append the unit when requested
            {
                sTemp = sTemp + " " + unit;
            }


            return sTemp;
        }


        /// <summary>
        /// Same kelvin-to-unit mapping as CTemp but returns the number unformatted; 300 K in C
        /// gives 26.85, give or take floating-point rounding.
        /// </summary>
        public static double CTempDouble(double dbTemp, string unit)
        {
            switch (unit.ToUpper())
            {
                case "C":
                    dbTemp = -273.15 + dbTemp;
                    break;
                case "F":
                    dbTemp = -459.67 + 1.8 * dbTemp;
                    break;
                case "R":
                    dbTemp = 1.8 * dbTemp;
                    break;
                case "K":
                    break;
            }
            return dbTemp;
        }

        /// <summary>
        /// Inverse of CTempDouble, from unit to kelvin: 80.33 F gives (459.67 + 80.33) / 1.8 = 300.
        /// Unrecognized units pass through unchanged; CDistillationMap uses this to set the map
        /// temperature.
        /// </summary>
        public static double KTemp(double dbTemp, string unit)
        {

            switch (unit.ToUpper())
            {
                case "C":
                    dbTemp = 273.15 + dbTemp;
                    break;

                case "F":
                    dbTemp = (459.67 + dbTemp) / 1.8;
                    break;

                case "R":
                    dbTemp = dbTemp / 1.8;
                    break;

                case "K":
                    break;
            }
            return dbTemp;
        }

        /// <summary>
        /// Converts N/SQM to unit by dividing by that unit's size in N/SQM, except LB/M-SQSEC,
        /// which multiplies. Example: 202650 N/SQM in ATM gives 2. Unknown units return the input
        /// unchanged.
        /// </summary>
        public static double CPressure(double dbPress, string unit)
        {

            switch (unit.ToUpper())
            {
                case "PSI":
                    dbPress = dbPress / 6894.7573;
                    break;

                case "ATM":
                    dbPress = dbPress / 101325;
                    break;

                case "LBF/SQFT":
                    dbPress = dbPress / 47.880259;
                    break;

                case "BAR":
                    dbPress = dbPress / 100000;
                    break;

                case "MMHG, TORR":
                    dbPress = dbPress / 133.3223684;
                    break;

                case "IN-WATER":
                    dbPress = dbPress / 249.0889;
                    break;

                case "KG/SQCM":
                    dbPress = dbPress / 98066.5;
                    break;

                case "KPA":
                    dbPress = dbPress / 1000;
                    break;

                case "MM-WATER":
                    dbPress = dbPress / 9.80665;
                    break;

                case "MBAR":
                    dbPress = dbPress / 100;
                    break;

                case "LB/FT-SQSEC":
                    dbPress = dbPress / 1.4881662;
                    break;

                case "N/SQM":
                    break;

                case "LB/M-SQSEC":
                    dbPress = dbPress * 2.2046;
                    break;
            }
            return dbPress;
        }

        /// <summary>
        /// Inverse of CPressure, from unit to N/SQM: 1.5 BAR gives 150000. Both analysis classes
        /// call this before setting the engine's Pressure.
        /// </summary>
        public static double KPressure(double dbPress, string unit)
        {

            switch (unit.ToUpper())
            {
                case "PSI":
                    dbPress = dbPress * 6894.7573;
                    break;

                case "ATM":
                    dbPress = dbPress * 101325;
                    break;

                case "LBF/SQFT":
                    dbPress = dbPress * 47.880259;
                    break;

                case "BAR":
                    dbPress = dbPress * 100000;
                    break;

                case "MMHG, TORR":
                    dbPress = dbPress * 133.3223684;
                    break;

                case "IN-WATER":
                    dbPress = dbPress * 249.0889;
                    break;

                case "KG/SQCM":
                    dbPress = dbPress * 98066.5;
                    break;

                case "KPA":
                    dbPress = dbPress * 1000;
                    break;

                case "MM-WATER":
                    dbPress = dbPress * 9.80665;
                    break;

                case "MBAR":
                    dbPress = dbPress * 100;
                    break;

                case "LB/FT-SQSEC":
                    dbPress = dbPress * 1.4881662;
                    break;

                case "N/SQM":
                    break;

                case "LB/M-SQSEC":
                    dbPress = dbPress / 2.2046;
                    break;
            }
            return dbPress;
        }

        /// <summary>
        /// Rescales every entry of Composition_Array (the ternary plot passes its three fractions).
        /// </summary>
        public static void ConvertBasis(Way dir, ref double[] Composition_Array, ref double[] MolecWtArray, BasisType Baz)
        {
            // The whole composition length is used as the component count, so MolecWtArray must be
            // at least as long or the range check throws before anything changes.
            ConvertBasis(dir, ref Composition_Array, ref MolecWtArray, Baz, Composition_Array.Length);
        }

        /// <summary>
        /// Converts the first nComp fractions in place and renormalizes them; entries from nComp
        /// onward are untouched. Only W_In with BT_Mass and the other direction with BT_Mole change
        /// anything; the other two pairings leave the array as given.
        /// </summary>
        public static void ConvertBasis(Way dir, ref double[] Composition_Array, ref double[] MolecWtArray, BasisType Baz, int nComp)
        {
            // This is thrown outside the try, so it reaches the caller instead of the error box.
            if (nComp > MolecWtArray.Length || nComp > Composition_Array.Length)
            {
                throw new IndexOutOfRangeException();
            }
            try
            {
                double newSum;

                if ((Int32)dir == (Int32)Way.W_In)
                {
                    switch (Baz)
                    {
                        // Each fraction is weighted by its molecular weight and divided by the
                        // weighted sum. Example: [0.5, 0.5] with weights [18, 46] gives sum 32 and
                        // [0.28125, 0.71875].
                        case BasisType.BT_Mass:
                            // own to self ward conversion
                            newSum = 0.0D;
                            // convert from some basis to mole basis
                            for (long i = 0; i < nComp; i++)
                            {
                                newSum = newSum + Composition_Array[i] * MolecWtArray[i];
                            }
                            if (newSum == 0)
                            {
                                // all components have zero molecular weight
                                return;
                            }
                            // then convert from mole to any basis
                            for (long i = 0; i < nComp; i++)
                            {
                                Composition_Array[i] = Composition_Array[i] * MolecWtArray[i] / newSum;
                            }
                            break;

                        case BasisType.BT_Mole:
                            break;
                    }
                    // column loop
                }
                else
                {
                    switch (Baz)
                    {
                        case BasisType.BT_Mass:
                            break;
                        // Each fraction is divided by its molecular weight and then normalized,
                        // reversing the branch above: [0.5, 0.5] with [18, 46] gives [0.71875,
                        // 0.28125].
                        case BasisType.BT_Mole:
                            // self to own ward
                            newSum = 0.0D;
                            // row loop
                            for (long i = 0; i < nComp; i++)
                            {
                                newSum = newSum + Composition_Array[i] / MolecWtArray[i];
                            }

                            if (newSum == 0)
                            {
                                // all components have zero molecular weight
                                return;
                            }

                            // column loop
                            for (long i = 0; i < nComp; i++)
                            {
                                // An entry with zero molecular weight keeps its previous value.
                                if (MolecWtArray[i] != 0)
                                {
                                    Composition_Array[i] = Composition_Array[i] / MolecWtArray[i] / newSum;
                                }
                            }
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed, so callers never see it.
                ErrorBomb(string.Format(WpfAzeoAnalysisGUIResources.ConvertBasisError, ex.Message));
            }
        }

        /// <summary>
        /// Mass to mole fractions over the whole array, in place; the returned array is the same
        /// instance. Each fraction is divided by its molecular weight and by the sum of those
        /// quotients. All-zero fractions give 0/0, so the entries become NaN.
        /// </summary>
        private static double[] ChangeToMole(double[] CompostionArray, double[] MolarWghtArray)
        {
            long i;
            double TFrac = 0;

            // Molar Weights to Converts Mass to mole            
            for (i = 0; i < CompostionArray.Length; i++)
            {
                TFrac = TFrac + CompostionArray[i] / MolarWghtArray[i];
            }

            for (i = 0; i < CompostionArray.Length; i++)
            {
                CompostionArray[i] = CompostionArray[i] / TFrac / MolarWghtArray[i];
            }
            return CompostionArray;
        }

        /// <summary>
        /// Mole to mass fractions in place, returning the same array: each x times MW is divided by
        /// the sum of those products. [0.5, 0.5] with [18, 46] gives [0.28125, 0.71875].
        /// </summary>
        public static double[] ChangeToMass(double[] CompostionArray, double[] MolarWghtArray)
        {
            long i;
            double TFrac = 0;

            // Molar Weights to Converts mole to Mass            
            for (i = 0; i < CompostionArray.Length; i++)
            {
                TFrac = TFrac + CompostionArray[i] * MolarWghtArray[i];
            }

            for (i = 0; i < CompostionArray.Length; i++)
            {
                CompostionArray[i] = CompostionArray[i] * MolarWghtArray[i] / TFrac;
            }

            return CompostionArray;
        }

        /// <summary>
        /// Turns a molar flow into a mass flow for three components: dbflow times the sum, over
        /// indices 0 to 2, of fraction times molecular weight. Example: 2 with fractions [0.5, 0.3,
        /// 0.2] and weights [18, 46, 60] gives 2 × 34.8 = 69.6. Both arrays need at least three
        /// entries.
        /// </summary>
        public static double ChangeFlowBasis(double dbflow, double[] MolarWght, double[] MoleFraction)
        {
            double TotalWght = 0.0;

            for (long i = 0; i <= 2; i++)
            {
                TotalWght = TotalWght + dbflow * MoleFraction[i] * MolarWght[i];
            }
            return TotalWght;
        }

        /// <summary>
        /// Converts a KG/S mass flow to flowunit. Labels are matched exactly, so the unit must be
        /// upper case, and unknown units return the input. Example: 0.5 KG/S in KG/HR gives 1800.
        /// </summary>
        public static double CMassFlowRate(double dbflow, string flowunit)
        {

            double dbFlows = dbflow;
            switch (flowunit)
            {
                case "KG/HR":
                    dbFlows = dbflow * 3600;
                    break;

                case "MTO/DAY":
                    dbFlows = dbflow * 86.4;
                    break;

                case "MTO/YEAR":
                    dbFlows = dbflow * 31536;
                    break;

                case "LB/S":
                    dbFlows = dbflow * 2.2046;
                    break;

                case "LB/HR":
                    dbFlows = dbflow * 2.2046 * 3600;
                    break;

                case "KG/MIN":
                    dbFlows = dbflow * 60;
                    break;

                case "LB/MIN":
                    dbFlows = dbflow * 2.2046 * 60;
                    break;

                case "KG/S":
                    break;

                default:
                    break;

            }
            return dbFlows;
        }

        /// <summary>
        /// Inverse of CMassFlowRate, back to KG/S. The LB/HR and LB/MIN divisors 7936.56 and
        /// 132.276 equal 2.2046 × 3600 and 2.2046 × 60, matching the forward factors.
        /// </summary>
        public static double KMassFlowRate(double dbflow, string flowunit)
        {
            double dbFlows = dbflow;
            switch (flowunit)
            {
                case "KG/HR":
                    dbFlows = dbflow / 3600;
                    break;

                case "MTO/DAY":
                    dbFlows = dbflow / 86.4;
                    break;

                case "MTO/YEAR":
                    dbFlows = dbflow / 31536;
                    break;

                case "LB/S":
                    dbFlows = dbflow / 2.2046;
                    break;

                case "LB/HR":
                    dbFlows = (dbflow / 7936.56);
                    break;

                case "KG/MIN":
                    dbFlows = dbflow / 60;
                    break;

                case "LB/MIN":
                    dbFlows = (dbflow) / 132.276;
                    break;

                case "KG/S":
                    break;

                default:
                    break;
            }
            return dbFlows;
        }

        /// <summary>
        /// Converts a molar flow in flowunit to kmol/s. Labels are lower case and matched exactly,
        /// and unknown units pass through. Example: 7200 kmol/hr gives 2.
        /// </summary>
        public static double KMoleFlowRate(double dbflow, string flowunit)
        {
            double dbFlows = dbflow;
            switch (flowunit)
            {
                case "kmol/min":
                    dbFlows = dbflow / 60;
                    break;

                case "kmol/hr":
                    dbFlows = dbflow / 3600;
                    break;

                case "tmol/day":
                    dbFlows = dbflow / 86.4;
                    break;

                case "lbmol/s":
                    dbFlows = dbflow / 2.204;
                    break;

                case "lbmol/min":
                    dbFlows = dbflow / 132.28;
                    break;

                case "lbmol/hr":
                    dbFlows = (dbflow / 7936.6);
                    break;

                case "kmol/s":
                    break;

                default:
                    break;

            }
            return dbFlows;
        }

        /// <summary>
        /// Reverse of KMoleFlowRate, from kmol/s to flowunit: 2 kmol/s in kmol/min gives 120.
        /// </summary>
        public static double CMoleFlowRate(double dbflow, string flowunit)
        {
            double dbFlows = dbflow;
            switch (flowunit)
            {
                case "kmol/min":
                    dbFlows = dbflow * 60;
                    break;

                case "kmol/hr":
                    dbFlows = dbflow * 3600;
                    break;

                case "tmol/day":
                    dbFlows = dbflow * 86.4;
                    break;

                case "lbmol/s":
                    dbFlows = dbflow * 2.204;
                    break;

                case "lbmol/min":
                    dbFlows = dbflow * 132.28;
                    break;

                case "lbmol/hr":
                    dbFlows = dbflow * 7936.6;
                    break;

                case "kmol/s":
                    break;

                default:
                    break;

            }
            return dbFlows;
        }


        /// <summary>
        /// Reads SPLITDIR under a machine-wide registry key built from ASPENSPLIT_VERSION_STRING
        /// and appends the Distillation Analysis folder. A missing value yields the default given
        /// in the call. A missing key makes GetValue return null, so ToString throws and the fixed
        /// fallback path is returned.
        /// </summary>
        public static string GetInstallationDir()
        {
            try
            {
                return (Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\BelneLia\Aspen Split\" + ASplitVersion.ASPENSPLIT_VERSION_STRING, "SPLITDIR",
                    @"c:\Split")).ToString() + @"\Distillation Analysis";
            }
            catch (System.Exception)
            {
                return @"C:\Splilt\Distillation Analysis";
            }
        }

        /// <summary>
        /// Maps stability codes 1, 2 and 3 to the localized stable node, saddle and unstable node
        /// texts; any other code gives an empty string.
        /// </summary>
        public static string GetStabilityString(Int64 stability)
        {
            string stabilityStr = string.Empty;
            switch (stability)
            {
                case 1:
                    stabilityStr = WpfAzeoAnalysisGUIResources.StableNode;
                    break;
                case 2:
                    stabilityStr = WpfAzeoAnalysisGUIResources.Saddle;
                    break;
                case 3:
                    stabilityStr = WpfAzeoAnalysisGUIResources.UnstableNode;
                    break;
            }
            return stabilityStr;
        }
    }

}
