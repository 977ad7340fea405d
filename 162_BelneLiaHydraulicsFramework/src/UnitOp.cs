/*
 * Base class for unit ops in a hydraulic network. Each op owns a port collection, a set of stored
 * point values with flow streams, a random ID and a name. Connecting puts the neighbour's Port
 * object into this op's collection, so two connected ops share one port. ConnectUnitOp runs
 * InternalConnect, which checks or copies diameters and then calls Connect, and finally runs
 * PostConnectSetUp on both ops. The Disconnect methods undo this by giving the neighbour a fresh
 * port. Other methods derive inlet/outlet and flow direction from this wiring and prepare point
 * values and components for the solver.
 */
namespace BelneLia.Hydraulics.Framework
{
	using System;
	using System.Xml;
	using System.Runtime.InteropServices;
	using PropertyUtilities;
	using Components.Utilities;
    using AHResources;
    using static System.Math;

	[ClassInterface(ClassInterfaceType.None), Guid("BB8F7ABB-847C-4725-9B9E-CB20DA6E49FF")]
	public abstract class UnitOp : IUnitOp
	{
		// internal accounting variables
		
		protected IPointValue[] pointValue;
	    /// <summary>
	    /// Subclasses set this to the number of point values.
	    /// ErasePerCentAreaOccupiedAndMassFlowRate loops over this count while other loops use the
	    /// array length, so it must not exceed PointValues.Length.
	    /// </summary>
	    protected IRealValue numberOfPointsStored;
		protected IPhysicalPropertyPackage propertyPackage;
		/// <summary>
		/// One generator is shared by all unit ops, so unit ops built in the same tick get different IDs.
		/// </summary>
		private static Random random = new Random((int)System.DateTime.Now.Ticks);
        protected IPortCollection portCollection;
		protected IMessageLog log;
		protected string unitOpName;
		protected int iD;
	    protected UnitOpSolver solverUnitOp;
        private bool mIgnore;
        private bool mExcludedBySolver;

	    public abstract double[] LocationOfPointsStored { get; }

	    public abstract void WhatTypeUnitOp(TypeUnitOp lclType);
        public abstract void WhatTypeUnitOp(ref string UnitOpType);
        public abstract bool IsValid();


		/// <summary>
		/// Every op starts with its own numberOfPointsStored holder, a random ID, and both flags
		/// cleared.
		/// </summary>
		protected UnitOp()
		{
		    numberOfPointsStored = new RealValue();
			// IDs come from Random.Next, so they lie between 0 and int.MaxValue - 1. Nothing here
			// checks them for uniqueness.
			iD = random.Next();
            mIgnore = false;
            mExcludedBySolver = false;
		}

		#region IUnitOp Members

        public UnitOpSolver SolverUnitOp
		{
			get
			{
				return solverUnitOp;
			}

			// The incoming solver receives CopyProperties with the current solver before the field
			// is overwritten, while the old solver is still reachable. It is then pointed back at
			// this op.
			set
			{
				value.CopyProperties(solverUnitOp);
                solverUnitOp = value;
				solverUnitOp.unitOp = this;
			}

		}
		/// <summary>
		/// Builds two fresh ports, registers this op in slot 1 of port 0 and slot 0 of port 1, and
		/// starts both port types at PortUndefined. Connect, GetConnectedUnitOp and the Disconnect
		/// methods rely on this slot layout. Earlier ports and connections are dropped, and
		/// ExcludedBySolver is reset.
		/// </summary>
		internal virtual void CreatePorts()
		{
            mExcludedBySolver = false;
            portCollection = new PortCollection();
		    var thisPortCollectionSet = portCollection as IPortCollectionSet;
		    thisPortCollectionSet.Count = 2;

            IPort portZero = new Port();
            IPort portOne = new Port();
			portZero = portCollection.Item(0);
			portOne = portCollection.Item(1);
			portZero.PortType = PortDirectionEnum.PortUndefined;
			IUnitOp Me = this;
			portZero.ConnectUnitOp(1, ref Me);
			portOne.PortType = PortDirectionEnum.PortUndefined;
			portOne.ConnectUnitOp(0, ref Me);
			
		}
		
