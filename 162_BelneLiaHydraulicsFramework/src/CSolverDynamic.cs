namespace BelneLia.Hydraulics.Framework
{
    using System;
    using System.Runtime.InteropServices;
    using BelneLia.Hydraulics.Data;

    ///<summary>
    /// This abstract class is used as the standard interface class for external
    /// Dynamic solver plugins within RensaVex must inherit this abstract class.
    /// An external solver class to be added as plugins within RensaVex
    ///</summary>
    [Guid("31FD63BB-C45A-443A-ABF1-80BD530AAD20")]
        abstract public class CSolverDynamic : CSolver, BelneLia.Hydraulics.Framework.ISolverDynamic, BelneLia.Hydraulics.Framework.ISolver
    {
        private bool isInitialised;

        /// <summary>
        /// External dynamic solver constructor.HysysAPI.IExtSolverXL
        /// </summary>
        public CSolverDynamic()
        {
            // Runs before any derived constructor, so isInitialised is false until a derived class
            // or the host sets it.
            Initialise();
        }
        /// <summary>
        /// Whether the Solver has been initialized or not.HysysAPI.IExtSolverXL
        /// </summary>
        public bool IsInitialised  // setter and getter for IsInitialized property placed into HYSYS Solver Base class
        {
            get { return isInitialised; }
            set { isInitialised = value; }
        }

        private void Initialise()
        {
            isInitialised = false;
        }

        // Not used by Dynamic (PMs note mechanism is used instead), an error 
        // will be thrown in C++ code.
        /// <summary>
        /// The delegate used to pass the status of the solver during the solve process. This is
        /// necessary to gather a solvers internal "Component ID" to its corresponding unitop name
        /// when used in conjunction with the HTFS Solver.HysysAPI.IExtSolverXL
        /// </summary>
        override public SolverStatusHandler SolverStatusUpdate
        {
            // Always null, so UpdateStatus does nothing for dynamic solvers. Values set here are
            // discarded.
            get { return null; }
            set { } // dummy read-only property
        }
	}
}
