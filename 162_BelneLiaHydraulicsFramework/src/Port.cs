/*
 * Models a connection point between at most two unit ops. Two slots (0 and 1) hold the ops on
 * either side, and the port also carries a diameter, a hydraulic flow stream, a port type and
 * choke data. When two ops connect they share a single Port instance, so both see the same
 * diameter and stream. PortInOut combines the port type with the sign of phase 0's mass flow to
 * say whether fluid enters or leaves.
 */
namespace BelneLia.Hydraulics.Framework
{
    using PropertyUtilities;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml;
    using AHResources;

	/// <summary>
	/// Summary description for Port.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("64E530CD-29C8-40AA-A6C0-CD19F87AB8E3")]
	public class Port : IPort
	{
		/// <summary>
		/// These are slot 0 and slot 1 of the port. UnitOp.CreatePorts puts an op in slot 1 of its
		/// own port 0 and in slot 0 of its own port 1.
		/// </summary>
		internal IUnitOp unitOpZero;
		internal IUnitOp unitOpOne;
		private IRealValue diameter;
		
		private PortDirectionEnum portDirectionEnum;
		private PortInOutEnum portInOutEnum;
		/// <summary>
		/// This field is written only through HydraulicFlowStream, and FlowStream reads the same
		/// field.
		/// </summary>
		private IHydraulicFlowStream mFlowStream;

		/// <summary>
		/// The default port type is PortUndefined, and each port gets its own diameter and choke
		/// pressure holders.
		/// </summary>
		public Port()
		{
			portDirectionEnum = PortDirectionEnum.PortUndefined;
			diameter = new RealValue();
		    _chokePressure = new RealValue();
		}
		public Port(PortDirectionEnum WhatPort)
		{
		    diameter = new RealValue();
		    PortType = WhatPort;
		    _chokePressure = new RealValue();
		}
		#region IPort Members
		/// <summary>
		/// An index other than 0 or 1 throws and leaves pUnitOp unchanged. An empty slot yields
		/// null.
		/// </summary>
		public void GetUnitOpConnected(int i, ref IUnitOp pUnitOp)
		{
			if (i == 0) 
			{
				pUnitOp = unitOpZero;
			}
			if (i == 1) 
			{
				pUnitOp = unitOpOne;
			}
			if (i<0 || i>1) 
			{
				throw new Exception(Resources.IndexMustBe0or1);
			}
		}

		/// <summary>
		/// Only an empty slot is filled. If the slot already holds an op, the call leaves it
		/// unchanged and reports nothing.
		/// </summary>
		public void ConnectUnitOp(int i, ref IUnitOp pUnitOp)
		{
			if (i == 0 && unitOpZero == null) 
			{
				unitOpZero = pUnitOp;
			}
					
			if (i == 1 && unitOpOne == null) 
			{
				unitOpOne = pUnitOp;
			}
			if (i<0 || i>1) 
			{
				throw new Exception(Resources.IndexMustBe0or1);
			}
		}
		public void DisconnectUnitOp(int i)
		{
			if (i == 0) 
			{
				unitOpZero = null;
			}
			if (i == 1) 
			{
				unitOpOne = null;
			}
			if (i<0 || i>1) 
			{
				throw new Exception(Resources.IndexMustBe0or1);
			}
		}
		/// <summary>
		/// Both slots are cleared, but the diameter, stream and port type are left as they are.
		/// </summary>
		public void NullifyConnectivity() 
		{
			unitOpZero = null;
			unitOpOne = null;
		}
		public void PortXMLStore(XmlTextWriter tw, int i)
		{
		}

		#endregion

		#region IPort Members

	    public IRealValue Diameter
	    {
	        get
	        {
	            return diameter;
	        }
	        set
	        {
	            diameter = value;
	        }
	    }
	    public PortInOutEnum PortInOut
		{
			get
			{	
				PortInOutEnum portInOutEnum = PortInOutEnum.PortIn;

				// check the sign of the mass flow rate

				bool isFlowIn = true;

				// Only phase 0 is read, and the sign of its mass flow decides the direction.
				IHydraulicPhase HydPhase = FlowStream.GetPhaseByID(0) as IHydraulicPhase;

				// do this first to avoid possible error of checking an unknown value

                if (HydPhase.MassFlowRate.IsUnknown)
				{
					return PortInOutEnum.PortUndefined;
				}

                // A mass flow of exactly zero leaves isFlowIn at true, so it is treated like
                // inflow.
                if (HydPhase.MassFlowRate.Value > 0.0)
				{
					isFlowIn = true;
				}
                else if (HydPhase.MassFlowRate.Value < 0.0)
				{
					isFlowIn = false;
				}

				// Velocity ports read positive flow as PortIn, and pressure ports read it as
				// PortOut. For example, a pressure port with flow -2.0 gives PortIn. A port type
				// of PortUndefined falls to the last branch and yields PortUndefined.
				if ((this.PortType == PortDirectionEnum.PortVelocity && isFlowIn == true) || (this.PortType == PortDirectionEnum.PortPressure && isFlowIn == false))
				{
					// velocity node outlet is same as pressure node inlet
					portInOutEnum = PortInOutEnum.PortIn;
				}
				else if ((this.PortType == PortDirectionEnum.PortVelocity && isFlowIn == false) || (this.PortType == PortDirectionEnum.PortPressure && isFlowIn == true))
				{
					// velocity node inlet is same as pressure node outlet
					portInOutEnum = PortInOutEnum.PortOut;
				}
				else
				{
					portInOutEnum = PortInOutEnum.PortUndefined;
				}
			
				return portInOutEnum;
			}
		}
		public PortDirectionEnum PortType
		{
			get
			{
				return portDirectionEnum;
			}
			set
			{
				portDirectionEnum = value;
			}
		}
		public IFlowStream FlowStream
		{
			get
			{
				return mFlowStream;
			}
            set
			{
			    var throwAwayVariable = mFlowStream;
			}
		}

		public IHydraulicFlowStream HydraulicFlowStream
		{
			get { return mFlowStream; }
			set { mFlowStream = value;}
		}

	    public bool IsPortChoked { get; set; }

	    /// <summary>
	    /// Readonly fixes only the reference, so callers change the pressure through the returned
	    /// IRealValue.
	    /// </summary>
	    private readonly RealValue _chokePressure;
	    public IRealValue ChokePressure
	    {
            get { return _chokePressure; }
	    }

	    #endregion
	}
}