		public void ErasePerCentAreaOccupiedAndMassFlowRate()
		{
		    try
		    {
		        // Phase IDs are walked from 1 to NumberOfPhases inclusive. Any failure is rethrown
		        // wrapped with this method's name.
		        int numberOfPointsstored = (int) numberOfPointsStored.Value;
                for (int i = 0; i < numberOfPointsstored; i++)
                {
                    for (int j = 1; j < PointValues[i].FlowStream.NumberOfPhases + 1; j++)
                    {
                        HydraulicPhase HydPhase = PointValues[i].FlowStream.GetPhaseByID(j) as HydraulicPhase;
                        HydPhase.PerCentAreaOccupied.Erase();
                        HydPhase.MassFlowRate.Erase();
                    }
                }
            }
		    catch (Exception exception)
		    {
                throw new Exception(string.Format(Resources.MethodFailed, "ErasePerCentAreaOccupiedAndMassFlowRate"), exception);
            }
		}

		public void AvaragePointValueData(bool overrideExistingData)
		{
            try
            {
                IRealValue numberOfPhasesPortZero = new RealValue();
                IRealValue numberOfPhasesPortOne = new RealValue();
                int i = 0;
                int j;
                // The last point's location is passed to every averaging call as the reference
                // location.
                double upStreamLocation = PointValues[PointValues.GetUpperBound(0)].Location;
                IFlowStream upStreamFlowStream = this.PortCollection.Item(0).FlowStream;
                IFlowStream downStreamFlowStream = this.PortCollection.Item(1).FlowStream;

                numberOfPhasesPortZero.Value = (double) upStreamFlowStream.NumberOfPhases;
                numberOfPhasesPortOne.Value = (double) downStreamFlowStream.NumberOfPhases;
                
                j = PointValues.GetUpperBound(0) + 1;
                for (; i < j; i++)
                {
                    // A stream is rebuilt when it is missing. It is also rebuilt when its phase
                    // count differs from port 0's, but only if overrideExistingData is set; with
                    // override off, a mismatched stream is kept.
                    if (PointValues[i].FlowStream == null || (!(PointValues[i].FlowStream.NumberOfPhases == (int) numberOfPhasesPortZero.Value) & overrideExistingData))
                    {
                        PointValues[i].CreateFlowStream(new HydraulicFlowStream((int) numberOfPhasesPortZero.Value));
                    }

                    // This check runs inside the loop, so with no point values it never throws.
                    // With point values, it throws only after the first point may already have
                    // been rebuilt.
                    if ((int) numberOfPhasesPortZero.Value != (int) numberOfPhasesPortOne.Value)
                    {
                        throw new Exception(Resources.NumPhasesDifferentCannotAverage);
                    }

                    // Each point averages the streams of port 0 and port 1, using its own location
                    // and the last point's location.
                    PointValues[i].FlowStream.AvarageFlowStream(upStreamFlowStream, downStreamFlowStream, PointValues[i].Location, upStreamLocation, overrideExistingData);
                }
            }
            catch (Exception exception)
            {
                throw new Exception(string.Format(Resources.MethodFailed, "AvaragePointValueData"), exception);
            }
        }
		public virtual IPointValue[] PointValues
		{
			get
			{
				return this.pointValue;
			}
		}
		public int ID
		{
			get
			{
				return this.iD;
			}
		}
		/// <summary>
		/// Returns the op on the other side of the port at Index. Slot 0 is read first, and slot 1
		/// is used instead if slot 0 holds this op. An unconnected side gives null, and only Index
		/// &gt;= Count throws.
		/// </summary>
		public void GetConnectedUnitOp(int Index, ref IUnitOp UnitToConnect)
		{
			if (Index < this.PortCollection.Count)
			{
				IPort pPort = null;
                pPort = (IPort)this.PortCollection.Item(Index);
				pPort.GetUnitOpConnected(0, ref UnitToConnect);
				if (this.Equals(UnitToConnect))
				{
					pPort.GetUnitOpConnected(1, ref UnitToConnect);
				}
			}
			else
			{
                throw new Exception(Resources.IndexMustBe0or1);
			}
		}
		/// <summary>
		/// Looks up the port by index and delegates, so an out-of-range index throws from Item.
		/// </summary>
		public FlowDirectionEnum FlowDirectionAtPort(int portIndex, ref UnitOp connectedOp)
		{
			return FlowDirectionAtPort(PortCollection.Item(portIndex), ref connectedOp);
		}

