/*
 * Tracks which inputs a plot form has been given and tells listeners when input groups become
 * complete. It also draws curves and envelopes on an ActiveX plot control and sorts error codes
 * into events. In ConsepInput, each input setter records one asInpFlags slot in InputFlags as
 * given or blank. It then calls CheckCompleteness, which clears CalcOK, raises OnInputChanged and,
 * while InputChecking is on, reruns CheckInputs. CheckInputs recomputes the whole-form
 * completeness and the main, design, advanced and ternary group flags, and the events report them.
 * CurveObj and EnvelopeObj hold a points array that must be sized through iNumberOfPoints and
 * filled before AddObj transforms the points and sends them to the control. ErrorCodes keeps only
 * codes in the azeotrope and boundary ranges, but raises OnError for every code.
 */
using System;
using System.Collections.Generic;
using BelneLia.LanroVex.MMForms.PlotForms;
using AzeoGUIGlobals = BelneLia.LanroVex.MMForms.PlotForms.DataHelper.AzeoGUIGlobals;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    /// <summary>
    /// Triggered when completeness is achieved.
    /// </summary>
    public class InputCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// The MainSpecFlag, DesSpecFlag, AdvInpFlag or TInputFlag value that DoCheck or
        /// CheckCompleteness computed for the group named by the event being raised.
        /// </summary>
        public bool CompletedValue { get; set; }

        public InputCompletedEventArgs(bool completed)
        {
            CompletedValue = completed; 
        }
    }
    /// <summary>
    /// Completeness depends only on whether an input was given. Null or empty clears its flag and
    /// any other value sets it, whatever the value is.
    /// </summary>
    public class ConsepInput
    {
        public ConsepInput()
        {
        }

        /// <summary>
        /// Signature shared by the four group events; the args carry true when that group has every
        /// flag it needs.
        /// </summary>
        public delegate void InputCompletedEventHandler(object source, InputCompletedEventArgs e);

        /// <summary>
        /// Holds the last non-null mode. CheckInputs compares it with asDesignMode to decide which
        /// reflux and decanter flags are required.
        /// </summary>
        private asMode mvarm_nMode;
        /// <summary>
        /// Marks a blank EnthalpyMethod inside m_EnthalpyMethod; the getter turns it back into
        /// null.
        /// </summary>
        public readonly int INPUT_BLANK = 1000000;
        /// <summary>
        /// A 3 by 4 grid written by SetEntered; only cells holding exactly 1 are counted by
        /// Check_m_Entered.
        /// </summary>
        private long[,] mvarm_Entered = new long[3, 4];
        /// <summary>
        /// Number of flags from zaldetiaMode through zaldetiaCompMap that must all be set for
        /// MainSpecFlag, so it must equal the size of that enum range.
        /// </summary>
        private readonly int MainSpecInputs = 11;
        /// <summary>
        /// One slot per asInpFlags value. Every flag's integer value must stay below InpBound (29),
        /// or indexing throws.
        /// </summary>
        private bool[] InputFlags = new bool[InpBound];
        private const int InpBound = 29;
        /// <summary>
        /// When true, CheckInputs lengthens the required chain by one flag and requires slot 25.
        /// </summary>
        private bool mvarLLEnvelope;


        // This input is connected to the first three components.
        //require that it be one of the input ternaries.  It is a multistate,
        //which means translation needs to occur with the components supplied in the
        //input file.

        //require that Tern1 must match one of the inputs, Tern and Tern2 must
        //be from the reduced component set.  These inputs are multistates, so translation
        //is needed.
        public string Component1
        {
            get
            {
                return m_Component1;
            }

            set
            {
                m_Component1 = value;
                // The string is stored even when empty; only the flag depends on the test, and
                // null and empty both clear it.
                if (!string.IsNullOrEmpty(value))
                {
                    CheckCompleteness(asInpFlags.zaldetiaComponent1, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaComponent1, false);
                }
            }
        }

        public string Component2
        {
            get
            {
                return m_Component2;
            }

            set
            {
                m_Component2 = value;
                if (!string.IsNullOrEmpty(value))
                {
                    CheckCompleteness(asInpFlags.zaldetiaComponent2, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaComponent2, false);
                }
            }
        }

        public string Component3
        {
            get
            {
                return m_Component3;
            }

            set
            {
                m_Component3 = value;
                if (!string.IsNullOrEmpty(value))
                {
                    CheckCompleteness(asInpFlags.zaldetiaComponent3, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaComponent3, false);
                }
            }
        }

        /// <summary>
        /// Target count for the design group, recomputed by every CheckInputs run: 1, 3, 5 or 6
        /// depending on mode, decanter and reference phase. ListInputs also reports it.
        /// </summary>
        private long DesSpecInputs;
        /// <summary>
        /// Number of mvarm_Entered cells equal to 1, as of the latest Check_m_Entered call; only
        /// ListInputs reads it.
        /// </summary>
        private long m_entcount;
        /// <summary>
        /// These group results are recomputed by CheckInputs and passed, in turn, as the argument
        /// of the matching group event.
        /// </summary>
        private bool DesSpecFlag;
        private bool MainSpecFlag;
        private bool AdvInpFlag;
        private bool TInputFlag;
        private bool m_FireEvents;

        //This input can only be one of three values -
        public asRefReb? m_RefluxReboiler
        {
            get
            {
                return mvarm_RefluxReboiler;
            }

            set
            {
                // A null clears the flag but leaves mvarm_RefluxReboiler as it was, so the getter
                // still returns the previous choice.
                if (value != null) //not equal is asNull
                {
                    asRefReb RefReb = (asRefReb)value;
                    mvarm_RefluxReboiler = RefReb;

                    CheckCompleteness(asInpFlags.zaldetiaRefluxReboiler, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaRefluxReboiler, false);

                }
            }
           
        }

        //must be set if RefluxReboiler is asRefluxRatio
        public double? m_InpReboilerRatio
        {
            set
            {
                // Shares zaldetiaRRRatio with m_InpRefluxRatio, so whichever of the two setters
                // runs last decides that flag. Setting one to null clears it even if the other was
                // given.
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaRRRatio, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaRRRatio, false);

                }
            }
        }

        public double? m_InpRefluxRatio
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaRRRatio, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaRRRatio, false);

                }
            }

        }

        public asMode? m_nMode
        {
            get
            {

                // The backing field is not nullable, so this never returns null; before any set it
                // yields asMode's value 0.
                return mvarm_nMode;

            }

            set
            {
                // A null clears zaldetiaMode but keeps the stored mode, so CheckInputs still
                // branches on the last non-null mode.
                if (value != null)
                {
                    mvarm_nMode = (asMode)value;
                    CheckCompleteness(asInpFlags.zaldetiaMode, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaMode, false);

                }
            }
        }

        public string szPropModel
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    CheckCompleteness(asInpFlags.zaldetiaModel, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaModel, false);

                }
            }
        }

        public string m_sPressureUnits
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    CheckCompleteness(asInpFlags.zaldetiaPressureUnits, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaPressureUnits, false);

                }
            }
        }

        public string m_sTempUnits
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    CheckCompleteness(asInpFlags.zaldetiaTemperatureUnits, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaTemperatureUnits, false);

                }
            }
        }

        public double? m_dbPressure
        {
            set
            {
                // Any double sets the flag, including 0 or a negative number; only null clears it.
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaPressure, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaPressure, false);

                }
            }
        }

        public asPhase? m_nPhase
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaPhase, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaPhase, false);

                }
            }
        }

        public asBasis? m_nBasis
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaBasis, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaBasis, false);

                }
            }
        }

        //A new decanter has just been chosen, so update variables and flags.


        public asDecConfiguration m_Decanter
        {
            get
            {

                return mvarm_m_Decanter;

            }

            set
            {
                // No value counts as blank here, so every set marks zaldetiaDecanter. The value
                // itself steers CheckInputs, which adds decanter flags only when it equals 0.
                mvarm_m_Decanter = value;
                CheckCompleteness(asInpFlags.zaldetiaDecanter, true);
            }
        }


        public asDecVapRef? OptDecVapRef
        {
            get
            {
                return mvarOptDecVapRef;
            }

            set
            {
                // A null clears the flag but keeps mvarOptDecVapRef, which CheckInputs still
                // compares with zaldetiaSinglePhase.
                if (value != null)
                {
                    mvarOptDecVapRef = (asDecVapRef)value;
                    CheckCompleteness(asInpFlags.zaldetiaOptDecVapRef, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaOptDecVapRef, false);


                }
            }
        }

        public string DecanterComponent
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    CheckCompleteness(asInpFlags.zaldetiaDecComponent, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaDecComponent, false);

                }
            }
        }

        public double? DecanterComposition
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaDecComposition, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaDecComposition, false);

                }
            }
        }

        /// <summary>
        /// One of the seven flags from zaldetiaMaxIterations through zaldetiaStopCriteria that must
        /// all be set for AdvInpFlag.
        /// </summary>
        public double? MaxIterations
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaMaxIterations, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaMaxIterations, false);

                }
            }
        }

        public double? FlashTolerance
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaFlashTolerance, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaFlashTolerance, false);

                }
            }
        }

        public double? CurveStepSize
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaCurveStepSize, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaCurveStepSize, false);

                }
            }
        }

        public double? EnvelopeStep
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaEnvelopeStep, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaEnvelopeStep, false);

                }
            }
        }

        public double? MaxStages
        {

            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaMaxStages, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaMaxStages, false);

                }
            }
        }

        public asCurveAlgorithm? CurveAlgorithm
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaCurveAlgorithm, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaCurveAlgorithm, false);

                }
            }
        }

        public asStopCriteria? StopCriteria
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaStopCriteria, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaStopCriteria, false);

                }
            }
        }

        public asEnthalpyMethod? EnthalpyMethod
        {
            get
            {

                // m_EnthalpyMethod starts at 0, not INPUT_BLANK, so before any set this returns
                // asEnthalpyMethod's value 0 rather than null.
                if (m_EnthalpyMethod == INPUT_BLANK)
                {
                    return null;
                }
                
                return (asEnthalpyMethod)m_EnthalpyMethod;

            }

            set
            {
                if (value != null)
                {
                    // CheckCompleteness runs before the new value is stored. Handlers raised
                    // inside it that read EnthalpyMethod therefore still see the previous method.
                    CheckCompleteness(asInpFlags.zaldetiaEnthalpyMethod, true);
                    m_EnthalpyMethod = (int)value;
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaEnthalpyMethod, false);
                    m_EnthalpyMethod = INPUT_BLANK;

                }
            }
        }

        public double? CompMap
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaCompMap, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaCompMap, false);

                }
            }
        }

        public string AdvCompMap
        {
            set
            {
                if (!(string.IsNullOrEmpty(value)))
                {
                    CheckCompleteness(asInpFlags.zaldetiaAdvCompMap, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaAdvCompMap, false);

                }
            }
        }

        public double? LLETemp
        {
            set
            {
                if (value != null)
                {
                    CheckCompleteness(asInpFlags.zaldetiaLLTemp, true);
                }
                else
                {
                    CheckCompleteness(asInpFlags.zaldetiaLLTemp, false);
                }
            }
        }

        public bool LLEnvelope
        {
            set
            {
                // Changes which flags completeness requires without touching InputFlags or CalcOK.
                // RaiseInputEvents then reruns the check so listeners see the new requirement.
                mvarLLEnvelope = value;
                RaiseInputEvents();
            }
        }

        /// <summary>
        /// When false, CheckInputs is not run on changes, so the group flags and IsComplete keep
        /// their last values; only OnInputChanged can still fire.
        /// </summary>
        public bool InputChecking { get; set; }

        /// <summary>
        /// CheckInputs writes true here when every required flag is set and never writes false.
        /// </summary>
        public bool IsComplete { get; set; }

        /// <summary>
        /// Cleared by every CheckCompleteness call, that is by each flag-changing setter and by
        /// SetEntered; nothing shown sets it true.
        /// </summary>
        public bool CalcOK { get; set; }

        /// <summary>
        /// This method and the five after it change no input; each only reruns RaiseInputEvents, so
        /// listeners get fresh change and completion events.
        /// </summary>
        public void ResidueCurve()
        {
            RaiseInputEvents();
        }

        public void DistillationCurve()
        {
            RaiseInputEvents();
        }

        public void DistillationBoundary()
        {
            RaiseInputEvents();
        }

        public void Azeotropes()
        {
            RaiseInputEvents();
        }

        public void VLLEnvelope()
        {
            RaiseInputEvents();
        }

        public void LLETempUnits()
        {
            RaiseInputEvents();
        }

        /// <summary>
        /// Raised after the four group events, only when CheckInputs reports complete and
        /// FireEvents is on.
        /// </summary>
        public event EventHandler OnInputComplete;

        /// <summary>
        /// i must be 0 to 2 and j 0 to 3, or the array write throws before any flag changes. The
        /// zaldetiaMentered flag is set only when exactly three cells hold 1: three such cells give
        /// true, and a fourth gives 4 and false.
        /// </summary>
        public void SetEntered(long i, long j, long lData)
        {
            mvarm_Entered[i, j] = lData;
            CheckCompleteness(asInpFlags.zaldetiaMentered, Check_m_Entered());
        }

        /// <summary>
        /// Gates every event of this class. When it is off, CheckCompleteness still updates flags
        /// and, with InputChecking on, still recomputes completeness.
        /// </summary>
        public bool FireEvents { get; set; }


        //Check whether all inputs are complete.
        public bool CheckInputs()
        {
            // i counts every set flag found along the chain of required flags, and j ends on the
            // last flag of that chain. Completeness holds when i equals j's integer value. The
            // group counters are kept apart so each group can be judged on its own.
            int i;
            asInpFlags j;
            long DesignModeInputCount = 0;
            long m_enteredCount = 0;
            long advInpCount = 0;
            // DesSpecInputs is how many flags the design group needs. It is 1 outside design mode,
            // where only zaldetiaMentered counts.
            DesSpecInputs = 1;

            bool complete = false;

            try
            {
                i = 0;

                // The group check counts flags from zaldetiaMaxIterations through zaldetiaStopCriteria by
                // enum value, so these members must stay contiguous and in this order. The count
                // of 7 below assumes the range spans exactly seven flags.
                for (j = asInpFlags.zaldetiaMaxIterations; j <= asInpFlags.zaldetiaStopCriteria; j++)
                {
                    if (InputFlags[(int)j])
                    {
                        i = i + 1;
                        advInpCount = advInpCount + 1;
                    }
                }

                // AdvInpFlag is true only when all seven advanced flags are set. Whether or not
                // they are, the ones found still add to i.
                if (advInpCount == 7)
                {
                    AdvInpFlag = true;
                }
                else
                {
                    AdvInpFlag = false;
                }

                for (j = asInpFlags.zaldetiaMode; j <= asInpFlags.zaldetiaCompMap; j++)
                {
                    if (InputFlags[(int)j])
                    {
                        i = i + 1;
                        DesignModeInputCount = DesignModeInputCount + 1;
                    }
                }

                // With MainSpecInputs at 11, ten set flags give MainSpecFlag false, yet those ten
                // still add to i.
                if (DesignModeInputCount == MainSpecInputs)
                {
                    MainSpecFlag = true;
                }
                else
                {
                    MainSpecFlag = false;
                }

                // zaldetiaMentered is counted in i for overall completeness and in m_enteredCount,
                // because it is also the first member of the design group.
                j = asInpFlags.zaldetiaMentered;
                if (InputFlags[(int)j])
                {
                    i = i + 1;
                    m_enteredCount = m_enteredCount + 1;
                }

                // Only design mode requires the reflux, ratio and decanter flags; this compares
                // the stored mode, not the zaldetiaMode flag.
                if (mvarm_nMode == asMode.asDesignMode)
                {
                    //check the rest of the DesignMode inputs.
                    j = asInpFlags.zaldetiaRefluxReboiler;
                    // In design mode the group needs zaldetiaMentered, zaldetiaRefluxReboiler and
                    // zaldetiaRRRatio, so 3.
                    DesSpecInputs = 3;
                    if (InputFlags[(int)j])
                    {
                        i = i + 1;
                        m_enteredCount = m_enteredCount + 1;
                    }

                    j = asInpFlags.zaldetiaRRRatio;
                    if (InputFlags[(int)j])
                    {
                        i = i + 1;
                        m_enteredCount = m_enteredCount + 1;
                    }
                    
                    // Decanter configuration 0 adds the decanter reference flag and, depending on
                    // it, the decanter component and composition flags.
                    if ((mvarm_m_Decanter == 0))
                    {
                        j = asInpFlags.zaldetiaOptDecVapRef;
                        // Counting zaldetiaOptDecVapRef, zaldetiaDecComponent and
                        // zaldetiaDecComposition on top of the three design flags gives 6.
                        DesSpecInputs = 6;
                        if (InputFlags[(int)j])
                        {
                            i = i + 1;
                            m_enteredCount = m_enteredCount + 1;
                        }
                        //don't check for DecanterComp or Comp for single phase refrance.
                        if (mvarOptDecVapRef == asDecVapRef.zaldetiaSinglePhase)
                        {
                            // A single-phase reference drops the composition flag, so the group
                            // needs 5: zaldetiaMentered, zaldetiaRefluxReboiler, zaldetiaRRRatio, zaldetiaOptDecVapRef
                            // and zaldetiaDecComponent.
                            DesSpecInputs = 5;
                            //check for decanter component
                            j = asInpFlags.zaldetiaDecComponent;
                            if (InputFlags[(int)j])
                            {
                                i = i + 1;
                                m_enteredCount = m_enteredCount + 1;
                            }
                        }
                        else
                        {
                            //check for decanter component and composition fractions
                            j = asInpFlags.zaldetiaDecComponent;
                            if (InputFlags[(int)j])
                            {
                                i = i + 1;
                                m_enteredCount = m_enteredCount + 1;
                            }

                            j = asInpFlags.zaldetiaDecComposition;
                            if (InputFlags[(int)j])
                            {
                                i = i + 1;
                                m_enteredCount = m_enteredCount + 1;
                            }
                        }
                    }
                    else
                    {
                        // Completeness stops at zaldetiaRRRatio here, so any decanter flags set earlier
                        // are not counted.
                        j = asInpFlags.zaldetiaRRRatio;
                    }
                }
                else
                {
                    // Outside design mode, completeness stops at zaldetiaMentered, and the reflux and
                    // decanter flags are ignored.
                    j = asInpFlags.zaldetiaMentered;
                }

                // j++ extends the required chain by one flag past the last one checked. Slot 25 is
                // read by index, not through an asInpFlags name.
                if (mvarLLEnvelope)
                {
                    j++;
                    if (InputFlags[25])
                    {
                        i++;
                        TInputFlag = true;
                    }
                    else
                    {
                        TInputFlag = false;
                    }
                }
                else
                {
                    // Without the envelope no extra ternary input is needed, so the ternary group
                    // always reports complete.
                    TInputFlag = true;
                }

                // Example: outside design mode with no envelope, every flag up to zaldetiaMentered must
                // be set, so i must reach (int)zaldetiaMentered.
                if (i == ((int)j))
                {
                    complete = true;
                    IsComplete = true;
                }

                // For example, in design mode with a nonzero decanter, zaldetiaMentered,
                // zaldetiaRefluxReboiler and zaldetiaRRRatio all set give 3 = 3, so DesSpecFlag is
                // true.
                if (m_enteredCount == DesSpecInputs)
                {
                    DesSpecFlag = true;
                }
                else
                {
                    DesSpecFlag = false;
                }
            }
            catch (Exception)
            {
                // For instance, an enum value outside InputFlags throws here. Group flags already
                // assigned before the throw keep their new values.
                complete = false;
            }

            return complete;
        }

        /// <summary>
        /// Builds a text dump with one line per slot, such as "0 : False", followed by m_entcount,
        /// DesSpecFlag and DesSpecInputs. These values come from the latest SetEntered and
        /// CheckInputs calls.
        /// </summary>
        public string ListInputs()
        {
            int i;
            string sList = string.Empty;

            for (i = 0; i < InpBound; i++)
            {
                sList = sList + i + " : " + InputFlags[i] + "\n";
            }

            sList = sList + "\nM_entered count = " + m_entcount;
            sList = sList + "\nDesSpecFlag = " + DesSpecFlag;
            sList = sList + "\nDesSpecInputs = " + DesSpecInputs;

            return sList;
        }

        public bool DoCheck()
        {
            // Returns true only when InputChecking and FireEvents are both on and CheckInputs
            // reports complete. Group events go out in the order main, design, advanced, ternary.
            // An exception from a handler is swallowed and gives false.
            bool j = false;

            try
            {
                if (InputChecking)
                {
                    bool bComplete = CheckInputs();
                    if (FireEvents)
                    {
                        if (OnMainSpecComplete != null)
                            OnMainSpecComplete(this, new InputCompletedEventArgs(MainSpecFlag));
                        if (OnDesSpecComplete != null)
                            OnDesSpecComplete(this, new InputCompletedEventArgs(DesSpecFlag));
                        if (OnAdvInpComplete != null)
                            OnAdvInpComplete(this, new InputCompletedEventArgs(AdvInpFlag));
                        if (OnTernaryInputComplete != null)
                            OnTernaryInputComplete(this, new InputCompletedEventArgs(TInputFlag));
                    }
                    if (bComplete && FireEvents)
                    {
                        j = true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return j;
        }

        /// <summary>
        /// Raises OnInputChanged with empty args; RaiseInputEvents checks FireEvents before calling
        /// this.
        /// </summary>
        private void RaiseInputChangedEvent()
        {
            if (OnInputChanged != null)
                OnInputChanged(this, new EventArgs());
        }

        private void RaiseInputCompleteEvent()
        {
            if (OnInputComplete != null)
                OnInputComplete(this, new EventArgs());
        }

        /// <summary>
        /// Does nothing when FireEvents is off. CheckCompleteness, by contrast, still re-evaluates
        /// in that case.
        /// </summary>
        private void RaiseInputEvents()
        {
            if (FireEvents)
            {
                RaiseInputChangedEvent();
                if (DoCheck())
                    RaiseInputCompleteEvent();
            }
        }

        private bool CheckCompleteness(asInpFlags InpFlag, bool bValue)
        {
            // The flag write comes before the try, so a flag outside InputFlags throws to the
            // setter's caller. Failures in CheckInputs or in a handler return false instead.
            bool CheckCompleteness = true;

            InputFlags[(int)InpFlag] = bValue;
            // Any input change invalidates a prior calculation, even a change that clears a flag
            // or repeats the same state.
            CalcOK = false;

            try
            {
                if (FireEvents)
                {
                    if (OnInputChanged != null)
                        OnInputChanged(this, new EventArgs());
                }
                if (InputChecking)
                {
                    bool bComplete = CheckInputs();

                    if (FireEvents)
                    {
                        if (OnMainSpecComplete != null)
                            OnMainSpecComplete(this, new InputCompletedEventArgs(MainSpecFlag));
                        if (OnDesSpecComplete != null)
                            OnDesSpecComplete(this, new InputCompletedEventArgs(DesSpecFlag));
                        if (OnAdvInpComplete != null)
                            OnAdvInpComplete(this, new InputCompletedEventArgs(AdvInpFlag));
                        if (OnTernaryInputComplete != null)
                            OnTernaryInputComplete(this, new InputCompletedEventArgs(TInputFlag));
                    }
                    // Same gate as DoCheck; OnInputComplete follows the group events only when the
                    // form is complete and events are enabled.
                    if (bComplete && FireEvents && (OnInputComplete != null))
                        OnInputComplete(this, new EventArgs());

                }
            }
            catch (Exception)
            {
                CheckCompleteness = false;
            }

            return CheckCompleteness;
        }

        private bool Check_m_Entered()
        {
            bool Check_m_Entered = false;
            int i;
            int j;

            // Resets the count on each call, so the result reflects only the grid's current
            // contents.
            m_entcount = 0;

            for (i = 0; i <= 2; i++)
            {
                for (j = 0; j <= 3; j++)
                {
                    if (mvarm_Entered[i, j] == 1)
                    {
                        m_entcount++;
                    }
                }
            }

            // Exactly three matching cells are needed: with cells [0,0], [1,2] and [2,3] at 1 the
            // result is true, and a cell holding 2 is not counted.
            if (m_entcount == 3)
            {
                Check_m_Entered = true;
            }

            return Check_m_Entered;
        }

        /// <summary>
        /// Each group event carries its own completion flag from the latest CheckInputs run,
        /// whether or not that group changed.
        /// </summary>
        public event InputCompletedEventHandler OnDesSpecComplete;
        public event InputCompletedEventHandler OnMainSpecComplete;
        public event InputCompletedEventHandler OnAdvInpComplete;
        public event InputCompletedEventHandler OnTernaryInputComplete;
        public event EventHandler OnInputChanged;

        private asRefReb mvarm_RefluxReboiler;

        private asDecConfiguration mvarm_m_Decanter;

        private asDecVapRef mvarOptDecVapRef;

        /// <summary>
        /// Holds the enum's integer value, or INPUT_BLANK when the method was cleared.
        /// </summary>
        private long m_EnthalpyMethod;
        
        private string m_Component1;
        private string m_Component2;
        private string m_Component3;

    }

    /// <summary>
    /// Draws one line object on the plot control from the rows of _Points. It creates the line the
    /// first time AddObj runs and updates its attributes on later calls.
    /// </summary>
    public class CurveObj : IPlotobj
    {
        private short _ID = -1;									// Unique identification number assigned and managed by Plot Control
													// There is no need to enforce uniqueness in this class.
        public ObjType _Type = ObjType.MarkAzeotrope;						// Azeotrope, Distillation boundary, etc. (see MTriGlobals.ObjType)
        private short[] _Prop = new short[MTriGlobals.TOTALPROPERTIES];						// Properties of the object (see MTriGlobals.PropertyType)
        private bool _Visible = true;						// Object visibility
        private double[,] _Points;							// Points that describe the curve on Ternary system space
        private short _UserData;							// Any user data, such as an ID that is only meaningful for this application
        private AxPFSPlotLib.AxPfsplot _MyPlot;						// ActiveX control on which to draw curves
        private string _TempUnit;

        /// <summary>
        /// Passes -1 and 0 for this ID to SetObject. Any failure, including a PlotControl that was
        /// never set, is shown in a message box rather than thrown. _ID keeps its value, so a later
        /// AddObj takes the update branch.
        /// </summary>
        public void RemoveObj()
        {
            try
            {
                if (AzeoGUIGlobals.g_BugLog == true)
                {
                    AzeoGUIGlobals.TraceToFile("IPlotobj_RemoveObj - CurveObj", AzeoGUIGlobals.g_LogFile, false);
                }
                _MyPlot.SetObject(this._ID, -1, 0);
            }
            catch (Exception ex)
            {
                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(BelneLia.LanroVex.Localization.PlotFormsResources.Error + ex.Message + BelneLia.LanroVex.Localization.PlotFormsResources.InCrvRemove,
                BelneLia.LanroVex.UnmanagedWrapper.MMVersionHelper.MVGetI18nProductNameM(), BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK, BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);
 
            }
        }

        public void AddObj()
        {
            double[] TerTemp = new double[3];  //temporary array used to transform points to ternary fraction space

           
            // The warning does not return, so execution goes on to create or update the line for
            // this type anyway.
            if (this._Type == ObjType.MarkAzeotrope)
            {

                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(BelneLia.LanroVex.Localization.PlotFormsResources.ErrorTypeOfCrv, BelneLia.LanroVex.Localization.PlotFormsResources.BadProAddObjError,
                BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK, BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.Warning, false, 1, "tormedor.chm", -1);

            }

          
            // -1 means no line exists on the control yet. A new line takes its attributes from
            // NewLine, so SetLineAttribute runs only for an existing ID.
            if (_ID == -1)
            {
                _ID = _MyPlot.NewLine(this._Prop[(int)PropertyType.COLORI],
                  this._Prop[(int)PropertyType.TYPE], this._Prop[(int)PropertyType.ICON],
                  this._Prop[(int)PropertyType.ICONSZ],
                  this._UserData);	// Create a new Line object on control
                // Only these boundary, balance, tie-line, rectifying and stripping types get a
                // label enabled at creation.
                if ((this._Type == ObjType.CurveDistillBound) || (this._Type == ObjType.MatBalLine) || (this._Type == ObjType.TieLineDecanter) ||
                  (this._Type == ObjType.Rectify)||(this._Type == ObjType.FeasibleRetify)||(this._Type == ObjType.Strip)||(this._Type == ObjType.FeasibleStrip))
                {
                    _MyPlot.SetObject(_ID, 1, 3);								// Enable labeling & Move Label at Upper Middle
                }

            }
            // While the strip or rectify marker state is off, the line is drawn without markers
            else if ((this._Type == ObjType.Strip) && (AzeoGUIGlobals.gStripMarkerState == false))
            {
                // The icon argument is 0 here instead of the ICON property; the rectify branch
                // below does the same.
                this._MyPlot.SetLineAttribute(this._ID, this._Prop[(short)PropertyType.COLORI], this._Prop[(short)PropertyType.TYPE], 0, this._Prop[(short)PropertyType.ICONSZ], 0, 15);
            }
            else if ((this._Type == ObjType.Rectify) && (AzeoGUIGlobals.gRectifyMarkerState == false))
            {
                this._MyPlot.SetLineAttribute(this._ID, this._Prop[(short)PropertyType.COLORI], this._Prop[(short)PropertyType.TYPE], 0, this._Prop[(short)PropertyType.ICONSZ], 0, 15);
            }
            else
            {
                _MyPlot.SetLineAttribute(this._ID, this._Prop[(int)PropertyType.COLORI],
                  this._Prop[(int)PropertyType.TYPE], this._Prop[(int)PropertyType.ICON],
                  this._Prop[(int)PropertyType.ICONSZ],
                  0, 15); // Update Line attributes
            }
            // _Points must already be sized through iNumberOfPoints. A row is drawn only when CO1
            // is at least -0.000001 and CO2 at most 1.00001, so -0.0000005 passes and -0.00001 is
            // skipped. Skipped rows still use up their index i, so point indices on the control
            // can have gaps.
            for (int i = 0; i <= _Points.GetUpperBound(0); i++)
            {
                if ((_Points[i, MTriGlobals.CO1] >= -0.000001) &&
                    (_Points[i, MTriGlobals.CO2] <= 1.000010))
                {
                    TerTemp[0] = _Points[i, 0];  //First I copy points to ternary
                    TerTemp[1] = _Points[i, 1];  //array, so that Transformers can
                    TerTemp[2] = _Points[i, 2];  //transform them into ternary space
                    MTriGlobals.Transformers(this._Points[i, MTriGlobals.CO1],
                      this._Points[i, MTriGlobals.CO2], ref TerTemp[0],
                      ref TerTemp[1], ref TerTemp[2]);
                    _MyPlot.SetXYData(_ID, (short)i, TerTemp[MTriGlobals.CO1],
                      TerTemp[MTriGlobals.CO2]);						// Add point to the line
                }
            }

            // The line is drawn first and then hidden, so it exists on the control even while
            // invisible.
            if (this._Visible == false)
            {
                DisplayObj(false);
            }

        }

        /// <summary>
        /// Convert.ToInt16 maps true to 1 and false to 0. The ID must already exist on the control,
        /// so this is meaningful only after AddObj.
        /// </summary>
        public void DisplayObj(bool state)
        {
            this._Visible = state;
            this._MyPlot.SetObject(this._ID, System.Convert.ToInt16(state), 1);
        }

        /// <summary>
        /// index1 must be below the row count given to iNumberOfPoints, and index2 must be 0 to 2.
        /// </summary>
        public void SetdbPointsArr(int index1, int index2, double dbArr)
        {
            _Points[index1, index2] = dbArr;
        }

        public double GetdbPointsArr(int index1, int index2)
        {
            return _Points[index1, index2];
        }

        public int iNumberOfPoints
        {
            // Allocates a fresh zero-filled array of value rows and three columns, discarding any
            // earlier points.
            set { _Points = new double[value, 3]; }
        }

        public int iObjID
        {
            get { return _ID; }
            set { _ID = (short)value; }
        }

        public ObjType eObjType
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public object vUserData
        {
            get { return this._UserData; }
            set
            {
                short val;
                // The value's text must parse as a short. Non-numeric or out-of-range text leaves
                // _UserData unchanged, and a null value throws on ToString.
                if( short.TryParse(value.ToString(), out val) )
                    this._UserData = val;
            }
        }

        public AxPFSPlotLib.AxPfsplot PlotControl
        {
            set { _MyPlot = value; }
        }

        public void SetPProperties(PropertyType attr, object o)
        {
            // Unboxing needs a boxed int: passing (short)3 throws InvalidCastException even though
            // the result is stored as a short.
            _Prop[(int)attr] = (short)(int)o;
        }

        public string sDisplayTempUnit
        {
            set { _TempUnit = value; }
        }

        public bool ObjVisible
        {
            get { return this._Visible; }
            set { this._Visible = value; }
        }

    }


    /// <summary>
    /// Draws a filled polygon on the plot control from the rows of _Points, stopping at a
    /// terminator row.
    /// </summary>
    public class EnvelopeObj : IPlotobj
    {
        private	short _ID  = -1;			// Unique identification number assigned and managed by Plot Control
										// There is no need to enforce uniqueness in this class.
        public	ObjType _Type = ObjType.MarkAzeotrope;			// Azeotrope, Distillation boundary, etc. (see MTriGlobals.ObjType)
        private short[] _Prop = new short[MTriGlobals.TOTALPROPERTIES];			// Properties of the object (see MTriGlobals.PropertyType)
        private	bool _Visible = true;			// Object visibility
        private	double[,] _Points;						// Points that describe the curve on Ternary system space
        private	short _UserData;							// Any user data, such as an ID that is only meaningful for this application
        private AxPFSPlotLib.AxPfsplot _MyPlot;
        private string _TempUnit;

        /// <summary>
        /// Same removal call as CurveObj, but without trace logging; failures are reported by
        /// message box.
        /// </summary>
        public void RemoveObj()
        {
            try
            {
				_MyPlot.SetObject(this._ID, -1, 0);
			}
            catch (Exception ex)
            {
                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(BelneLia.LanroVex.Localization.PlotFormsResources.Error +ex.Message + BelneLia.LanroVex.Localization.PlotFormsResources.InEnvelopeRemove,
                      BelneLia.LanroVex.UnmanagedWrapper.MMVersionHelper.MVGetI18nProductNameM(), 
                      BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK, 
                      BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.None, false, 1, "tormedor.chm", -1);
            }
        }

        public void AddObj()
        {
            
            double[] TerTemp = new double[3];  //temporary array used to transform points to ternary fraction space

           
            if (this._Type == ObjType.MarkAzeotrope)
            {

                BelneLia.LanroVex.Infrastructure.MMMessageBox.Show(BelneLia.LanroVex.Localization.PlotFormsResources.ErrorTypeOfEnvelope, BelneLia.LanroVex.Localization.PlotFormsResources.BadProAddObjError,
                                                                        BelneLia.LanroVex.Infrastructure.MMMessageBoxButton.OK, BelneLia.LanroVex.Infrastructure.MMMessageBoxImage.Warning, false, 1, "tormedor.chm", -1);

            }

            // New polygons take the COLORI and COLORF colors and always get labeling enabled.
            // Unlike CurveObj, SetLineAttribute then runs for both new and existing IDs.
            if (_ID == -1)
            {
                _ID = _MyPlot.NewPolygon(this._Prop[(int)PropertyType.COLORI],
                  this._Prop[(int)PropertyType.COLORF]);		// Create a new Polygon object on control

                _MyPlot.SetObject(this._ID, 1, 3);											// Enable labeling & move label
            }
            _MyPlot.SetLineAttribute(this._ID, this._Prop[(int)PropertyType.COLORI],
              this._Prop[(int)PropertyType.COLORF], 0, 0, 2, 31);	// Update Line attributes

            // Length / 3 is the row count. A row whose CO1 is exactly -1 ends the list: with 50
            // rows and row 20 at -1, only rows 0 to 19 are considered.
            for (int i = 0; i < (this._Points.Length / 3); i++)
            {
                if (_Points[i, MTriGlobals.CO1] == -1)
                {
                    break;
                }
                if ((this._Points[i, MTriGlobals.CO1] >= -0.000001) &&
                    (this._Points[i, MTriGlobals.CO2] <= 1.000010))
                {
                    MTriGlobals.Transformers(this._Points[i, MTriGlobals.CO1],
                      this._Points[i, MTriGlobals.CO2], ref TerTemp[0],
                      ref TerTemp[1], ref TerTemp[2]);
                    _MyPlot.SetXYData(_ID, (short)i, TerTemp[MTriGlobals.CO1],
                      TerTemp[MTriGlobals.CO2]);						// Add point to the line
                }
            }

            if (this._Visible == false)
            {
                DisplayObj(false);
            }

        }

        public void DisplayObj(bool state)
        {
            this._Visible = state;
            this._MyPlot.SetObject(this._ID, System.Convert.ToInt16(state), 1);
        }

        public void SetdbPointsArr(int index1, int index2, double dbArr)
        {
            _Points[index1, index2] = dbArr;
        }

        public double GetdbPointsArr(int index1, int index2)
        {
            return _Points[index1, index2];
        }

        public int iNumberOfPoints
        {
            set { _Points = new double[value, 3]; }
        }

        public int iObjID
        {
            get { return _ID; }
            set { _ID = (short)value; }
        }

        public ObjType eObjType
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public object vUserData
        {
            get { return this._UserData; }
            // Requires a boxed short: a boxed int such as 5 throws InvalidCastException, unlike
            // CurveObj, which parses the value's text.
            set { this._UserData = (short)value; }
        }

        public AxPFSPlotLib.AxPfsplot PlotControl
        {
            set { _MyPlot = value; }
        }

        public void SetPProperties(PropertyType attr, object o)
        {
            _Prop[(int)attr] = (short)(int)o;
        }

        public string sDisplayTempUnit
        {
            set { _TempUnit = value; }
        }

        public bool ObjVisible
        {
            get { return this._Visible; }
            set { this._Visible = value; }
        }
        
    }

    /// <summary>
    /// Flag is 2 for codes 2500 to 2599, 1 for 2600 to 2699 and 0 for any other code, as set by
    /// ErrorCodes.AddError.
    /// </summary>
    public class ErrorEventArgs :EventArgs
    {
        public int Flag { get; private set; }

        public int  Code { get; private set; } 
     

    public ErrorEventArgs(int flag, int code)
        {
            Flag = flag;
            Code = code;
        }
    }

    /// <summary>
    /// Collects error codes in the two stored ranges and reports every added code through OnError.
    /// </summary>
    public class ErrorCodes 
    {
        List<int> m_errCodes;
        
        public event ErrorEventHandler OnError; 
        
        public ErrorCodes()
        {
            m_errCodes = new List<int>();
         
        }

        ~ErrorCodes()
        {
            m_errCodes = null;
          
        }

        public delegate void ErrorEventHandler(object source, ErrorEventArgs e);

        public void ClearErrors()
        {
            // Skips Clear on an empty list; the result is the same either way.
            if (m_errCodes.Count > 0)
            {
                m_errCodes.Clear();
            }

        }

        public int CountErrors()
        {
            // Counts only stored codes, that is those from 2500 to 2699, and a repeated code
            // counts once per add.
            return m_errCodes.Count;
        }

        //A new error is added to the list and the OnError event is raised.
        public void AddError(int Code)
        {
            // 2600 is stored and reported with Flag 1, while 2700 is reported with Flag 0 and not
            // stored. If a handler throws, the exception is swallowed after the code is already in
            // the list.
            try
            {
                //azeotrope errors
                if ((Code >= 2500) && (Code < 2600))
                {
                    m_errCodes.Add(Code);
                    ErrorEventArgs e = new ErrorEventArgs(2, Code);
                    if (OnError != null)
                        OnError(this, e);
                }
                else
                    //any errors involving the distillation boundary
                    if ((Code >= 2600) && (Code < 2700))
                    {
                        m_errCodes.Add(Code);
                        ErrorEventArgs e = new ErrorEventArgs(1, Code);
                        if (OnError != null)
                            OnError(this, e);
                    }
                    else
                    {
                        //Other codes are not stored, but the event is still raised.
                        ErrorEventArgs e = new ErrorEventArgs(0, Code);
                        if (OnError != null)
                            OnError(this, e);
                    }
            }
            catch (Exception)
            {
            }
        }
    }

    public class HideShow
    {
    }
}
