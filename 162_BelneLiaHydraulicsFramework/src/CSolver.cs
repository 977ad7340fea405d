namespace BelneLia.Hydraulics.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Components.Utilities;
    using Data;
    using PluginsSupport;
    using NetworkPlugins;
    using PropertyUtilities;
    using AHResources;
    using System.IO;

    /// <summary>
    /// This abstract class is used as the standard interface class for HYSYS solvers.
    /// Derived solver classes to be added as plugins within RensaVex and must inherit this abstract class.
    /// </summary>
    [Guid("181610AC-66AC-4F07-B912-E6694B278167")]
    abstract public class CSolver : ISolver, INotifible
    {
        // Previous HYSYS properties
        /// <summary>
        /// the network solved object that this solver applies to
        /// </summary>
        protected INetwork mNetwork;
        /// <summary>
        /// the message log interface pointer as passed from HYSYS during solver initialisation
        /// </summary>
        protected IMessageLog mIMessages;
        /// <summary>
        /// contains user properties and UI-related information
        /// </summary>
        protected Properties propertyCollection;
        /// <summary>
        /// contains IsSolved, and IsConverged , ErrorGrp
        /// </summary>
        protected Properties solverStatus;
        /// <summary>
        /// Containing all the Solver specific calculation results on each iteration.
        /// This can be used to populate a set of variables in pressure flow
        /// </summary>
        protected Properties solverResults;
        /// <summary>
        /// Thermo interface pointer object as passed from HYSYS during solver initialisation
        /// </summary>
        protected IPhysicalPropertyPackage mThermo;

        /// <summary>
        /// Holds one UnitOpSolver per unit op, in the same order as Network.UnitOps.
        /// RestoreCallBack reads it by that index, so it must be rebuilt whenever the unit op list
        /// changes.
        /// </summary>
        internal ArrayList UnitOpSolvers;

        /// <summary>
        /// for internal use
        /// </summary>
        private EventForRealValueHandler networkDelegate;
        /// <summary>
        /// for internal use
        /// </summary>
        private EventForRealValueHandler compositionDelegate;
        /// <summary>
        /// for internal use
        /// </summary>
        public EventForRealValueHandler TopologyEvent;
        /// <summary>
        /// for internal use
        /// </summary>
        private bool networkDirty;
        /// <summary>
        /// for internal use
        /// </summary>
        private bool compositionDirty;
        /// <summary>
        /// for internal use
        /// </summary>
        private bool topologyDirty;

        // additions
        /// <summary>
        /// Whether the Solver supports compositional Streams or not.
        /// </summary>
        protected bool mIsCompositionalSupported;
        /// <summary>
        /// Whether the Solver supports Black oil model or not.
        /// </summary>
        protected bool mIsBlackOilSupported;
        /// <summary>
        /// Whether the Solver is 2phase or 3phase.
        /// </summary>
        protected int mPhasesSupported;
        /// <summary>
        /// Whether the Solver supports PVT tables or not.
        /// </summary>
        protected bool mIsPVTTableSupported;

        // Internal variables to store results.
        private NetworkSolverSupport mModelSupport=null;
        /// <summary>
        /// Name of the XML file that mModelSupport was last loaded from. The Create and Set methods
        /// reload the support model only when this differs from the name passed in, or when no
        /// model exists yet.
        /// </summary>
        private string mXMLsupportModel = "";
        //Store anaysis results
        /// <summary>
        /// for internal use
        /// </summary>
        protected class ObjectAnalysisStatus
        {
            /// <summary>
            /// for internal use
            /// </summary>
            public int[] ConArray;
            /// <summary>
            /// for internal use
            /// </summary>
            public int ConCount;
            /// <summary>
            /// for internal use
            /// </summary>
            public int ConMade;
            /// <summary>
            /// for internal use
            /// </summary>
            public bool Excluded;
            /// <summary>
            /// for internal use
            /// </summary>
            public bool Ignored;
            /// <summary>
            /// for internal use
            /// </summary>
            public bool SeePressure;
            /// <summary>
            /// for internal use
            /// </summary>
            public bool IsBoundary;
            /// <summary>
            /// for internal use
            /// </summary>
            public IPort SeenPVPort;
            /// <summary>
            /// for internal use
            /// </summary>
            public bool PVPortError;
            /// <summary>
            /// for internal use
            /// </summary>
            public ObjectAnalysisStatus()
            {
                // -32767 marks a port with no connection. The analysis loops read only three
                // slots, so each unit op is treated as having at most three ports.
                ConArray = new int[3]{-32767,-32767,-32767};
                // ConCount is the number of ports and ConMade is the number of connected ones. For
                // a pipe with one end open they would be 2 and 1.
                ConCount = 0;
                ConMade = 0;
                Excluded = false;
                Ignored = false;
                SeePressure = false;
                IsBoundary = false;
                SeenPVPort = null;
                PVPortError = false;
            }
        };
        /// <summary>
        /// the delegate used to get message from an activeX solver through callback
        /// </summary>
        private TraceUpdateHandler mTraceUpdate;
        /// <summary>
        /// the event for passing diagnostic messaging to an activeX solver through callback
        /// </summary>
        private MessageUpdateHandler mMessageUpdate;

        /// <summary>
        /// The main Solve function.ISolver
        /// </summary>
        public abstract void Solve();

        /// <summary>
        /// The name of the Solver. Name as it will appear under the Solver drop down list.ISolver
        /// </summary>
        abstract public string SolverName { get; }

        /// <summary>
        /// The delegate used to pass the status of the solver during the solve process.ISolver
        /// </summary>
        abstract public SolverStatusHandler SolverStatusUpdate { get; set; }

        /// <summary>
        /// Method used to check if the solver is in a valid state.ISolver
        /// </summary>
        /// <param name="message"> A message explaining what is invalid.</param>
        /// <returns></returns>
        abstract public bool IsValid(ref string message);

        /// <summary>
        /// List of possible inlet configurations supported by the solver.ISolver
        /// </summary>
        /// <param name="inlets">An enum array that contains the list</param>
        abstract public void InletOptions(ref PortDirectionEnum[] inlets);

        /// <summary>
        ///  List of possible outlet configurations supported by the solver.ISolver
        /// </summary>
        /// <param name="inlets">An enum array that contains the list</param>
        abstract public void OutletOptions(ref PortDirectionEnum[] inlets);
        
        /// <summary>
        /// default contructor
        /// </summary>
        public CSolver()
        {
            // The delegates are built once here, so the same instances can later be handed to the
            // unit op solvers and to callers of TopologyEvent.
            networkDelegate = new EventForRealValueHandler(this.setNetworkDirty);
            compositionDelegate = new EventForRealValueHandler(this.setCompositionDirty);
            TopologyEvent = new EventForRealValueHandler(this.setTopologyDirty);

            // All three flags start clear. Only the callbacks or the public setters raise them.
            networkDirty = false;// to be set true on creation 
            compositionDirty = false;// to be set true on creation 
            topologyDirty = false;// to be set true on creation 
            solverResults = new Properties();
        }


        //
        // implementation of ISolver interface
        //
        public object Thermo 
        { 
            set 
            { 
                // The cast with "as" leaves mThermo null when the value is not an
                // IPhysicalPropertyPackage, so a wrong type gives no error here.
                mThermo = value as IPhysicalPropertyPackage;
                // The log is handed on only at the time Thermo is set. IMessages should therefore
                // be assigned before Thermo, or the package gets a null log.
                if (mThermo is IAHPhysicalPropertyPackageBase)
                {
                    ((IAHPhysicalPropertyPackageBase)mThermo).Log = mIMessages;
                }
            }
            get 
            { 
                return mThermo;
            }
        }


        /// <summary>
        /// The traceupdate event for activeX solvers only.ISolver
        /// </summary>
        public TraceUpdateHandler TraceUpdate
        {
            set
            {
                mTraceUpdate = value;
            }
            get
            {
                return mTraceUpdate;
            }
        }
        /// <summary>
        /// The MessageUpdate event for activeX solvers only.ISolver
        /// </summary>
        public MessageUpdateHandler MessageUpdate
        {
            set
            {
                mMessageUpdate = value;
            }
            get
            {
                return mMessageUpdate;
            }
        }


        /// <summary>
        /// Contains the DLL solver information.ISolver
        /// </summary>
        public Properties SolverSpecificProperties
        {
            get
            {
                return propertyCollection;
            }
        }

        /// <summary>
        /// When true, tells the solver that a network configuration property has been changed.ISolver
        /// </summary>
        public bool NetworkDirty { get { return networkDirty; } set { networkDirty = value; } }

        /// <summary>
        /// When true, tells the solver that a composition property has been changed.ISolver
        /// </summary>
        public bool CompositionDirty { get { return compositionDirty; } set { compositionDirty = value; } }

        /// <summary>
        /// When true, tells the solver that a network topology property has been changed.ISolver
        /// </summary>
        public bool TopologyDirty { get { return topologyDirty; } set { topologyDirty = value; } }

        /// <summary>
        /// Contains  IsSolved, IsConverged , ErrorGrp.ISolver
        /// </summary>
        public Properties SolverStatus
        {
            get 
            {
                // Created on first read so callers never get null. A derived class may leave
                // solverStatus unset.
                if (solverStatus == null) solverStatus = new Properties();
                return solverStatus;
            }
        }

        /// <summary>
        /// Containing all the Solver specific calculation results on each iteration.
        /// This can be used to populate a set of variables in pressure flow.ISolver
        /// </summary>
        public IProperties SolverSpecificResults
        {
            get
            {
                if (solverResults == null) solverResults = new Properties();
                return (IProperties)solverResults;
            }
        }

        #region virtual functions
        /// <summary>
        /// for internal use
        /// </summary>
        virtual public void setNetworkDirty()
        { NetworkDirty = true;

            // get all the unitops and set their flag up for dirty
            CSolver solver = this;
            // Every unit op must already have a SolverUnitOp attached. Otherwise this throws, so
            // one of the Create or Set methods must run first.
            int uLbound = solver.Network.UnitOps.Count;
            for (int i = 0; i < uLbound; i++)
           {
               solver.Network.UnitOps[i].SolverUnitOp.UnitOpDirty = true;
           }

        }
        /// <summary>
        /// for internal use
        /// </summary>
        virtual public void setCompositionDirty()
        { CompositionDirty = true; }
        /// <summary>
        /// for internal use
        /// </summary>
        virtual public void setTopologyDirty()
        { TopologyDirty = true; }

        /// <summary>
        /// for internal use
        /// </summary>
        virtual public void RestoreCallBack(ArrayList UnitOpsolvers)
        {
            // Hooks networkDelegate into each unit op solver. After that, the streams are read
            // once so the composition callbacks fire.
            int nc, nphases, k,i;

            int uLbound = this.Network.UnitOps.Count;
            // Goes by the count of Network.UnitOps but indexes the list passed in. That list must
            // be at least as long and in the same order.
            for (i = 0; i < uLbound; i++)
            {
                (UnitOpsolvers[i] as UnitOpSolver).SetUnitOpCallBack(this.networkDelegate);

                // calls to iPort.FlowStream. $ = composition
                // don't need a ref to this, since it's just used to set off callback
            }
            for (i = 0; i < uLbound; i++)
            {
                IUnitOp U = this.Network.UnitOps[i];
                int ucLbound = U.PortCollection.Count;
                for (int ii = 0; ii < ucLbound; ii++)
                {
                    IPort Prt = U.PortCollection.Item(ii);
                    nphases = Prt.FlowStream.NumberOfPhases;
                    // Runs from phase 0 to NumberOfPhases inclusive, one more than the phase
                    // count. Where NumberOfPhases is 2, this reads phases 0, 1 and 2.
                    for (k = 0; k < nphases + 1; k++)
                    {
                        IPhase P = Prt.FlowStream.GetPhaseByID(k);
                        nc = P.NumberOfCompounds;
                        for (int iii = 0; iii < nc; iii++)
                        {
                            // The values read here are discarded. Only the act of reading the
                            // fractions matters.
                            double comp = P.ComponentMassFractions[iii];  //is input to streams PUSH mode
                            comp = P.ComponentMoleFractions[iii];   //is input to streams PUSH mode
                        }
                    }
                }
            }
        }

        /// <summary>
        /// for internal use
        /// </summary>
        virtual public void RemoveCallBack()
        {
        }

        /// <summary>
        /// create an instance of each of the appropriate solverUnitOps for each unitop
        /// into the network collection. Pass in XML file to refer to.
        /// system agnostic version
        /// </summary>
        /// <param name="XMLName"></param>
        virtual public void CreateSolverUnitOpsLocally(string XMLName)
        {
            try
            {
                int PlugCount = 0;
                int PlugIndex = 0;
                int uLbound = 0;
                Plugins unitOpSolverPlugins = null;
                IUnitOp unitOp = null;
                UnitOpSolver unitOpSolver = null;
                string unitOpType = "";
                // Plugin XML files are found next to the assembly that defines the concrete solver
                // type, not next to this base assembly.
                string plugsLocation = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);

                if (mModelSupport == null || mXMLsupportModel != XMLName)
                {
                    mXMLsupportModel = XMLName;
                    mModelSupport = new NetworkSolverSupport(plugsLocation + "\\" + XMLName);
                }

                // Replaces any earlier list, so solvers created before this call are no longer
                // kept here.
                UnitOpSolvers = new ArrayList();

                uLbound = this.Network.UnitOps.Count;
                for (int i = 0; i < uLbound; i++)
                {
                    unitOp = this.Network.UnitOps[i];

                    unitOp.WhatTypeUnitOp(ref unitOpType);

                    unitOpSolverPlugins = mModelSupport.UnitOpSolverPlugins(unitOpType) as Plugins;
                    PlugCount = unitOpSolverPlugins.Count;
                    if (PlugCount > 0)
                    {
            			int ii = 0;
				        int PlugI = 0;
                        // Picks the first plugin whose class namespace matches the solver family
                        // encoded in the XML name. If none matches, PlugI stays 0 and the first
                        // plugin is used.
                        while (ii < PlugCount)
                        {
				            String tt = ((Plugin)unitOpSolverPlugins.Item(ii)).ClassName;
				            // In this condition && binds tighter than ||, so the second pair is
				            // tested as a whole on its own.
				            if (((XMLName.StartsWith("DynamicSolver.")) && (tt.StartsWith("BelneLia.Hydraulics.Dynamic.")))
							    || (XMLName.StartsWith("DynamicSolver3p.")) && (tt.StartsWith("BelneLia.Hydraulics.Dynamic3p.")))
            				{
						        PlugI = ii;
						        break;
				            }
        				    ii++;
                        }
                        unitOpSolver = (UnitOpSolver)unitOpSolverPlugins.Item(PlugI).Object;
                    }
                    else
                    {
                        throw new Exception(Resources.NoPlugins);
                    }
                    unitOp.SolverUnitOp = unitOpSolver;
                    UnitOpSolvers.Add(unitOpSolver);
                }
            }
            catch (Exception e)
            {
                // Every failure, including the missing-plugin case, is rethrown with the method
                // name, and the cause is kept as the inner exception.
                throw new Exception(string.Format(Resources.MethodFailed, "CreateSolverUnitOpsLocally"), e);
            }
        }

        /// <summary>
        /// create a new instance of the appropriate solverUnitOps for a unitop
        /// into the network collection. Pass in XML file to refer to.
        /// system agnostic version
        /// </summary>
        /// <param name="UnitOp"></param>
        /// <param name="XmlName"></param>
        virtual public void CreateNewSolverUnitOpLocally(IUnitOp UnitOp, string XmlName)
        {
            try
            {
                int PlugCount = 0;
                Plugins unitOpSolverPlugins = null;
                UnitOpSolver unitOpSolver = null;
                string unitOpType = "";
                string plugsLocation = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);

                UnitOp.WhatTypeUnitOp(ref unitOpType);

                if (mModelSupport == null || mXMLsupportModel != XmlName)
                {
                    mXMLsupportModel = XmlName;
                    mModelSupport = new NetworkSolverSupport(plugsLocation + "\\" + XmlName);
                }

                unitOpSolverPlugins = mModelSupport.UnitOpSolverPlugins(unitOpType) as Plugins;
                PlugCount = unitOpSolverPlugins.Count;
                if (PlugCount > 0)
                {
                    int ii = 0;
                    int PlugI = 0;
                    while (ii < PlugCount)
                    {
                        String tt = ((Plugin)unitOpSolverPlugins.Item(ii)).ClassName;
                        if (((XmlName.StartsWith("DynamicSolver.")) && (tt.StartsWith("BelneLia.Hydraulics.Dynamic.")))
                                    || (XmlName.StartsWith("DynamicSolver3p.")) && (tt.StartsWith("BelneLia.Hydraulics.Dynamic3p.")))
                        {
                            PlugI = ii;
                            break;
                        }
                        ii++;
                    }
                    unitOpSolver = (UnitOpSolver)unitOpSolverPlugins.Item(PlugI).Object;
                }
                else
                {
                    throw new Exception(Resources.NoPlugins);
                }
                UnitOp.SolverUnitOp = unitOpSolver;
                // Appends to UnitOpSolvers, which must already exist. That is the case only after
                // CreateSolverUnitOpsLocally has run.
                UnitOpSolvers.Add(unitOpSolver);
            }
            catch (Exception e)
            {
                throw new Exception(string.Format(Resources.MethodFailed, "CreateNewSolverUnitOpLocally"), e);
            }
        }

        // collect the solver unit ops that exist within this solver and 
        // fill up the UnitOp network with those found and matching.
        virtual public void SetSolverUnitOpLocally(string XMLName)
        {
            try
            {
                int ii = 0;
                string plugsLocation = Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);
                UnitOpSolver unitOpSolver = null;
                if (mModelSupport == null || mXMLsupportModel != XMLName)
                {
                    mXMLsupportModel = XMLName;
                    mModelSupport = new NetworkSolverSupport(plugsLocation + "\\" + XMLName);
                }
                // Both return values are discarded. The calls stay only for whatever they do
                // inside mModelSupport.
                mModelSupport.GetSupportedUnitOpTypes();
                mModelSupport.GetSupportedUnitOpSolverTypes();

                string unitOpType = "";
                int ilocPlug = 0;
                int unitOpsCount = this.Network.UnitOps.Count;
                for (ii = 0; ii < unitOpsCount; ii++)
                {
                    this.Network.UnitOps[ii].WhatTypeUnitOp(ref unitOpType);
                    Plugins unitOpSolverPlugins = mModelSupport.UnitOpSolverPlugins(unitOpType) as Plugins; //retrieves for that unitOpType all UnitOpSolverPlugIns
                    ilocPlug = 0;
                    unitOpSolver = null;
                    // As in the Create methods, the first plugin is used when none matches. When
                    // the list is empty, unitOpSolver stays null.
                    while (ilocPlug < unitOpSolverPlugins.Count)
                    {
                        unitOpSolver = unitOpSolverPlugins.Item(ilocPlug).Object as UnitOpSolver;
                        String tt = ((Plugin)unitOpSolverPlugins.Item(ilocPlug)).ClassName;
                        bool found1 = ((XMLName.StartsWith("DynamicSolver.")) && (tt.StartsWith("BelneLia.Hydraulics.Dynamic.")))
                                || (XMLName.StartsWith("DynamicSolver3p.")) && (tt.StartsWith("BelneLia.Hydraulics.Dynamic3p."));
                        if ((unitOpSolver != null) & found1)
                        {
                            break;
                        }
                        ilocPlug++;
                    }
                    if (ilocPlug >= unitOpSolverPlugins.Count && unitOpSolverPlugins.Count > 0)
                    {
                        unitOpSolver = unitOpSolverPlugins.Item(0).Object as UnitOpSolver;
                    }
                    // Throws when unitOpSolver is null. The catch below then reports the failure
                    // as a failed SetSolverUnitOpLocally.
                    unitOpSolver.ToString();
                    this.Network.UnitOps[ii].SolverUnitOp = unitOpSolver;

                }
            }
            catch (Exception e)
            {
                throw new Exception(string.Format(Resources.MethodFailed, "SetSolverUnitOpLocally"), e);
            }
        }

        /// <summary>
        /// Takes two parallel arrays and returns the solver type at the index of the first match.
        /// It returns null when there is no match or the first array is empty.
        /// </summary>
        private string GetUnitOpType(string[] supportedTypes, string[] supportedSolverTypes, string unitOpType)
        {
            int arrSize = 0;
            int ii = 0;
            string _returnValue = null;

            arrSize = supportedTypes.Length;
            for (ii = 0; ii < arrSize; ii++)
            {
                if (supportedTypes[ii] == unitOpType)
                {
                    _returnValue = supportedSolverTypes[ii];
                    break;
                }

            }
            return _returnValue;
        }

        /// <summary>
        /// Determine if all the Solver connection orientation meet the required 
        /// configuration to proceed.
        /// </summary>
        virtual public bool IsSolvable(ref string message)
        {
            string msg = "";
            int msgCount = 0;
            bool solvable = true;
            IMessageLogView msgLogView = null;
            try
            {
                // Only Error-level messages count. Warnings do not make the network unsolvable.
                msgCount = mIMessages.GetCount(MessageLogType.Error);
                if (msgCount > 0)
                {
                    // copy any solver messages into string for message log.
                    solvable = false;
                    msgLogView = mIMessages as IMessageLogView;
                    if (msgLogView != null)
                    {
                        for (int ii = 0; ii < msgCount; ii++)
                        {
                            // The texts are joined with no separator added. CheckNetworkLinkage
                            // already ends each of its messages with a CRLF.
                            msg += msgLogView.GetMessage(MessageLogType.Error, ii);
                        }
                    }

                }
                message += msg;
                // The log is cleared even when the network is solvable, so every message collected
                // so far is dropped after this check.
                mIMessages.Clear();

                return solvable;
            }
            catch (Exception ex)
            {
                throw new Exception(Resources.IsSolvableFailed, ex);
            }
        }

        /// <summary>
        /// Determine if any inactive things are missing from the Network that
        /// constitutes a HYSYS model recognised by the PressFlow Solver.
        /// </summary>
        protected bool CheckNetworkLinkage()
        {
            string msg = "";
            int ii = -32767;
            int jj = -32767;
            int uLbound = -32767;
            int nConnections = -32767;
            IUnitOp activeUnitOp = null;
            IUnitOp inactiveUnitOp = null;
            bool solvable = true;
            string name = null;

            try
            {
                uLbound = this.Network.UnitOps.Count;
                for (ii = 0; ii < uLbound; ++ii)
                {
                    activeUnitOp = this.Network.UnitOps[ii];
                    name = activeUnitOp.Name;
                    {
                        // PipeSegment, MultiSegPipe, FlareTip and Source are checked elsewhere
                        if (!(activeUnitOp is PipeSegment) &&
                            !(activeUnitOp is MultiSegPipe) &&
                            !(activeUnitOp is FlareTip) &&
                            !(activeUnitOp is Source))
                        {
                            nConnections = ((IUnitOp)activeUnitOp).PortCollection.Count;
                            for (jj = 0; jj < nConnections; ++jj)
                            {
                                // The cast with "as" gives null for unit ops that are not UnitOp,
                                // and then this call throws. The catch rewraps it as a
                                // CheckNetworkLinkage failure.
                                if (((IUnitOp)activeUnitOp as UnitOp).IsPortActive(jj))
                                {
                                    inactiveUnitOp = null;
                                    ((IUnitOp)activeUnitOp).GetConnectedUnitOp(jj, ref inactiveUnitOp);
                                    if ((IUnitOp)inactiveUnitOp != null)
                                    {
                                        {
                                            if (inactiveUnitOp is PipeSegment ||
                                                inactiveUnitOp is MultiSegPipe)
                                            {
                                                // A pipe neighbour is accepted, and the next port is
                                                // checked.
                                                continue;
                                            }
                                            else
                                            {
                                                msg = string.Format(Resources.PFElementMustConnectToPipes, name) + "\r\n";
                                                if (mIMessages != null)
                                                {
                                                    mIMessages.Add(MessageLogType.Error, msg);
                                                }
                                                solvable = false;
                                                // Stops checking this unit op after its first bad
                                                // port, so each unit op logs at most one message.
                                                // Other unit ops are still checked.
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        msg = string.Format(Resources.PFElementMustConnectToPipes, name) + "\r\n";
                                        if (mIMessages != null)
                                        {
                                            mIMessages.Add(MessageLogType.Error, msg);
                                        }
                                        solvable = false;
                                        break;
                                    }
                                }

                            }
                        }

                    }
                }
                return solvable;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Resources.MethodFailed, "CheckNetworkLinkage"), ex);
            }
        }

        /// <summary>
        /// Each target is skipped when its handler is unset, so calling this before the host wires
        /// the delegates does nothing.
        /// </summary>
        public void DiagnosticMessage(String MsgTxt, SolverMessageTypeEnum msgType, String MsgCategory, Boolean addTrace, Boolean addMsgLog)
        {
            if ((addTrace) && (TraceUpdate != null))
                TraceUpdate.Invoke(MsgTxt);
            if ((addMsgLog) && (MessageUpdate != null))
                MessageUpdate.Invoke(msgType, MsgCategory, MsgTxt);
        }
        protected void UpdateStatus(ISolverStatus sStatus)
        {
            if (SolverStatusUpdate != null)
                SolverStatusUpdate(sStatus);
        }
        /// <summary>
        /// Runs two fixed-point passes over the unit ops. The first keeps excluding dead ends and
        /// anything that depends on them until a full sweep excludes nothing new. The second
        /// spreads pressure visibility and PV ports between neighbours until nothing changes. The
        /// returned array is indexed the same way as theUnitOps.
        /// </summary>
        protected ObjectAnalysisStatus[] GetUnitOperationStatus(IUnitOpCollection theUnitOps)
        {
            int nUnitOps = theUnitOps.Count;
            UnitOp Op = null;
            int ExcludedNow = 0, ii = 0, jj, PressNow = 0, PVNow;
            ObjectAnalysisStatus[] OpStatus = new ObjectAnalysisStatus[nUnitOps];
            IUnitOp inUnitOp;

            // setup array we need to store the status of the operations during this analysis
            for (ii = 0; ii < nUnitOps; ii++)
            {
                OpStatus[ii] = new ObjectAnalysisStatus();
                Op = (UnitOp)theUnitOps[ii];
                OpStatus[ii].ConCount = Op.PortCollection.Count;
                // Assumes at most three ports. A fourth port would overflow ConArray.
                for (jj = 0; jj < (Op.PortCollection.Count); jj++)
                {
                    inUnitOp = null;
                    ((IUnitOp)Op).GetConnectedUnitOp(jj, ref inUnitOp);
                    if ((IUnitOp)inUnitOp != null)   //when a unit op is connected at index jj
                    { // get the index of that object and save it
                        // Looks up the neighbour's index by reference. When the neighbour is not
                        // in theUnitOps, the slot stays -32767 but ConMade is still counted.
                        for (int kk = 0; kk < nUnitOps; kk++)
                        {
                            if (theUnitOps[kk] == (IUnitOp)inUnitOp)
                            {
                                OpStatus[ii].ConArray[jj] = kk;
                                break;
                            }
                        }
                        OpStatus[ii].ConMade++;    //count up the number of connections that exist
                    } // leave as null when unconnected at index jj
                }
                OpStatus[ii].Ignored = Op.Ignore;   // set initially to the ignore (inactive) flag
            }

            // go through operations first time eliminating all terminals
            do
            {
                // Exclusion can only grow, so the loop ends after at most nUnitOps sweeps that
                // make progress.
                ExcludedNow = 0;
                for (ii = 0; ii < nUnitOps; ii++)
                {
                    if (OpStatus[ii].Excluded != true) //what "excluded" means:Specifies whether the particular unitop has been excluded by the the analysis. A UnitOp may be excluded if it constitutes a "dead end line", or if it is immediately adjacent to a dead end line, as in a Reducer adjacent to a dead end in a piping network.
                    {
                        if (OpStatus[ii].Ignored) //What "ignored" means:Used to temporarily exclude a UnitOp from a fluid package or flowsheet. 
                        {
                            OpStatus[ii].Excluded = true;
                            ExcludedNow++;
                        }
                        else
                            if (OpStatus[ii].ConCount == 2)         // 2 port operation
                            {
                                if (OpStatus[ii].ConMade != 2)      // still not made all connections
                                {
                                    Op = (UnitOp)theUnitOps[ii];       // an object we need to look at
                                    // The branches are tested in order: pressure, then flow, then
                                    // PV. A port of an earlier kind wins when the two ends differ.
                                    if (Op.PortCollection.Item(0).PortType == PortDirectionEnum.PortPressure ||
                                        Op.PortCollection.Item(1).PortType == PortDirectionEnum.PortPressure)
                                    {
                                        OpStatus[ii].IsBoundary = true;
                                        OpStatus[ii].SeePressure = true;
                                    }
                                    else if (Op.PortCollection.Item(0).PortType == PortDirectionEnum.PortFlow ||
                                        Op.PortCollection.Item(1).PortType == PortDirectionEnum.PortFlow)
                                    {
                                        OpStatus[ii].IsBoundary = true;
                                    }
                                    else if (Op.PortCollection.Item(0).PortType == PortDirectionEnum.PortVelPres ||
                                        Op.PortCollection.Item(1).PortType == PortDirectionEnum.PortVelPres)
                                    {
                                        OpStatus[ii].IsBoundary = true;
                                        OpStatus[ii].SeePressure = true;
                                        if (Op.PortCollection.Item(0).PortType == PortDirectionEnum.PortVelPres)
                                        {
                                            OpStatus[ii].SeenPVPort = Op.PortCollection.Item(0);
                                        }
                                        else
                                        {
                                            OpStatus[ii].SeenPVPort = Op.PortCollection.Item(1);
                                        }
                                    }
                                    else if (Op.PortCollection.Item(0).PortType == PortDirectionEnum.PortUndefined &&
                                        Op.PortCollection.Item(1).PortType == PortDirectionEnum.PortUndefined)
                                    {
                                        // eliminate a two port thing that has nothing connected
                                        OpStatus[ii].Excluded = true;
                                        ExcludedNow++;
                                    }
                                    if (OpStatus[ii].IsBoundary && OpStatus[ii].ConMade > 0)
                                    {
                                        // Uses the first connected slot. With ConMade at least 1
                                        // and only two ports, one of the two slots is set.
                                        int conObj = OpStatus[ii].ConArray[0];
                                        if (conObj == -32767)
                                        {
                                            conObj = OpStatus[ii].ConArray[1];
                                        }
                                        // Throws when the neighbour is outside theUnitOps, because
                                        // conObj is then still -32767.
                                        if (OpStatus[conObj].Excluded || OpStatus[conObj].Ignored)
                                        {
                                            // if we are behind something we already know is gone
                                            // then we should be gone too.
                                            OpStatus[ii].Excluded = true;
                                            ExcludedNow++;
                                        }
                                    }
                                }
                                else
                                {// our "default type" connection situation (normal pipe line now)
                                    // Assumes the connected ports fill the first ConMade slots.
                                    // When only port 1 is connected, slot 0 holds -32767 and the
                                    // index fails.
                                    for (jj = 0; jj < OpStatus[ii].ConMade; jj++)
                                    {
                                        int conObj = OpStatus[ii].ConArray[jj];
                                        if (OpStatus[conObj].Excluded || OpStatus[conObj].Ignored)
                                        {
                                            // if we are behind something we already know is gone
                                            // then we should be gone too.
                                            OpStatus[ii].Excluded = true;
                                            ExcludedNow++;
                                        }
                                    }
                                }
                            }
                            else
                            {           // more than two port operation
                                if (OpStatus[ii].ConMade < 2)
                                {       // this one has no defined flow or pressure then
                                    OpStatus[ii].Excluded = true;
                                    ExcludedNow++;
                                }
                                else
                                {
                                    int exC = 0, igC = 0;
                                    for (jj = 0; jj < 3; jj++)
                                    {
                                        int idx2 = OpStatus[ii].ConArray[jj];
                                        if (idx2 != -32767)
                                        {
                                            if (OpStatus[idx2].Excluded == true)   // connected port excluded?
                                            {
                                                exC++;
                                            }
                                            if (OpStatus[idx2].Ignored == true)   // connected port ignored?
                                            {
                                                igC++;
                                            }
                                        }
                                    }
                                    // Allows at most ConMade-2 dead neighbours. With 3
                                    // connections, one excluded neighbour is tolerated and two
                                    // exclude this unit op.
                                    if (exC > OpStatus[ii].ConMade - 2)     // excluded A port allowed done either
                                    {
                                        OpStatus[ii].Excluded = true;
                                        ExcludedNow++;
                                    }
                                    else if (igC > OpStatus[ii].ConMade - 2)     // ignored A port allowed done either
                                    {
                                        OpStatus[ii].Excluded = true;
                                        ExcludedNow++;
                                    }
                                }
                            }
                    }
                }
            } while (ExcludedNow > 0);

            // establish pressure level propogation and outgoing PV ports
            do
            {
                // Unlike exclusion, this pass never clears anything, and both counters only rise
                // when a null or false field becomes set. So it ends.
                PressNow = 0;
                PVNow = 0;
                for (ii = 0; ii < nUnitOps; ii++)
                {
                    if (OpStatus[ii].Excluded != true)
                    {
                        if (OpStatus[ii].SeePressure != true)   // while we are unsure of our pressure status
                        {
                            for (jj = 0; jj < 3; jj++)
                            {
                                int idx2 = OpStatus[ii].ConArray[jj];
                                if (idx2 != -32767)
                                {
                                    if (OpStatus[idx2].SeePressure == true)   // a connected port sees pressure
                                    {
                                        OpStatus[ii].SeePressure = true;    // we now do as well.
                                        PressNow++;
                                    }
                                }
                            }
                        }
                        // look for the control port to use for every unittype instead of checking the unitOp types
                        for (jj = 0; jj < 3; jj++)
                        {
                            int idx2 = OpStatus[ii].ConArray[jj];
                            if (idx2 != -32767)
                            {
                                if (OpStatus[idx2].SeenPVPort != null)
                                {
                                    if (OpStatus[ii].SeenPVPort == null)
                                    {
                                        OpStatus[ii].SeenPVPort = OpStatus[idx2].SeenPVPort;
                                        PVNow++;
                                    }
                                    else if (OpStatus[ii].SeenPVPort != OpStatus[idx2].SeenPVPort)
                                    {
                                        OpStatus[ii].PVPortError = true;
                                    }
                                }
                            }

                        }

                    } // else no point looking things that are already excluded
                }
            } while (PressNow > 0 || PVNow > 0);
            return OpStatus;

        }



        #endregion

        #region helping accessors to the interface stored variables

        /// <summary>
        /// Message log possibility messages to be displayed under
        /// message log.HysysAPI.IExtSolverXL
        /// </summary>
        public IMessageLog IMessages { get { return mIMessages; } set { mIMessages = value; } }
        /// <summary>
        /// the network solved object that this solver applies to.HysysAPI.IExtSolverXL
        /// </summary>
        public INetwork Network { get { return mNetwork; } set { mNetwork = value; } }

        /// <summary>
        /// Checks whether this solver is capable of handling Compositional streams or not.HysysAPI.IExtSolverXL
        /// </summary>
        public bool IsCompositionalSupported
        {
            get { return mIsCompositionalSupported; }
        }

        /// <summary>
        /// Checks whether this solver is capable of handling BlackOil model or not.HysysAPI.IExtSolverXL
        /// </summary>
        public bool IsBlackOilSupported
        {
            get { return mIsBlackOilSupported; }
        }

        /// <summary>
        /// This will decide whether the solver is 2 phase or 3 phase. foe ex:GGS solver is not a 3-phase solver. HysysAPI.IExtSolverXL
        /// </summary>
        public int PhasesSupported
        {
            get { return mPhasesSupported; }
        }

        /// <summary>
        /// Whether the solver supports PVT tables.HysysAPI.IExtSolverXL
        /// </summary>
	    public bool IsPVTTableSupported
        {
            get { return mIsPVTTableSupported; }
        }
	#endregion
    }
}