		//This function takes in a port which belongs to the unit op
		//as you can see all we are looking for at this point is the connectedOp
		//if the unit op is an end unitop we dont need it anyway
		public FlowDirectionEnum FlowDirectionAtPort(IPort thePort, ref UnitOp connectedOp)
		{
			double massFlowRate = Empty.emptyDouble;
			IUnitOp theUnitOp = null;
			FlowDirectionEnum flowDir = FlowDirectionEnum.FlowUnknown;
			int i;

			// find the unit Op which is not "this" and return it as the connectedOp
			for (i=0;i<2;i++)
			{
				// Takes the first slot that is not this op, and an empty slot 0 also matches,
				// giving connectedOp = null. For example, for this op's port 1 with slots {this,
				// B}, slot 0 is skipped and connectedOp becomes B.
				thePort.GetUnitOpConnected(i, ref theUnitOp);
				if (theUnitOp != this)
				{
					connectedOp = theUnitOp as UnitOp;
					break;
				}
			}
		 
			// get the mass flow rate of the port
			massFlowRate = thePort.FlowStream.MassFlowrate.Value;

			//Determine if it is and inlet or outlet
			if (massFlowRate != Empty.emptyDouble)
			{
				// A rate equal to Empty.emptyDouble, or a PortUndefined port, leaves FlowUnknown,
				// and zero flow counts as positive. A PortIn port gives FlowIn for rates >= 0 and
				// FlowOut below that, while PortOut is the reverse. For example, -3.0 at a PortOut
				// port gives FlowIn.
				switch (this.PortConnectionDirection(thePort))
				{
					case PortInOutEnum.PortIn:
						if(massFlowRate >= 0.0000)
							flowDir = FlowDirectionEnum.FlowIn;
						else
							flowDir = FlowDirectionEnum.FlowOut;
						break;
					case PortInOutEnum.PortOut:
						if(massFlowRate >= 0.0000)
							flowDir = FlowDirectionEnum.FlowOut;
						else
							flowDir = FlowDirectionEnum.FlowIn;
						break;
				}
			}

			// connectedOp comes back through the ref parameter. If every slot holds this op, the
			// caller's value is kept.
			return flowDir;	//returns the connecteOp as a refrence
		}


		/// <summary>
		/// Finds the port by reference among this op's ports. A port that is not in the collection
		/// gives PortUndefined.
		/// </summary>
		public PortInOutEnum PortConnectionDirection(IPort thePort)
		{
			//Gets the port connection direction
			PortInOutEnum connectionDir = PortInOutEnum.PortUndefined;

			for (int i=0; i < this.PortCollection.Count; i++)
			{
				if ((IPort)this.PortCollection.Item(i) == thePort)
				{
					connectionDir = this.PortConnectionDirection(i);
					break;
				}
			}
			return connectionDir;
		}
		public PortInOutEnum PortConnectionDirection(int portIndex)
		{
			PortInOutEnum connectionDir = PortInOutEnum.PortUndefined;

			// Out-of-range indices, and indices other than 0 and 1 on a pipe, give PortUndefined.
			if (portIndex < this.PortCollection.Count)
			{
				if (IsAPipe(this))
				{
					//if it is a pipe(single segment pipe) then there is no connected Op and the second port
					//is automatically an out port

					switch (portIndex)
					{
							//if the index is 0 then is an inport
						case 0 :
							connectionDir = PortInOutEnum.PortIn;
							break;
							//if the index is 1 then is an outport
						case 1 :
							connectionDir = PortInOutEnum.PortOut;
							break;
					}
				}
				else // not a pipe
				{
                    IPort thisPort = this.PortCollection.Item(portIndex);
					IUnitOp connectedOp = null;	
					// Slots are scanned in order. An empty slot gives the default by index, and a
					// slot holding this op is skipped. The first other op decides, by which of its
					// own ports is this shared port. For example, if this op's port 1 is the
					// neighbour's port 0 with slots {this, neighbour}, slot 0 is skipped and the
					// neighbour check gives PortOut.
					for (int i=0; i <= 1; i++)
					{
						thisPort.GetUnitOpConnected(i, ref connectedOp);

						if (connectedOp == null)
						{
							//it means it it not connected to anything yet
							// so based on whether it is inlet or outlet set it up
							switch (portIndex)
							{
								case 0 :
									connectionDir = PortInOutEnum.PortIn;
									break;
								case 1 :
									connectionDir = PortInOutEnum.PortOut;
									break;
							}
							break;
						}
						if (connectedOp != this)		//then it is the conected op
						{
							//we need to find out if it is connected to the inlet or outlet of the connecteOp
							if (connectedOp.PortCollection.Item(0) == thisPort)
							{
								//if it at the 0th port then it is the an outlet port
								connectionDir = PortInOutEnum.PortOut;
								break;
							}
							else if (connectedOp.PortCollection.Item(1) == thisPort)
							{
								//if it at the 1st port then it is the an inlet port
								connectionDir = PortInOutEnum.PortIn;
								break;
							}
							// Reached when the neighbour holds this port at neither index 0 nor 1,
							// so the result stays PortUndefined.
							break;
						}
					}//end of for
				} //end of else (not a pipe)
			}
			//return value
			return connectionDir;
		}
		public void Save(string filePath)
		{
		}
		public virtual void SaveAsXML(System.Xml.XmlTextWriter tw)
		{
		}
		
