using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    //===========================================================*/
    //
    //     4-Zero
    //
    //-----------------------------------------------------------/


    #region Using Directives           // Using directives
    #endregion                         //----------------------------


    //===========================================================*/
    //
    // 4-One   Definitions
    //
    //-----------------------------------------------------------/


    #region EOOptionCallback Class
    //===========================================================*/
    //
    // EOOptions Class -                                   16-Dec-96
    //                                            17:36:44 15-Dec-96*/
    /// Places where code is platform-dependent: none.
    //-----------------------------------------------------------/

    public partial class EOOptions : IDisposable // Equation-oriented run options class.
    {
        // Public Functions

        //===========================================================*/
        //
        // ::SetFlowsheetClass                                 16-Dec-96
        //                                            17:36:44 15-Dec-96*/
        //
        // Changes the member private variable NfsClass to the
        // type of flowsheet.
        //-----------------------------------------------------------/

        public void SetFlowsheetClass(int nFlowsheetClass)
        {
            this.nFlowsheetClass = nFlowsheetClass;
        }

        //===========================================================*/
        //
        // ::EOOptionsAbort                                    16-Dec-96
        //                                            17:38:52 15-Dec-96*/
        //
        // This processes the Abort button command by setting the
        // abort pressed once flag and sending a command to  have the
        // calculation terminated.
        //-----------------------------------------------------------/

        public void EOOptionsAbort()
        {
            // The flag is set before the cancel request, so IsAbortEnable reports the button
            // disabled from the moment cancel is asked for.
            bAbortPressedOnce = true;
            // The cancel code distinguishes the request: 1 here for abort, 2 for close, 3 for no
            // creep.
            Module1.EOTriggerCancel(1);
        }

        //===========================================================*/
        //
        // ::EOOptionsClose                                    24-Mar-97
        //                                            15:03:21 16-Dec-96*/
        //
        // This processes system close by setting the
        // close pressed once flag and sending a command to  have the
        // calculation terminated.
        //-----------------------------------------------------------/

        public void EOOptionsClose()
        {
            bClosePressedOnce = true;
            // Cancel code 2 marks a close request; the close flag is set first so IsCloseEnable
            // turns false at once.
            Module1.EOTriggerCancel(2);
        }

        //===========================================================*/
        //
        // ::EOOptionsNoCreep                                  16-Dec-96
        //                                            17:40:45 15-Dec-96*/
        //
        // This process the no creep command by setting the no creep
        // request flag and sending a command to have the calculation
        // terminated.
        //-----------------------------------------------------------/

        public void EOOptionsNoCreep()
        {
            bNoCreepPressedOnce = true;
            // Cancel code 3 marks a no-creep request; the flag is set first so IsNoCreepEnable
            // turns false at once.
            Module1.EOTriggerCancel(3);
        }

        //===========================================================*/
        //
        // ::IsAbortEnabled                                    16-Dec-96
        //                                            17:43:14 15-Dec-96*/
        //
        // Decides whether the abort button is enabled for selection a
        // given point in time during an equation-oriented calc.
        //
        //-----------------------------------------------------------/

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAbortEnable()
        {
            // While the engine is solving, the button stays enabled only until it has been pressed
            // once; outside a solve it is always disabled.
            if (Module1.EOInSolve() != 0)
            {
                return (m_bAbortPressedOnce == false);
            }
            else
            {
                // Outside a solve the abort flag is cleared, so the next solve starts with Abort
                // enabled again; this is the only place shown that clears it, so a stale abort
                // flag keeps Close and No Creep disabled in a later solve until this method has
                // been called outside a solve.
                m_bAbortPressedOnce = false;
                return false;
            }
        }

        //===========================================================*/
        //
        // ::IsCloseEnabled                                    24-Mar-97
        //                                            17:48:54 23-Mar-97*/
        //
        // Decides whether the close button is enabled for selection a
        // given point in time during an equation-oriented calc.
        //
        //-----------------------------------------------------------/

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsCloseEnable()
        {
            if (Module1.EOInSolve() != 0)
            {
                // A pending abort disables Close as well, because either flag being set makes this
                // false; outside a solve only the close flag is cleared here, not the abort flag.
                return ((m_bAbortPressedOnce == false)
                  & (m_bClosePressedOnce == false));
            }
            else
            {
                m_bClosePressedOnce = false;
                return false;
            }
        }

        //===========================================================*/
        //
        // ::IsNoCreepEnabled                                  16-Dec-96
        //                                            17:45:34 15-Dec-96*/
        //
        // This decides whether the No Creep button is enabled for
        // selection at a given point in time during an equation-
        // oriented calculation.
        //-----------------------------------------------------------/

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsNoCreepEnable()
        {
            if (Module1.EOInSolve() != 0)
            {
                // A pending abort disables No Creep as well; outside a solve only the no-creep
                // flag is cleared here, so the abort flag still depends on IsAbortEnable being
                // called.
                return ((m_bAbortPressedOnce == false)
                  & (m_bNoCreepPressedOnce == false));
            }
            else
            {
                m_bNoCreepPressedOnce = false;
                return false;
            }
        }

        //===========================================================*/
        //
        // Public Member Variables
        //
        //-----------------------------------------------------------/
        // The fields that select the options are made public members of
        // this object and are hence accessible directly.

        // These members are now properties with getters & setters
        public int m_nRunMode { get => nRunMode; set { nRunMode = value; } }        // radio: run mode
        /// <summary>
        /// The m_-prefixed members are properties over the private fields below, so
        /// SetFlowsheetClass and m_nFlowsheetClass read and write the same value.
        /// </summary>
        public int m_nFlowsheetClass { get => nFlowsheetClass; set { nFlowsheetClass = value; } }       // radio: flowsheet class
        /// <summary>
        /// MarshalAs U1 makes the bool cross the native boundary as a single byte rather than as a
        /// 4-byte value.
        /// </summary>
        public bool m_bUsePresolve { [return: MarshalAs(UnmanagedType.U1)] get => bUsePresolve; [param: MarshalAs(UnmanagedType.U1)] set { bUsePresolve = value; } }          // output options: presolve output
        public bool m_bUsePostsolve { [return: MarshalAs(UnmanagedType.U1)] get => bUsePostsolve; [param: MarshalAs(UnmanagedType.U1)] set { bUsePostsolve = value; } }         // output options: postsolve output

        public string m_strResultsStatus { get => strResultsStatus; set { strResultsStatus = value; } }       // data display: results
        public string m_strSynchStatus { get => strSynchStatus; set { strSynchStatus = value; } }         // data display: calculation

        // This indicates that the abort command has been issued.

        public bool m_bAbortPressedOnce { [return: MarshalAs(UnmanagedType.U1)] get => bAbortPressedOnce; [param: MarshalAs(UnmanagedType.U1)] set { bAbortPressedOnce = value; } }

        // This indicates that the close command has been issued.

        public bool m_bClosePressedOnce { [return: MarshalAs(UnmanagedType.U1)] get => bClosePressedOnce; [param: MarshalAs(UnmanagedType.U1)] set { bClosePressedOnce = value; } }

        // This indicates that the no creep command has been issued.

        public bool m_bNoCreepPressedOnce { [return: MarshalAs(UnmanagedType.U1)] get => bNoCreepPressedOnce; [param: MarshalAs(UnmanagedType.U1)] set { bNoCreepPressedOnce = value; } }

        // ======================
        // IDisposable interface
        // ======================
        #region IDisposable implementation 

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            // Managed cleanup has already run, so the runtime is told to skip finalization of this
            // object.
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                rfb();
            }
        }
        #endregion

        #region Private Data                // Private member variables
        protected unsafe IHNode* m_pScope;           // tree pointer to the
        // scope node
        protected unsafe IHNode*[] m_pNodes;       // set tree pointers to the
                                                   // required nodes

        private int nRunMode;
        private int nFlowsheetClass;
        private bool bUsePresolve;
        private bool bUsePostsolve;
        private string strResultsStatus;
        private string strSynchStatus;
        private bool bAbortPressedOnce;
        private bool bClosePressedOnce;
        private bool bNoCreepPressedOnce;
        #endregion
    };
    #endregion


    #region EOControlPanel  Class
    //===========================================================*/
    //
    // EOControlPanel Class -                              17-Mar-98
    //                                            17:50:10 24-Mar-97*/
    //
    // Encapsulates the functionality for the equation-oriented
    // control panel.
    /// Places where code is platform-dependent: none.
    //-----------------------------------------------------------/

    public partial class ControlPanel : IDisposable // Equation-oriented control panel object.
    {
        //===========================================================*/
        //
        // ::GetScopeInterface
        //
        /// \fn virtual LONG_PTR GetScopeInterface( )
        //
        // This returns an descriptive object for the scope node that
        // is needed by the run setup.
        //
        //-----------------------------------------------------------/

        public unsafe long GetScopeInterface()
        {
            // Returns the raw address of the dispatch pointer as a long; a null scope comes back
            // as 0.
            return (long)this.m_pScope;
        }

        //===========================================================*/
        //
        // ::GetStrategy
        /// int GetStrategy()
        //
        // Returns the current strategy.
        //-----------------------------------------------------------/

        public int GetStrategy()
        {
            return this.m_smstrategy;
        }

        //===========================================================*/
        //
        // ::IsNormalRun
        //
        /// static BOOL AFXAPI IsNormalRun()
        //
        // This function determines whether the calculation is a
        // normal run which should be synchronized with Simulate.
        //-----------------------------------------------------------/

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsNormalRun()
        {
            // Reads the native bestinput value directly; only zero counts as a normal run, and
            // EOReinitChoice tests the same value.
            return *Module1.__imp_bestinput == 0;
        }

        //===========================================================*/
        //
        // ::EOReinitChoice
        //
        /// static int  AFXAPI EOReinitChoice()
        //
        // This function decides if an initialization should be
        // performed.
        //
        //-----------------------------------------------------------/

        public static unsafe int EOReinitChoice()
        {
            // A nonzero GRinqpgc is tested first and returns 2 regardless of the other inputs.
            if (Module1.GRinqpgc() != 0)
            {
                return 2;
            }

            // Returns 3 only when bestinput, runanyway and GRinqcmp are all zero; every other case
            // that reaches here returns 1.
            if ((*Module1.__imp_bestinput == 0)
              && (*Module1.__imp_runanyway == 0)
              && (Module1.GRinqcmp() == 0))
            {
                return 3;
            }

            return 1;
        }

        //===========================================================*/
        //
        // ::IsSimInEOMode
        //                                            29-Jan-98
        //                                            13:11:29 29-Jan-98*/
        /// \fn BOOL    IsSimInEOMode()
        //
        // This global method is used to determine if Simulate is
        // running in equation oriented mode.
        //
        //-----------------------------------------------------------/

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSimInEOMode()
        {
            // Only an exact 1 counts as EO mode; any other value, including other nonzero values,
            // gives false.
            return Module1.SimInEOMode() == 1;
        }

        //===========================================================*/
        //
        // allowPopInputMsg()
        //                                            17-Mar-98*/
        /// \fn void    AllowPopInputMsg(
        ///                      BOOL_t    allow)
        //
        // This method is used to inform the EO toolbox that is is or
        // is not OK to popup messages warning about the input being
        // changed.
        //
        // Used in GetConvergenceInfo.
        //
        //-----------------------------------------------------------/

        public static void AllowPopInputMsg([MarshalAs(UnmanagedType.U1)] bool bAllow)
        {
            Module1.AllowInputPopMsg(bAllow);
        }

        //===========================================================*/
        //
        // EORun
        //
        /// void AFXAPI EORun();
        //
        // The purpose of this method is to launch the Equation
        // Oriented Convergence onto its own thread.
        //
        //-----------------------------------------------------------/

        public static unsafe void EORun()
        {
            Module1.SimEORun(0);
        }

        //===========================================================*/
        //
        // ::GetRunClass                                       16-Dec-96
        //                                            19:57:57 15-Dec-96*/
        /// \fn static int AFXAPI GetRunClass()
        //
        // This command returns state information.
        //
        //-----------------------------------------------------------/

        public static int GetRunClass()
        {
            return Module1.GRinqrcl();
        }

        //===========================================================*/
        //
        // ::InitializeRunMode
        //                                            15-Mar-98
        //                                            15:43:31 15-Dec-96*/
        /// \fn void    InitializeRunMode(
        ///                   int     index)
        //
        // This selects the control panel run mode based on an index,
        // which depends on the run result status.
        //
        //-----------------------------------------------------------/

        public unsafe void InitializeRunMode(int nIndex)
        {
            *Module1.__imp_simrunMode = nIndex;
        }

        // ======================
        // IDisposable interface
        // ======================
        #region IDisposable implementation 

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                rfc();
            }
        }
        #endregion

        #region Private Data                // Private member variables
        protected unsafe IDispatch* m_pIDispTree;
        /// <summary>
        /// This m_pScope is an IDispatch pointer and is the one GetScopeInterface returns;
        /// EOOptions keeps its own m_pScope as a tree node pointer.
        /// </summary>
        protected unsafe IDispatch* m_pScope;
        protected int m_nFlowsheetClass;
        protected unsafe IHNode*[] m_pNodes;
        protected int m_smstrategy;
        protected int m_nRunMode;
        protected bool m_bEmbedded;
        protected EOOptions m_wndEOOptionsView;
        protected bool bInit;
        #endregion
    }
    #endregion


    #region DRS REGRESSION RUN Class

    public partial class DrsRegressionRun : IDisposable
    {

        public unsafe DrsRegressionRun()
        {
            // The function pointers are cleared before GetFunctionPtrs fills them, so any entry it
            // does not set stays null rather than keeping a value from an earlier instance.
            Module1.MDgetcse = null;
            Module1.MDdefcse = null;
            Module1.GElisdrs = null;
            GetFunctionPtrs();
        }
        private unsafe void ReleaseLibraries()
        {
            // Both library handles are freed before the pointers are cleared; the pointers refer
            // into those libraries and are nulled so none is left pointing at unloaded code.
            Module1.FreeLibrary(mmgHandle);
            Module1.FreeLibrary(smgeHandle);
            Module1.MDgetcse = null;
            Module1.MDdefcse = null;
            Module1.GElisdrs = null;
        }

        // ======================
        // IDisposable interface
        // ======================
        #region IDisposable implementation 

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseLibraries();
            }
        }
        #endregion

        #region Private Data                // Private member variables
        protected unsafe HINSTANCE__* mmgHandle;
        protected unsafe HINSTANCE__* smgeHandle;
        #endregion

    }

    #endregion

    //===========================================================*/
    //
    // DynamcisHelper Class -
    //
    // Helper class to encapsulate ASPEN Dynamcis Specific & some 
    // generic functionality
    //  
    /// Places where code is platform-dependent: none.
    //-----------------------------------------------------------/

    #region TELVAREL HELPER Class

    public class DynamcisHelper : IDisposable
    {
        // Dynamics Methods
        private unsafe TelvaRelMethods* m_ADMethods;

        public unsafe DynamcisHelper()
        {
            // The 1-byte size passed to new must stay equal to the size passed to delete in the
            // constructor's cleanup and in DeleteADMethods.
            TelvaRelMethods* memory = (TelvaRelMethods*)Module1.@new(1ul);
            TelvaRelMethods* methods = null;
            bool constructed = false;
            try
            {
                if (memory != null)
                {
                    methods = Module1.ConstructTelvaRelMethods(memory);
                }
                constructed = true;
            }
            finally
            {
                // If the native constructor throws, the raw block is freed here so it is not
                // leaked; a null allocation skips construction and leaves the method pointer null
                // with nothing to free.
                if (!constructed)
                {
                    Module1.delete((void*)memory, 1ul);
                }
            }
            // The field may be null if allocation failed; DeleteADMethods checks for null before
            // destroying.
            m_ADMethods = methods;
            Module1.Asp_GetADVersion(methods);
        }

        private unsafe void DeleteADMethods()
        {
            TelvaRelMethods* methods = m_ADMethods;
            // A null pointer, left when allocation returned null, skips both destruction and the
            // free.
            if (methods != null)
            {
                Module1.DestructTelvaRelMethods(methods);
                // Destruction runs before the memory is freed, and the size must match the 1 byte
                // allocated in the constructor.
                Module1.delete((void*)methods, 1ul);
                m_ADMethods = null;
            }
        }

        public static int CanExportDynamicsFlowDriven()
        {
            // The native bool is returned as 1 or 0.
            return Module1.CanExportDynamicsFlowDriven() ? 1 : 0;
        }
        public static int CanRunPressureChecker()
        {
            return Module1.CanRunPressureChecker() ? 1 : 0;
        }

        public unsafe void SetADVersion()
        {
            Module1.Asp_GetADVersion(m_ADMethods);
        }

        // ======================
        // IDisposable interface
        // ======================
        #region IDisposable implementation 

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DeleteADMethods();
            }
        }
        #endregion

    } // TELVAREL HELPER Class
    #endregion

    //===========================================================*/
    //
    // EDRHeatExchangerHelp  -
    //                                            19-Jan-98
    // Helper class to encapsulate ASPEN EDR HeatExchanger Specific
    // functionality.
    //  
    /// Places where code is platform-dependent: none.
    //-----------------------------------------------------------/

    #region EDRHeatExchangerHelp class

    public class EDRHeatExchangerHelp : IDisposable
    {
        private unsafe EDRHeatExchangerMethods* m_EDRHXMethods;

        //===========================================================*/
        //
        // :: ~EDRHeatExchangerHelp
        //
        // Decontructor for the EDR HXMethods.
        //
        //-----------------------------------------------------------/

        private unsafe void DeleteHXMethods()
        {
            EDRHeatExchangerMethods* methods = m_EDRHXMethods;
            if (methods != null)
            {
                // The native object is destroyed before its 40-byte block is released, matching
                // the order used for the dynamics methods.
                Module1.DestructEDRHeatExchangerMethods(methods);
                Module1.delete((void*)methods, 40ul);
                m_EDRHXMethods = null;
            }
        }

        //===========================================================*/
        //
        // :: EDRHeatExchangerHelp
        //                                            26-Apr-98
        //                                            16:08:16 19-Jan-98*/
        //-----------------------------------------------------------/

        public unsafe EDRHeatExchangerHelp()
        {
            // The 40-byte size must stay equal to the size passed to delete in the constructor's
            // cleanup and in DeleteHXMethods.
            EDRHeatExchangerMethods* memory = (EDRHeatExchangerMethods*)Module1.@new(40ul);
            EDRHeatExchangerMethods* methods = null;
            bool constructed = false;
            try
            {
                if (memory != null)
                {
                    methods = Module1.ConstructEDRHeatExchangerMethods(memory);
                }
                constructed = true;
            }
            finally
            {
                // If the native constructor throws, the 40-byte block is freed here; if new
                // returned null, m_EDRHXMethods is left null.
                if (!constructed)
                {
                    Module1.delete((void*)memory, 40ul);
                }
            }
            m_EDRHXMethods = methods;
        }

        //===========================================================*/
        //
        // ::IsEnabled
        //                                            20-Feb-98
        //                                            15:03:26 9-Feb-98*/
        //
        // This method determines if the EDR is enabled to run.
        //-----------------------------------------------------------/

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEnabled()
        {
            // The native enabled check runs first and short-circuits, so GRinqautorun is consulted
            // only when the EDR methods report enabled; autorun must be off for EDR to run.
            return Module1.EDRHeatExchangerMethodsIsEnabled(m_EDRHXMethods) && (Module1.GRinqautorun() == 0);
        }

        //===========================================================*/
        //
        // ::setRunStat
        //                                            16-Feb-98
        //                                            13:20:39 13-Feb-98*/
        //
        // This is needed here because the CEOPlugInRunner has no
        // access to the Control Panel.
        //-----------------------------------------------------------/

        //Send to RunStat true or false indicating whether EO calculation ran completely
        public unsafe void setRunStat([MarshalAs(UnmanagedType.U1)] bool value)
        {
            Module1.EDRHeatExchangerMethodsSetRunStat(m_EDRHXMethods, value);
        }

        //===========================================================*/
        //
        // ::endJaldevik
        //                                            13-Feb-98*/
        //
        // This is used to mark the end of a calculation.
        //-----------------------------------------------------------/

        public unsafe void endJaldevik()
        {
            Module1.EDRHeatExchangerMethodsEndJaldevik(m_EDRHXMethods);
        }

        // ======================
        // IDisposable interface
        // ======================
        #region IDisposable implementation 

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DeleteHXMethods();
            }
        }
        #endregion

    }
    #endregion // END EDRHeatExchangerHelp class
    #region EnergyAnalysisHelplper class

    public partial class EnergyAnalysisHelp : IDisposable
    {
        private int m_isInstalled;
        unsafe private HINSTANCE__* m_hAEAModule;
        private string m_csEnergyAnalyzerDllPath;



        //===========================================================*/
        //
        // :: EnergyAnalysisHelp
        //
        // Constructor for the class.
        //-----------------------------------------------------------/
        unsafe public EnergyAnalysisHelp()
        {
            m_hAEAModule = null;
            m_isInstalled = -1;
        }

        //===========================================================*/
        //
        // ::IsEnabled
        //                                            20-Feb-98
        //                                            15:04:14 9-Feb-98*/
        //
        // This method determines if the utility is enabled to run.
        //-----------------------------------------------------------/
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEnabled()
        {
            bool rc = false;
            if (IsInstalled())
            {
                // The utility is enabled only for a single-threaded run that is not solving, with
                // GRinqcmp nonzero and GRrestat positive and not 3; autorun must also be off.
                if ((Module1.SimIsMultiThread() == 0)
                    && (Module1.EOInSolve() == 0)
                    && (Module1.GRinqcmp() != 0)
                    && (Module1.GRrestat() > 0) && (Module1.GRrestat() != 3))
                {
                    // The autorun check comes last, so it is consulted only once every other
                    // condition has passed.
                    rc = (Module1.GRinqautorun() == 0);
                }
            }

            return rc;
        }

        //===========================================================*/
        //
        //
        // ::IsEnabledForActivation
        //                                            08-Apr-98            
        //
        //                                            14:48:49 4-Apr-98*/
        //
        // This method determines if the utility can be activated.
        //
        //-----------------------------------------------------------/
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEnabledForActivation()
        {
            bool rc = false;

            if (IsInstalled())
            {
                // Activation uses the same checks as IsEnabled except that GRrestat need not be
                // positive, so a GRrestat of zero or less allows activation but not IsEnabled; 3
                // is excluded in both.
                if ((Module1.SimIsMultiThread() == 0)
                    && (Module1.EOInSolve() == 0)
                    && (Module1.GRinqcmp() != 0)
                    && (Module1.GRrestat() != 3))
                {
                    rc = (Module1.GRinqautorun() == 0);
                }
            }

            return rc;
        }

        // ======================
        // IDisposable interface
        // ======================
        #region IDisposable implementation 

        // Public implementation of Dispose pattern callable by consumers.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protected implementation of Dispose pattern.
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        #endregion

    }
    #endregion
}
