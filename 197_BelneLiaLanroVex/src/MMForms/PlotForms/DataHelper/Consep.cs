/*
 * Holds the inputs and results for a three-component distillation map and passes them to the
 * DistillationMap in m_IDistillationMap, then copies the returned arrays back into its own fields.
 * A typical sequence starts with SendDistValues, which sets pressure, component names and property
 * models and reads pure-component data. ComputeFeed then fills the feed fields,
 * CalcMaterialBalance uses them to fill the product compositions and flows, and Compute_Design
 * reads those product values. GTMolarWTS fills the shared MTriGlobals.Mol_Wt array that
 * CalcMaterialBalance passes on through m_vPureMole and uses for mass-basis display conversion.
 * Errors go to ErrorStore or are shown in a message box. Defining TRACE keeps the Trace.WriteLine
 * calls in Compute_Design in the build.
 */
#define TRACE

namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    using BelneLia.LanroVex.ASCDDISTILLib;
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;


    public class Consep
    {
        public double m_InpRefluxRatio;

        public double m_InpReboilerRatio;

        public double[,] m_vOutStreamData;

        public double[] m_DistilComp;

        public double[] m_DistRecovery;

        public double[] m_BotComp;

        public double[] m_BotRecovery;

        /// <summary>
        /// Composition input for ComputeFeed; ComputeFeed returns 0 without calling the map while
        /// this is null or empty, and ResetComposition sets it back to null.
        /// </summary>
        public double[,] m_CompDistArray;

        public int m_MaxIter;

        public double m_FlashTol;

        public asCurveAlgorithm m_CurveCalcOption;

        public double m_CurveStepSize;

        public double m_EnvelopeStepSize;

        public int m_nMaxStages;

        public asStopCriteria m_nStopCriteria;

        public double m_dbDFlow;

        public double m_dbBFlow;

        public double m_dbPhiProduct;

        public double m_dbDistTemp;

        public double m_dbBotTemp;

        public int m_nConverg;

        public int m_iInteractive;

        public double[] m_vXFeed;

        public double m_dbFlow;

        public double m_dbFeedTemp;

        public double m_dbPhiReflux;

        public double[] m_vX_Reflux;

        public double[] m_vY_top;

        public int m_nfeasible;

        public double m_dbStages_Total;

        public double m_dbStages_Feed;

        public int m_nn_col;

        public double[] m_vstage_col;

        public double[,] m_vx_col;

        public double[,] m_vy_col;

        public double[] m_vT_col;

        public double m_dbV_rect;

        public double m_dbV_strip;

        public double m_dbl_rect;

        public double m_dbL_strip;

        public double m_dbq_reb;

        public double m_dbq_con;

        public int m_nBasisComp;

        public int[] m_vBasisComp;

        public int m_nRnstages;

        public int m_nFeedStages;

        public double m_dbL1_Spec;

        public double m_dbL2_Spec;

        public int m_nComp_List;

        public double[] m_vT_Est;

        public double[,] m_vX_Est;

        public double[,] m_vY_Est;

        public int m_nErr;

        public int m_nMsg;

        public int m_nn_rect;

        public object m_vx_rect;

        public int m_nn_strip;

        public object m_vx_strip;

        /// <summary>
        /// Three-element placeholders that CalcMaterialBalance replaces with whatever array the map
        /// returns.
        /// </summary>
        public double[] m_vDistStream = new double[3];

        public double[] m_vbotStream = new double[3];

        public int m_nRectFeasibility;

        public object m_vRectFeasibilty;

        public int m_nStripFeasibility;

        public object m_vStripFeasibility;

        public double m_dbFeedQuality;

        public int m_nAzeotropes;

        public object m_vAzeotropes;

        public object m_vAzeoTemps;

        public object m_vAzeoStability;

        public object m_vAzeoPhase;

        public int m_nCurvePoints;

        public object m_vCurve;

        public object m_vCurveDir;

        public object m_vXCurve;

        public object m_vTieLines;

        public object m_vVaporPoints;

        /// <summary>
        /// Three rows by two columns; CalcMaterialBalance replaces it with the map's tie-line
        /// result.
        /// </summary>
        public double[,] m_vDecanterTieLine = new double[3, 2];

        public double[] m_vDecEquilibrium = new double[3];

        public object m_vPureComp;
        public object m_vPureTemps;
        public object m_vPureStability;

        public string m_szVLEModel;

        public string m_szLLEModel;

        /// <summary>
        /// Not assigned in this class, so it must be set through ErrorStore before ComputeFeed,
        /// CalcMaterialBalance or Compute_Design use it, or those calls throw.
        /// </summary>
        ErrorCodes mvarErrorStore;

        /// <summary>
        /// Forty display flags, each set to true by the constructor.
        /// </summary>
        private bool[] m_bDisplay = new bool[40];

        public object m_vInStreamData
        {
            get;
            set;
        }

        public string m_szDistillateStream
        {
            get;
            set;
        }

        public string m_szBottomsStream
        {
            get;
            set;
        }

        public string m_sBlockName
        {
            get;
            set;
        }

        /// <summary>
        /// Cast to int and increased by one before it is passed to BV_Design.
        /// </summary>
        public asRefReb m_RefluxReboiler
        {
            get;
            set;
        }

        public int[] m_vDecSpec
        {
            get;
            set;
        }

        public double m_dbDecanterVal
        {
            get;
            set;
        }

        public asEnthalpyMethod m_nEnthalpyMethod
        {
            get;
            set;
        }

        public int m_nUnMap
        {
            get;
            set;
        }

        public string[] m_vPureCompNames
        {
            get;
            set;
        }

        public double m_dbPressure
        {
            get;
            set;
        }

        public string m_sPressureUnits
        {
            get;
            set;
        }

        public Configuration m_Decanter
        {
            get;
            set;
        }

        public BasisType m_nBasis
        {
            get;
            set;
        }

        public string m_sDisplayTempUnits
        {
            get;
            set;
        }

        public int m_nMode
        {
            get;
            set;
        }

        public string m_szPropModel
        {
            get;
            set;
        }

        public int m_nPhase
        {
            get;
            set;
        }

        /// <summary>
        /// Grid of three component rows by four columns. A nonzero cell marks a value as entered.
        /// Columns 1 to 4 map to distillate composition, bottoms composition, distillate recovery
        /// and bottoms recovery, as GetMappedValue reads them.
        /// </summary>
        public object m_Enabled
        {
            get;
            set;
        }

        public int[,] m_Entered
        {
            get;
            set;
        }

        public int m_nMatTot
        {
            get;
            set;
        }

        public string[] m_szComp
        {
            get;
            set;
        }

        public double[] m_vMole
        {
            get;
            set;
        }
        
        public double[] m_vPureMole
        {
            get;
            set;
        }        

        public object m_idx
        {
            get;
            set;
        }

        public double m_dbTemp
        {
            get;
            set;
        }

        public string m_sTempUnits
        {
            get;
            set;
        }

        public string[] m_szPropModelList
        {
            get;
            set;
        }

        /// <summary>
        /// Returns and replaces the array itself, so a caller that changes the returned array
        /// changes the flags held here.
        /// </summary>
        public bool[] m_Display
        {
            get
            {
                return this.m_bDisplay;
            }
            set
            {
                this.m_bDisplay = value;
            }
        }

        public Curve CurveType
        {
            get;
            set;
        }

        public PropertyPackage PropPackage
        {
            get;
            set;
        }

        public DistillationMap m_IDistillationMap
        {
            get;
            set;
        }        
        
        public ErrorCodes ErrorStore
        {
            get
            {
                return this.mvarErrorStore;
            }
            set
            {
                this.mvarErrorStore = value;
            }
        }


        public Consep()
        {
            for (int i = 0; i < 40; i++)
            {
                this.m_bDisplay[i] = true;
            }
        }

        /// <summary>
        /// Looks up a molecular weight by component name. One trailing null character is removed
        /// first. Each entry of m_szComp is trimmed before the comparison, but sComp is not. For
        /// example, "WATER\0" matches an entry " WATER " and returns m_vMole at that index. It
        /// returns the first match, or 0 when no name matches.
        /// </summary>
        public double GetMoleWt(string sComp)
        {
            if (sComp.EndsWith("\0"))
            {
                 sComp = sComp.Substring(0, sComp.Length - 1);
            }  
                
            for (int i = 0; i < this.m_szComp.Length; i++)
            {
                if (this.m_szComp[i].Trim().Equals(sComp))
                {
                    return this.m_vMole[i];
                }
            }

            return 0;
        }

        /// <summary>
        /// Fills the azeotrope count, compositions, temperatures, phases and stabilities straight
        /// from the map; any exception reaches the caller.
        /// </summary>
        public void Calculate_Azeotropes()
        {
            m_IDistillationMap.GetAzeotropes(out this.m_nAzeotropes, out this.m_vAzeotropes, out this.m_vAzeoTemps, out this.m_vAzeoPhase, out this.m_vAzeoStability);
        }

        /// <summary>
        /// Stores the boundary point count, directions and curve points from the map; no exceptions
        /// are caught here.
        /// </summary>
        public void Calculate_DistBoundry()
        {
            this.m_IDistillationMap.GetDistillationBoundary(out this.m_nCurvePoints, out this.m_vCurveDir, out this.m_vCurve);
        }

        public void Calculate_VLLEenvelope()
        {
            try
            {
                // Receives the curve point count from the map, but the value is not kept after the
                // call.
                double dbCurvePts = 0.0;
                // The envelope is computed first so that the curve and tie-line reads that follow
                // return its results.
                this.m_IDistillationMap.ComputeEnvelopeVLLE();
                this.m_IDistillationMap.GetCurveVLLE(out this.m_vXCurve, out dbCurvePts);
                
                this.m_IDistillationMap.GetTieLinesVLLE(out this.m_vTieLines, out this.m_vVaporPoints);
            }
            catch (Exception exc)
            {
                // A failure at any step shows the message and leaves the fields set by the steps
                // that had already finished.
                MMMessageBox.Show(exc.Message, PlotFormsResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
            }                       
        }

        public void Calculate_LLEenvelope()
        {
            // Results are cleared first, so after a failure the curve and tie lines read as null
            // and not as a previous envelope.
            m_vXCurve = null;
            m_vTieLines = null;            
            // Uses the current temperature converted to Kelvin, so m_dbTemp and m_sTempUnits must
            // be set before this call.
            this.m_IDistillationMap.Temperature = AzeoGUIGlobals.KTemp(this.m_dbTemp, this.m_sTempUnits);

            try
            {
                this.m_IDistillationMap.ComputeEnvelopeLLE();
                this.m_IDistillationMap.GetCurveLLE(out this.m_vXCurve);                
                this.m_IDistillationMap.GetTieLinesLLE(out this.m_vTieLines);
            }
            catch (Exception exc)
            {
                MMMessageBox.Show(exc.Message, PlotFormsResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
            }
        }

        /// <summary>
        /// Sends pressure in converted units, the first three pure-component names and the property
        /// models to the map, then reads pure-component compositions, temperatures and stabilities.
        /// m_vPureCompNames needs at least three entries. Any failure is shown in a message box and
        /// not rethrown.
        /// </summary>
        public void SendDistValues()
        {
            try
            {
                this.m_IDistillationMap.Pressure = AzeoGUIGlobals.KPressure(this.m_dbPressure, this.m_sPressureUnits);
                this.m_IDistillationMap.SetComponentData(this.m_vPureCompNames[0], this.m_vPureCompNames[1], this.m_vPureCompNames[2]);
                // m_szVLEModel is passed in both of the first two positions, and m_szLLEModel in
                // the third.
                this.m_IDistillationMap.SetPropertyData(this.m_szVLEModel, this.m_szVLEModel, this.m_szLLEModel, this.m_nPhase);
                this.m_IDistillationMap.GetPureProperties(out this.m_vPureComp, out this.m_vPureTemps, out this.m_vPureStability);
            }
            catch (Exception exc)
            {
                MMMessageBox.Show(exc.Message, PlotFormsResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
            }
        }

        /// <summary>
        /// Looks up the weight of each of the three pure components by name through GetMoleWt and
        /// writes it into MTriGlobals.Mol_Wt. A name that is not found gives a weight of 0.
        /// </summary>
        public void GTMolarWTS()
        {
            if (m_vPureCompNames != null && m_vPureCompNames.Length >= 2)
            {
                for (int i = 0; i <= 2; i++)
                {
                    MTriGlobals.Mol_Wt[i] = this.GetMoleWt(this.m_vPureCompNames[i]);
                }

                // Arrays are reference types, so m_vPureMole now refers to the same global array,
                // and later changes to MTriGlobals.Mol_Wt show through it.
                this.m_vPureMole = MTriGlobals.Mol_Wt;
            }
        }

        public void ResetComposition()
        {
            m_CompDistArray = null;
        }

        /// <summary>
        /// Returns 0 without contacting the map when there is no component list or no composition
        /// array. Otherwise it returns the map's error code, which is also added to ErrorStore.
        /// </summary>
        public int ComputeFeed()
        {
            if (this.m_szComp == null)
            {
                return 0;
            }

            int nn = this.m_szComp.Length;
            // Errors are cleared only once a component list exists, so the early return above
            // leaves earlier errors in place.
            mvarErrorStore.ClearErrors();

            if (m_CompDistArray == null || m_CompDistArray.Length == 0)
            {
                return 0;
            }

            try
            {
                // The arrays are wrapped in VariantWrapper so that COM interop passes them to the
                // map as variants by reference.
                object nXFeed = new System.Runtime.InteropServices.VariantWrapper(this.m_vXFeed);
                object nBasisComp = new System.Runtime.InteropServices.VariantWrapper(this.m_vBasisComp);
                this.m_IDistillationMap.ComputeFeed(nn, AzeoGUIGlobals.gNumOfComponents, this.m_szPropModel, this.m_nPhase, AzeoGUIGlobals.KPressure(this.m_dbPressure, this.m_sPressureUnits), this.m_vInStreamData,
                    this.m_CompDistArray, (int)this.m_nBasis, (int)this.m_nEnthalpyMethod, this.m_vMole, out nXFeed, out this.m_dbFlow, out this.m_dbFeedQuality, out this.m_dbFeedTemp, out this.m_nBasisComp, out nBasisComp, out this.m_nErr, out this.m_nMsg);

                // The outputs come back as objects and are cast back to typed arrays; if the map
                // returns another shape, the cast throws and is reported by the handler below.
                this.m_vXFeed = (double[])nXFeed;
                this.m_vBasisComp = (int[])nBasisComp;

                int nValReturn = this.m_nErr;
                this.mvarErrorStore.AddError(nValReturn);
            }
            catch (Exception excep)
            {
                // After a failure, the method returns whatever m_nErr holds at that point, not a
                // fixed code.
                MMMessageBox.Show(excep.Message, PlotFormsResources.Error, MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm", -1);
            }

            return this.m_nErr;
        }

        /// <summary>
        /// Runs the material balance only when exactly three cells of m_Entered are filled.
        /// Otherwise it returns false and leaves code unchanged. When the calculation runs, it
        /// returns true even if the code it sets is an error code. An exception sets code to 2500
        /// and returns false.
        /// </summary>
        public bool CalcMaterialBalance(ref int code)
        {
            try
            {
                // Copy of the entry grid with every nonzero cell turned into 1, so the map sees
                // only entered or not entered.
                int[,] ent = new int[3, 4];
                if (this.m_Entered.Length == 0)
                {
                    return false;
                }

                this.m_nMatTot = 0;
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        ent[i, j] = (this.m_Entered[i, j] == 0) ? 0 : 1;
                        this.m_nMatTot += (this.m_Entered[i, j] == 0) ? 0 : 1;
                    }
                }

                // Three entered values are needed. For example, distillate and bottoms purity for
                // one component plus one recovery give a total of 3 and the calculation runs,
                // while two or four entries return false.
                if (this.m_nMatTot == 3)
                {
                    // The current arrays are boxed into objects so they can be passed by ref and
                    // out to the map and then read back after the call.
                    object nDistilComp = this.m_DistilComp;
                    object nBotComp = this.m_BotComp;
                    object nDistRecovery = this.m_DistRecovery;
                    object nBotRecovery = this.m_BotRecovery;
                    object nDistStream = this.m_vDistStream;
                    object nbotStream = this.m_vbotStream;
                    object nDecanterTieLines = this.m_vDecanterTieLine;
                    object nDecEquilibrium = this.m_vDecEquilibrium;

                    // The literal 2 is passed in a fixed position, and m_Decanter and m_nBasis are
                    // passed as integers.
                    this.m_IDistillationMap.ComputeMaterialBalance(AzeoGUIGlobals.gNumOfComponents, this.m_szPropModel, this.m_nPhase, AzeoGUIGlobals.KPressure(this.m_dbPressure, this.m_sPressureUnits),
                        2, (int)this.m_Decanter, this.m_vXFeed, this.m_dbFlow, ent, (int)this.m_nBasis, this.m_vPureMole, this.m_idx, ref nDistilComp, ref nBotComp, ref nDistRecovery, ref nBotRecovery, out nDistStream, out nbotStream, out this.m_dbDFlow, out this.m_dbBFlow,
                        out nDecanterTieLines, out nDecEquilibrium, out this.m_dbPhiProduct, out this.m_dbDistTemp, out this.m_dbBotTemp, out this.m_nErr, out this.m_nMsg, out this.m_nConverg);

                    this.m_DistilComp = (double[])nDistilComp;
                    this.m_BotComp = (double[])nBotComp;
                    this.m_DistRecovery = (double[])nDistRecovery;
                    this.m_BotRecovery = (double[])nBotRecovery;
                    this.m_vDistStream = (double[])nDistStream;
                    this.m_vbotStream = (double[])nbotStream;
                    this.m_vDecanterTieLine = (double[,])nDecanterTieLines;
                    this.m_vDecEquilibrium = (double[])nDecEquilibrium;

                    // The display arrays are set from the new compositions before any basis
                    // conversion, so the conversion below works on the copies and not on
                    // m_DistilComp or m_BotComp.
                    MTriGlobals.CopyCompositionForDisplay(this.m_DistilComp, this.m_BotComp);

                    if (this.m_nBasis == BasisType.BT_Mass)
                    {
                        // The display arrays are converted to a mass basis with the molecular
                        // weights that GTMolarWTS stored in MTriGlobals.Mol_Wt.
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref MTriGlobals.gvXDistDisplay, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                        AzeoGUIGlobals.ConvertBasis(Way.W_In, ref MTriGlobals.gvXBotDisplay, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    }

                    // Codes from 2500 to 2599 are passed through unchanged. Otherwise, a converged
                    // run reports 2508 in mode 1 and 2615 in mode 0, whether or not the error
                    // falls in the 2600 range. For example, error 2650 with mode 0 and converged 1
                    // gives 2615. Any other mode, or a run that did not converge, reports m_nErr.
                    if (this.m_nErr >= 2500 && this.m_nErr < 2600)
                    {
                        code = this.m_nErr;
                    }
                    else if (this.m_nMode == 1 && this.m_nConverg == 1 && this.m_nErr >= 2600 && this.m_nErr < 2700)
                    {
                        code = 2508;
                    }
                    else if (this.m_nMode == 0 && this.m_nConverg == 1 && this.m_nErr >= 2600 && this.m_nErr < 2700)
                    {
                        code = 2615;
                    }
                    else if (this.m_nMode == 1 && this.m_nConverg == 1)
                    {
                        code = 2508;
                    }
                    else if (this.m_nMode == 0 && this.m_nConverg == 1)
                    {
                        code = 2615;
                    }
                    else
                    {
                        code = this.m_nErr;
                    }

                    // The chosen code is added to the store as well as being returned through
                    // code.
                    this.mvarErrorStore.AddError(code);
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                AzeoGUIGlobals.ErrorBomb(exc.Message);
                code = 2500;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the column design from the feed, product compositions, flows and decanter settings.
        /// It returns the map's error code, which is also stored in ErrorStore, or 2500 if any step
        /// throws. m_DistilComp needs three entries and m_vDecSpec needs two, because the trace
        /// lines below read them before the map is called.
        /// </summary>
        public int Compute_Design()
        {
            try
            {
                // New three-element arrays are passed by ref for the reflux and top-vapor
                // compositions, and the map's results replace them afterwards.
                this.m_vX_Reflux = new double[3];
                this.m_vY_top = new double[3];

                object nRefluxRatio = this.m_vX_Reflux;
                object nVaporRatio = this.m_vY_top;
                object nStage_col = this.m_vstage_col;
                object nx_col = this.m_vx_col;
                object ny_col = this.m_vy_col;
                object nT_col = this.m_vT_col;
                object vT_Est = this.m_vT_Est;
                object vx_Est = this.m_vX_Est;
                object vy_Est = this.m_vY_Est;                
                // These lines write the design inputs to the trace output; they are compiled
                // because TRACE is defined at the top of the file.
                Trace.WriteLine(string.Format("AzeoGUIGlobals.gNumOfComponents = {0}", AzeoGUIGlobals.gNumOfComponents));
                Trace.WriteLine(string.Format("m_szPropModel = {0}", this.m_szPropModel));
                Trace.WriteLine(string.Format("m_nPhase = {0}", this.m_nPhase));
                Trace.WriteLine(string.Format("AzeoGUIGlobals.KPressure(m_dbPressure, m_sPressureUnits) = {0}", AzeoGUIGlobals.KPressure(this.m_dbPressure, this.m_sPressureUnits)));
                Trace.WriteLine(string.Format("m_Decanter = {0}", this.m_Decanter));
                Trace.WriteLine(string.Format("m_nMaxStages = {0}", this.m_nMaxStages));
                Trace.WriteLine(string.Format("m_nStopCriteria = {0}", this.m_nStopCriteria));
                Trace.WriteLine(string.Format("m_dbFlow = {0}", this.m_dbFlow));
                Trace.WriteLine(string.Format("m_dbFeedQuality = {0}", this.m_dbFeedQuality));
                Trace.WriteLine(string.Format("m_nStopCriteria = {0}, {1}, {2}", this.m_DistilComp[0], this.m_DistilComp[1], this.m_DistilComp[2]));
                Trace.WriteLine(string.Format("m_dbBFlow = {0}", this.m_dbBFlow));
                Trace.WriteLine(string.Format("m_vDecSpec = {0}, {1}", this.m_vDecSpec[0], this.m_vDecSpec[1]));
                Trace.WriteLine(string.Format("m_dbDecanterVal = {0}", this.m_dbDecanterVal));
                Trace.WriteLine(string.Format("m_RefluxReboiler = {0}", this.m_RefluxReboiler));
                Trace.WriteLine(string.Format("m_InpRefluxRatio = {0}", this.m_InpRefluxRatio));
                Trace.WriteLine(string.Format("m_RefluxReboiler = {0}", this.m_RefluxReboiler));
                Trace.WriteLine(string.Format("m_InpReboilerRatio = {0}", this.m_InpReboilerRatio));
                Trace.WriteLine(string.Format("m_dbPhiReflux = {0}", this.m_dbPhiReflux));

                // The reflux ratio, reboil ratio and m_dbPhiReflux go in by ref and may come back
                // changed, so one side of the specification can be worked out from the other.
                this.m_IDistillationMap.BV_Design(AzeoGUIGlobals.gNumOfComponents, this.m_szPropModel, this.m_nPhase, AzeoGUIGlobals.KPressure(this.m_dbPressure, this.m_sPressureUnits),
                    (int)this.m_Decanter, this.m_nMaxStages, (int)this.m_nStopCriteria, this.m_dbFlow, this.m_dbFeedQuality, this.m_DistilComp, this.m_dbDFlow, this.m_BotComp,
                    this.m_dbBFlow, this.m_vDecSpec, this.m_dbDecanterVal, (int)this.m_RefluxReboiler + 1, ref this.m_InpRefluxRatio, ref this.m_InpReboilerRatio, ref this.m_dbPhiReflux, ref nRefluxRatio, ref nVaporRatio, out this.m_nfeasible, out this.m_dbStages_Total,
                    out this.m_dbStages_Feed, out this.m_nn_rect, out this.m_vx_rect, out this.m_nn_strip, out this.m_vx_strip, out this.m_nRectFeasibility, out this.m_vRectFeasibilty, out this.m_nStripFeasibility, out this.m_vStripFeasibility, out this.m_nn_col,
                    out nStage_col, out nx_col, out ny_col, out nT_col, out this.m_dbV_rect, out this.m_dbV_strip, out this.m_dbl_rect, out this.m_dbL_strip, out this.m_dbq_reb, out this.m_dbq_con, out this.m_nRnstages, out this.m_nFeedStages,
                    out this.m_dbL1_Spec, out this.m_dbL2_Spec, out this.m_nComp_List, out vT_Est, out vx_Est, out vy_Est, out this.m_nErr, out this.m_nMsg);

                this.m_vX_Reflux = (double[])nRefluxRatio;
                this.m_vY_top = (double[])nVaporRatio;
                this.m_vstage_col = (double[])nStage_col;
                this.m_vstage_col = (double[])nStage_col;
                this.m_vx_col = (double[,])nx_col;
                this.m_vy_col = (double[,])ny_col;
                this.m_vT_col = (double[])nT_col;
                this.m_vT_Est = (double[])vT_Est;
                // The estimate arrays are converted with as, so a result that is not a
                // two-dimensional double array leaves the field null and does not throw.
                this.m_vX_Est = vx_Est as double[,];
                this.m_vY_Est = vy_Est as double[,];

                // Like CalcMaterialBalance, this refreshes the display compositions and converts
                // them to a mass basis when the basis is mass.
                MTriGlobals.CopyCompositionForDisplay(this.m_DistilComp, this.m_BotComp);

                if (this.m_nBasis == BasisType.BT_Mass)
                {
                    AzeoGUIGlobals.ConvertBasis(Way.W_In, ref MTriGlobals.gvXDistDisplay, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                    AzeoGUIGlobals.ConvertBasis(Way.W_In, ref MTriGlobals.gvXBotDisplay, ref MTriGlobals.Mol_Wt, BasisType.BT_Mass, 3);
                }

                int nValReturn = this.m_nErr;
                this.mvarErrorStore.AddError(nValReturn);
                return this.m_nErr;
            }
            catch (Exception exc)
            {
                AzeoGUIGlobals.ErrorBomb(exc.Message);
                return 2500;
            }
        }

        /// <summary>
        /// Checks the entered material-balance values: each filled cell must be at most 1, and the
        /// running total of the filled cells in each column must also stay at or below 1. For
        /// example, 0.6 and 0.5 in one column fail because their total is 1.1. Returns false when
        /// nothing has been entered.
        /// </summary>
        public bool ValidateMBVal()
        {
            double dbtempRecVal = 0;
            double dbSum = 0;
            if (this.m_Entered != null && this.m_Entered.Length != 0)
            {
                // Each of the four columns is checked in turn, and the running sum restarts at
                // zero for each column.
                for (int j = 0; j < 4; j++)
                {
                    dbSum = 0;
                    for (int i = 0; i < 3; i++)
                    {
                        if (this.m_Entered[i, j] != 0)
                        {
                            // GetMappedValue uses 1-based row and column numbers, so the
                            // zero-based loop indices are raised by one.
                            dbtempRecVal = this.GetMappedValue(i + 1, j + 1);
                            if (dbtempRecVal > 1)
                            {
                                return false;
                            }

                            dbSum += dbtempRecVal;

                            if (dbSum > 1)
                            {
                                return false;
                            }
                        }
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads an entered value using 1-based indices: the row is the component and the column
        /// selects the array. For example, (2, 3) returns m_DistRecovery[1]. A column outside 1 to
        /// 4 returns 0.
        /// </summary>
        private double GetMappedValue(int i, int j)
        {
            i--;
            switch (j)
            {
                case 1: return this.m_DistilComp[i];
                case 2: return this.m_BotComp[i];
                case 3: return this.m_DistRecovery[i];
                case 4: return this.m_BotRecovery[i];
                default: return 0;
            }
        }

        /// <summary>
        /// Has an empty body, so calling it does nothing; the same holds for the two file methods
        /// below.
        /// </summary>
        private void DataInputFile()
        {
        }

        private void DataOutputFile(string whatfile)
        {
        }

        private void MatBalFile(string whatfile)
        {
        }
    }
}