		public void Open(string filePath)
		{
		}

		public void OpenAsXML(XmlTextReader reader)
		{
		}
		
		public IPortCollection PortCollection
		{
			get
			{
				
				return portCollection;
			}
		}
		public bool Ignore
		{
			get
			{
				return this.mIgnore;
			}
			set
			{
				this.mIgnore = value;
			}
		}
		public bool ExcludedBySolver
		{
			get
			{
				return this.mExcludedBySolver;
			}
			set
			{
				this.mExcludedBySolver = value;
			}
		}
		/// <summary>
		/// Base ops report no elevation change, and subclasses may override this.
		/// </summary>
		public virtual double ElevationChange()
		{
			return 0.0;
		}
		protected virtual void PostConnectSetUp()
		{

		}
		/// <summary>
		/// Returns 0 after a successful connection and -1 when InternalConnect refuses.
		/// PostConnectSetUp runs on both ops only on success, this op first.
		/// </summary>
		public int ConnectUnitOp(int IIndex, IUnitOp UnitOpToConnect, int JIndex)
		{
			if (InternalConnect(IIndex, UnitOpToConnect, JIndex))
			{
				this.PostConnectSetUp();
				var unitOp = UnitOpToConnect as UnitOp;
				if (unitOp != null)
				{
					unitOp.PostConnectSetUp();
				}
				return 0;
			}
			return -1;
		}
		//ConnectUnitOp after the unit op factory has created the unitop object.  
		//It passes the connecting unit op and the index of 
		//the port that you wish to connect 
		public int ConnectUnitOp(int Index, IUnitOp UnitOpToConnect)
		{
            if (Index != 0 && Index != 1)
                throw new Exception(Resources.IndexMustBe0or1);
            // Pairs opposite ends: this op's port 1 connects to the neighbour's port 0, and this
            // op's port 0 to the neighbour's port 1.
            int directionalIndex = Index == 1 ? 0 : 1;
		        if (InternalConnect(Index, UnitOpToConnect, directionalIndex))
		        {
		            PostConnectSetUp();
		            var unitOp = UnitOpToConnect as UnitOp;
		            if (unitOp != null)
		            {
		                unitOp.PostConnectSetUp();
		            }
		            return 0;
		        }
		     
		    return -1;
		}
		/// <summary>
		/// Index 2 reaches DisconnectSide, which needs a third port in the collection.
		/// </summary>
		public void DisconnectUnitOp(int Index)
		{
			//Disconnect a pipe from the 
			//unit op.

			if(Index == 0)				//Disconnect left
			{	
				DisconnectLeft();		
			}
			else if(Index == 1)			//Disconnect right
			{
				DisconnectRight();
			}
			else if(Index == 2)			//Disconnnect side
			{
				DisconnectSide();
			}
			else
			{
                throw new Exception(Resources.IndexMustBe0or1);
			}
		}
		//---------------------------------------------------------------	
		//Connect functions for all net. op dynamically
		//ConnectRight(), ConnectLeft()
		//---------------------------------------------------------------	
		protected virtual void ConnectRight(IUnitOp MyUnitOp)
		{
			// Requires exactly equal diameters between this op's port 1 and the neighbour's port
			// 0. It then replaces this op's port 1 with the neighbour's port so both share it,
			// with this op in slot 0; the neighbour already holds slot 1 from its CreatePorts. A
			// mismatch throws before anything changes.
			Port portOne = new Port();
		    IPort portZero = (IPort)this.portCollection.Item(1);
			IPort thisPort = new Port();	//this is the port we have to make connection with
			thisPort = (IPort)MyUnitOp.PortCollection.Item(0);
			// This compares the diameter values held by both ports.
			if (portZero.Diameter.Value == thisPort.Diameter.Value)
			{
                var thisPortCollectionSet = this.portCollection as IPortCollectionSet;
			    thisPortCollectionSet.PutPort(1, thisPort);
				thisPort.PortType = PortDirectionEnum.PortUndefined;
				IUnitOp Me = this;
				thisPort.ConnectUnitOp(0, ref Me);
				thisPort.ConnectUnitOp(1, ref MyUnitOp);
			}
			else
			{
                throw new Exception(Resources.DifferentDiamCannotConnect);
			}
		}

        /// <summary>
        /// Pipes are recognised by interface, independent of the type string used in
        /// InternalConnect.
        /// </summary>
        private bool IsAPipe(IUnitOp aUnitOp)
        {
            return aUnitOp is IPipeSegment || aUnitOp is IMultiSegPipe;
        }

		/// <summary>
		/// Decides whether two ports may join, after pipe segments first refresh their port
		/// diameters. Two pipes must agree within 1E-8 (0.1 and 0.1000000005 pass). If only one
		/// side is a pipe, the other side's port takes the pipe's diameter, and two non-pipe ops
		/// are refused. On success this op adopts the neighbour's port J at index thisI.
		/// </summary>
		protected virtual bool InternalConnect(int thisI, IUnitOp MyUnitOp, int J)
        {
            UnitOp[] op = new UnitOp[2];
            op[0] = this;
            op[1] = MyUnitOp as UnitOp;
            string[] sType = new string[2];

            for (int i = 0; i < 2; i++)
            {
                op[i].WhatTypeUnitOp(ref sType[i]);

                if (sType[i] == "PipeSegment")
                    // it is a pipe
                {
                    ((PipeSegment)op[i]).AssignUnitOpDiameters();
                }
            }
            
            var portZeroPort = op[0];
            IPort portZero = portZeroPort.portCollection.Item(thisI);//this is the port we have to make connection with
            
            var portOnePort = op[1];
            IPort portOne = portOnePort.PortCollection.Item(J);

            if (IsAPipe(this) && IsAPipe(MyUnitOp))
            {
                if (System.Math.Abs(portZero.Diameter.Value - portOne.Diameter.Value) > 1E-8)
                    return false;
            }
            else if (IsAPipe(this))
            {
                portOne.Diameter.Value = portZero.Diameter.Value;
            }
            else if (IsAPipe(MyUnitOp))
            {
                portZero.Diameter.Value = portOne.Diameter.Value;
            }
            else
            {
                return false;
            }
        
            // The port previously at thisI is dropped from this collection and replaced by the
            // neighbour's port.
            this.Connect(thisI, portOne);
            return true;
        }

        /// <summary>
        /// Resets the shared port's type to PortUndefined, which clears any fixed boundary type.
        /// This op goes into slot 0 if it is empty, otherwise into slot 1. With a neighbour's port
        /// 0 (neighbour in slot 1) this op lands in slot 0; with the neighbour's port 1 (neighbour
        /// in slot 0) it lands in slot 1.
        /// </summary>
        private void Connect(int thisI, IPort portJ)
        {
            var thisPortCollectionSet = this.portCollection as IPortCollectionSet;
            thisPortCollectionSet.PutPort(thisI, portJ);
            portJ.PortType = PortDirectionEnum.PortUndefined;
            IUnitOp Me = this;
            IUnitOp UnitOpJ = null;
            portJ.GetUnitOpConnected(0, ref UnitOpJ);
            if (UnitOpJ == null)
            {
                portJ.ConnectUnitOp(0, ref Me);	//this is connected to the left side of the port
            }
            else
            {
                portJ.ConnectUnitOp(1, ref Me);	//this is connected to the right side of the port
            }
            
        }
        //---------------------------------------------------------------	
        protected virtual void ConnectLeft(IUnitOp MyUnitOp)
		{
			// Mirrors ConnectRight: this op's port 0 must match the neighbour's port 1 exactly.
			// The shared port then has the neighbour in slot 0 and this op in slot 1.
			IPort portOne = new Port();
            portOne = this.portCollection.Item(0);
			IPort thisPort = new Port();
			thisPort = (IPort)MyUnitOp.PortCollection.Item(1);
			if (portOne.Diameter.Value == thisPort.Diameter.Value)
			{
                var thisPortCollectionSet = this.portCollection as IPortCollectionSet;
                thisPortCollectionSet.PutPort(0, thisPort);
				thisPort.PortType = PortDirectionEnum.PortUndefined;
				IUnitOp Me = this;
				thisPort.ConnectUnitOp(1, ref Me);
				thisPort.ConnectUnitOp(0, ref MyUnitOp);
			}
			else
			{
                throw new Exception(Resources.DifferentDiamCannotConnect);
			}
		}
        /// <summary>
        /// Splits the shared port 1 by removing the right neighbour from slot 1 and giving it a
        /// fresh port 0 that holds itself in slot 1, as CreatePorts would. The new port takes the
        /// same diameter object, so both ops keep sharing one diameter value. This op keeps the old
        /// port with only slot 0 filled.
        /// </summary>
        internal void DisconnectRight()
        {
			//Disconnect a pipe from the 
			//unit op.
			IPort disconnectPort = null;
            disconnectPort = (IPort)this.PortCollection.Item(1);
			IUnitOp left = null;
			IUnitOp right = null;
			disconnectPort.GetUnitOpConnected(0, ref left);
			disconnectPort.GetUnitOpConnected(1, ref right);
			disconnectPort.DisconnectUnitOp(1);
            var rightPortCollectionSet = right.PortCollection as IPortCollectionSet;
            rightPortCollectionSet.CreateNewPort(0);
			IPort nextPort =right.PortCollection.Item(0);
			nextPort.ConnectUnitOp(1, ref right);
			nextPort.Diameter = disconnectPort.Diameter;
        }

        /// <summary>
        /// Mirrors DisconnectRight for port 0. The left neighbour loses slot 0 of the shared port
        /// and gets a fresh port 1 holding itself in slot 0, with the same diameter object.
        /// </summary>
        internal void DisconnectLeft()
        {
			//Disconnect a pipe from the 
			//unit op.
			IPort disconnectPort = null;
            disconnectPort = (IPort)this.PortCollection.Item(0);
			IUnitOp left = null;
			IUnitOp right = null;
			disconnectPort.GetUnitOpConnected(0, ref left);
			disconnectPort.GetUnitOpConnected(1, ref right);
			disconnectPort.DisconnectUnitOp(0);
            var leftPortCollectionSet = left.PortCollection as IPortCollectionSet;
            leftPortCollectionSet.CreateNewPort(1);
            IPort nextPort = left.PortCollection.Item(1);
			nextPort.ConnectUnitOp(0, ref left);
			nextPort.Diameter = disconnectPort.Diameter;
        }
        internal void DisconnectSide()
        {
			//Disconnect a pipe from the 
			//unit op.
			IPort disconnectPort = null;
            // Item(2) needs a collection of at least three ports.
            disconnectPort = (IPort)this.PortCollection.Item(2);
			IUnitOp op1 = null;
			IUnitOp op2 = null;
			disconnectPort.GetUnitOpConnected(0, ref op1);
			disconnectPort.GetUnitOpConnected(1, ref op2);
			// The neighbour's side is cleared, and CreateNewPort is called on the op that was
			// in the cleared slot.
			if(op1 != this)
			{
				disconnectPort.DisconnectUnitOp(0);
                var op1PortCollectionSet = op1.PortCollection as IPortCollectionSet;
                op1PortCollectionSet.CreateNewPort(1);
				IPort nextPort = op1.PortCollection.Item(1);
				nextPort.ConnectUnitOp(0, ref op1);
				nextPort.Diameter = disconnectPort.Diameter;
			}else
			{
				disconnectPort.DisconnectUnitOp(1);
                var op2PortCollectionSet = op2.PortCollection as IPortCollectionSet;
                op2PortCollectionSet.CreateNewPort(0);
				IPort nextPort = op2.PortCollection.Item(0);
				nextPort.ConnectUnitOp(1, ref op2);
				nextPort.Diameter = disconnectPort.Diameter;
			}
        
		}
		public string Name
		{
			get
			{
				return unitOpName;
			}
			set
			{
				unitOpName = value;
			}
		}
		/// <summary>
		/// True when number - 1 has zero IEEE remainder by 2, that is, when number is odd. For
		/// example, 3 gives remainder(2,2) = 0 and true, while 4 gives remainder(3,2) = -1 and
		/// false.
		/// </summary>
		private bool Odd(int number)
		{
			double res = IEEERemainder(number-1,2);
			if(res < 0.0001 && res>-0.0001)return true;
			return false;
		}

		// MessageLog object only
		// At this time throwing an error is slightly better than a MessageBox

		public IMessageLog MessageLog
		{
			get
			{
				return log;
			}

			set
			{
			    // Once a log is set, any further assignment, including null, throws. Assigning
			    // null while no log is set leaves it unset.
			    if (log != null)
			        throw new Exception(Resources.LoggerAlreadySet);

			    log = value;
			}
		}
        public virtual IPhysicalPropertyPackage PropertyPackage
		{
			get
			{
				return this.propertyPackage;
			}
			set
			{
				this.propertyPackage = value;
			}
		}

		/// <summary>
		/// Fails only when the port diameters differ, compared exactly, and it still carries on
		/// syncing. Every point with insulation gets port 0's diameter as its internal diameter and
		/// its own flow stream as the internal stream. Points without insulation are skipped.
		/// </summary>
		public virtual bool IsValidDyn(ref string message)
		{
			bool retVal = true;
			// first make sure the port diams are equal, because that is all you can have
			if (this.PortCollection.Item(0).Diameter.Value != this.PortCollection.Item(1).Diameter.Value)
			{
				retVal = false;
				message =  string.Format(Resources.UnequalPortDiameters, Name);
			}
			//maintain internal aassumptions ( internal diameters are == the port diams etc.
			int numberOfPointsstored = (this.PointValues.GetUpperBound(0)+1);
			for (int i = 0; i<numberOfPointsstored; i++)
			{
				if (this.PointValues[i].Insulation != null)
				{
					this.PointValues[i].Insulation.InternalDiameter.Value = this.PortCollection.Item(0).Diameter.Value;
					if (this.PointValues[i].Insulation.InternalFlowStream != this.PointValues[i].FlowStream)
					{
						this.PointValues[i].Insulation.InternalFlowStream = this.PointValues[i].FlowStream;
					}
				}
			}

			return retVal;
		}

        /// <summary>
        /// Makes phase 0 of every port stream and point stream hold exactly the given components in
        /// the given order, and resets its phase type to Undefined. A phase is rebuilt when it is
        /// empty, when its count differs, or when any ID differs by position. For example, IDs
        /// [A,B] against components [B,A] match in count but differ at 0, so the phase is cleared
        /// and refilled as [B,A].
        /// </summary>
        internal void ValidatePointValuesComponents(IComponent[] component)
        {
            try
			{
				int portCounter = this.PortCollection.Count;
				int pointCounter = this.PointValues.GetUpperBound(0) + 1;
				int compCounter = component.GetUpperBound(0)+1;
						
				int i = 0;
				for (i=0;i<portCounter;i++)
				{
					// A missing port stream is attached through HydraulicFlowStream, the property
					// that stores into the port's stream field.
					if (this.PortCollection.Item(i).FlowStream == null)
					{
                        ((IPort) PortCollection.Item(i)).HydraulicFlowStream = new HydraulicFlowStream();
					}
                    this.PortCollection.Item(i).FlowStream.GetPhaseByID(0).PhaseType = PhaseType.Undefined;
                    if (this.PortCollection.Item(i).FlowStream.GetPhaseByID(0).NumberOfCompounds == 0)
					{
						for (int j=0;j<compCounter;j++)
						{
                            this.PortCollection.Item(i).FlowStream.GetPhaseByID(0).AddComponent(component[j]);
						}
					}
                    else if (PortCollection.Item(i).FlowStream.GetPhaseByID(0).NumberOfCompounds != compCounter)
					{
                        PortCollection.Item(i).FlowStream.GetPhaseByID(0).RemoveAllComponents();
                        for (int j=0;j<compCounter;j++)
						{
                            this.PortCollection.Item(i).FlowStream.GetPhaseByID(0).AddComponent(component[j]);
						}
					}
					bool retVal = false;
					for (int j = 0; j < compCounter; j++)
					{
                        if (this.PortCollection.Item(i).FlowStream.GetPhaseByID(0).GetComponent(j).ID != component[j].ID)
						{
							retVal = true;
							break;
						}
					}
					if (retVal)
					{
                        this.PortCollection.Item(i).FlowStream.GetPhaseByID(0).RemoveAllComponents();
						for (int k=0;k<compCounter;k++)
						{
                            this.PortCollection.Item(i).FlowStream.GetPhaseByID(0).AddComponent(component[k]);
						}
					}
				}
				// The same rebuild is applied to each point value's stream, and missing streams
				// are created by CreateFlowStream.
				for (i=0;i<pointCounter;i++)
				{
					if (this.PointValues[i].FlowStream == null)
					{
                        PointValues[i].CreateFlowStream();
					}
                    this.PointValues[i].FlowStream.GetPhaseByID(0).PhaseType = PhaseType.Undefined;
                    if (this.PointValues[i].FlowStream.GetPhaseByID(0).NumberOfCompounds == 0)
					{
						for (int j=0;j<compCounter;j++)
						{
                            this.PointValues[i].FlowStream.GetPhaseByID(0).AddComponent(component[j]);
						}
					}
                    else if (PointValues[i].FlowStream.GetPhaseByID(0).NumberOfCompounds != compCounter)
					{
                        PointValues[i].FlowStream.GetPhaseByID(0).RemoveAllComponents();
                        for (int j = 0; j < compCounter; j++)
						{
                            this.PointValues[i].FlowStream.GetPhaseByID(0).AddComponent(component[j]);
						}
					}
					bool retVal = false;
					for (int j = 0; j < compCounter; j++)
					{
                        if (this.PointValues[i].FlowStream.GetPhaseByID(0).GetComponent(j).ID != component[j].ID)
						{
							retVal = true;
							break;
						}
					}
					if (retVal)
					{
                        this.PointValues[i].FlowStream.GetPhaseByID(0).RemoveAllComponents();
						for (int k=0;k<compCounter;k++)
						{
                            this.PointValues[i].FlowStream.GetPhaseByID(0).AddComponent(component[k]);
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Any failure is rethrown wrapped with this method's name.
				throw new Exception(String.Format(Resources.MethodFailed, "ValidatePointValuesComponents"), ex);
			}
		}
		/// <summary>
		/// A port in range is active when it has a neighbour that the solver has not excluded. It
		/// is also active when it has no neighbour but a port type other than PortUndefined.
		/// Out-of-range indices give false.
		/// </summary>
		public bool IsPortActive(int iPort)
		{
			bool retVal = false; // is it active or not
			if (iPort>=0 && iPort<this.PortCollection.Count)
			{
				IUnitOp op = null;

				this.GetConnectedUnitOp(iPort, ref op);
			
				if (op != null && op.ExcludedBySolver == false)
				{
					retVal = true;
				}
				else if (op == null && this.PortCollection.Item(iPort).PortType != PortDirectionEnum.PortUndefined)
				{
					retVal = true; // unconnected port with fixed BC
				}
			}
			return retVal;
		}
		/// <summary>
		/// Counts the ports for which IsPortActive holds. For example, this gives 1 for an op with
		/// one live neighbour and an unconnected, undefined second port.
		/// </summary>
		public int NumberActivePorts()
		{
			int count = 0;
			for (int i = 0; i <this.PortCollection.Count; i++)
			{
				if (this.IsPortActive(i))
				{
					count++;
				}
			}
			return count;
		}
		#endregion
	}
}
