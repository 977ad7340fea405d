using System;
using System.Xml;
namespace BelneLia.Hydraulics.Framework
{
	using System.Runtime.InteropServices;
	using BelneLia.Hydraulics.HydraulicMethods;
	using BelneLia.Hydraulics.HTFSMethodLib;
	using BelneLia.Hydraulics.NetworkPlugins;
	using BelneLia.Hydraulics.PluginsSupport;
	using BelneLia.Hydraulics.PropertyUtilities;
	using AHResources;

	/// <summary>
	/// This class defines the PipeSegment object in the software
	/// </summary>
	[Guid("6A04D96F-99BA-407E-AF23-65DA10670B44")]
	[ClassInterface(ClassInterfaceType.None)]
public class PipeSegment: UnitOp, IUnitOp, IPipeSegment, IPointValueSet, IPointValueGet 
	{
		/// <summary>
		/// Length of the pipe
		/// </summary>
		private IRealValue length;
		/// <summary>
		/// Height of the pipe
		/// </summary>
		private IRealValue height;
		/// <summary>
		/// Internal diameter of the pipe
		/// </summary>
		private IRealValue internalDiameter;
		/// <summary>
		/// Roughness of the internal surface of the pipe
		/// </summary>
		private IRealValue roughness;

		// origin information is saved here
		private IRealValue originLength;
		private IRealValue originHeight;

		private bool heatTransferOnOff;
		
		//for the Fitting calculation-define the fitting loss to be DP=[Fa*(ED/Iddiation)+Fb]*V^2
		/// <summary>
		/// Fitting loss coefficient
		/// </summary>
		private IRealValue mFittingCoeffA;
		/// <summary>
		/// Fitting loss coefficient
		/// </summary>
		private IRealValue mFittingCoeffB;
		private IRealValue mFittingRoughness;
		/// <summary>
		/// Multiplier for the pipe length
		/// </summary>
		private IRealValue mLengthMultiplier;
		private IRealValue mOutletTemp;
		private IRealValue mDuty;

		/// <summary>
		/// Default constructor
		/// </summary>
		public PipeSegment() 
		{
			// Length, height, diameter and roughness raise change events, while the origin values
			// below are plain values that hold the unmultiplied geometry.
			length = new RealValueWithEvent();
			height = new RealValueWithEvent();
			internalDiameter = new RealValueWithEvent();
			roughness = new RealValueWithEvent();
			
			originLength = new RealValue();
			originHeight = new RealValue();

			// Fitting coefficients and fitting roughness start at zero, so a segment adds no
			// fitting loss until they are set.
			mFittingCoeffA = new RealValue(0);
			mFittingCoeffB = new RealValue(0);
			mFittingRoughness = new RealValue(0);
			
			// A multiplier of 1 leaves the pipe length as entered.
			mLengthMultiplier = new RealValue(1);
			mOutletTemp = new RealValue();
			mDuty = new RealValue();
			// Ports must exist before anything reads PortCollection, such as
			// InternalDiameterInternal or AssignUnitOpDiameters.
			CreatePorts();
			// Assign some default values
			originHeight.Value = 0.0;
			originLength.Value = 0.0;

		}

		/// <summary>
		/// Fully defined constructor
		/// </summary>
		public PipeSegment(int NCells, double Length, double Height, double InternalDiameter,
			double Roughness, double InternalTemperature = 0) 
		{
			length = new RealValueWithEvent();
			// The length is erased right after creation and is then given the Length argument
			// further down.
			length.Erase();
			height = new RealValueWithEvent();
			internalDiameter = new RealValueWithEvent();
			roughness = new RealValueWithEvent();
			
			originLength = new RealValue();
			originHeight = new RealValue();

			mFittingCoeffA = new RealValue(0);
			mFittingCoeffB = new RealValue(0);
			mFittingRoughness = new RealValue(0);
			
			mLengthMultiplier = new RealValue(1);
			mOutletTemp = new RealValue();
			mDuty = new RealValue();

			// The ports are built here rather than through CreatePorts: port 0 is the velocity end
			// and port 1 the pressure end, and each gets this segment on the side facing into the
			// pipe.
			portCollection = new PortCollection();
			((IPortCollectionSet)portCollection).Count = 2;

			IPort port1 = new Port();
			IPort port2 = new Port();

			// These reassignments replace the Port objects created above, so both ports are the
			// collection's own items.
			port1 = portCollection.Item(0);
			port2 = portCollection.Item(1);

			port1.PortType = PortDirectionEnum.PortVelocity;
			IUnitOp unitOp= this;
			port1.ConnectUnitOp(1,ref unitOp);
			port2.PortType = PortDirectionEnum.PortPressure;
			port2.ConnectUnitOp(0,ref unitOp);

			length.Value = Length;
			height.Value = Height;
			internalDiameter.Value = InternalDiameter;
			roughness.Value = Roughness;
			// NCells cells have NCells + 1 points; callers pass -1 when they set the points later.
			if (NCells > 0)
				NumberOfPointsStored = NCells + 1;

			// Both port diameters follow the bore, so the connected unit operations see the same
			// diameter as the pipe.
			port2.Diameter.Value = InternalDiameter;
			port1.Diameter.Value = InternalDiameter;

			if (Length != 0)
				Math.Atan(Height/Length);
			double run = Math.Pow(Math.Pow(Length,2)+Math.Pow(Height,2),0.5);

			originHeight.Value = 0.0;
			originLength.Value = 0.0;
	
		}

		#region Private Methods
		/// <summary>
		/// Assig the pipe segments diameters to the connecting unit operations
		/// </summary>
		internal void AssignUnitOpDiameters()
		{
            IPort port1 = null;
            port1 = PortCollection.Item(0);

            IPort port2 = PortCollection.Item(1);

			// Both ends take the segment's bore, so setting the diameter keeps the ports in step.
			port1.Diameter.Value = InternalDiameter.Value;
			port2.Diameter.Value = InternalDiameter.Value;
		}

		#endregion

		#region Overrided Public Methods
		/// <summary>
		/// Determines the type of the object as a TypeUnitOp enum type
		/// </summary>
		/// <param name="lclType"></param>
		public override void WhatTypeUnitOp(TypeUnitOp lclType)
		{
			lclType = TypeUnitOp.Pipe;
		}

		/// <summary>
		/// Determines the type of the object as a string
		/// </summary>
		/// <param name="UnitOpType"></param>
		public override void WhatTypeUnitOp(ref string UnitOpType)
		{
			UnitOpType = "PipeSegment";
		}

		/// <summary>
		/// Calculates the change in elevation across the object
		/// </summary>
		/// <returns></returns>
		public override double ElevationChange()
		{
			return Height.Value;
		}
		#endregion

		#region IPipeSegment Implementations
		
		/// <summary>
		/// Heat transfer calculation flag
		/// </summary>
		public bool HeatTransferOnOff
		{
			get { return  heatTransferOnOff; }
			set { heatTransferOnOff =  value;  }
		}
		
		/// <summary>
		/// No of calculation points stored
		/// </summary>
		public int NumberOfPointsStored
		{
			get
			{
				// The count comes from the array, not from numberOfPointsStored, so it reflects
				// points created by either branch of the setter.
				return pointValue.GetUpperBound(0) + 1;
			}
			set
			{
				try
				{
					// is this the initial state of the pipe being set
					if(numberOfPointsStored.IsUnknown)
					{
						numberOfPointsStored.Value = value;
						pointValue = new PointValue[value];
						for(int i = 0;i < value;i++)
						{
							pointValue[i] = new PointValue();
							((PointValue)pointValue[i]).SetLocation = 0;
						}
					}
					else
					{
						// Setting the same count again keeps the existing points and their states.
						if(numberOfPointsStored.Value != value)
						{
							// number of points stored has changed redistribute pipe points and interpolate
							// hydraulic streams
							int OldNumPoints = (int) numberOfPointsStored.Value;
							IInsulation[] oldInsulation = new Insulation[OldNumPoints];

							IHydraulicFlowStream[] OldFlowStreams = new IHydraulicFlowStream[OldNumPoints];
							double[] OldLocations = new double[OldNumPoints];

							IHydraulicFlowStream[] OldPipeFlowStreams = new HydraulicFlowStream[OldNumPoints];
							OldFlowStreams = OldPipeFlowStreams;
							// The old streams, insulation and locations are captured before
							// pointValue is replaced, because the old points are gone after the
							// reassignment below.
							for(int i = 0; i < OldNumPoints;i ++)
							{
								OldFlowStreams[i] = PointValues[i].FlowStream;
								oldInsulation[i] = PointValues[i].Insulation as Insulation;
								OldLocations[i] = PointValues[i].Location;
							}
							numberOfPointsStored.Value = value;
							// Now create the new points
							pointValue = new PointValue[value];
							// New points get fresh flow streams and insulation so the copies below
							// have a target.
							for(int i = 0;i < value;i++)
							{
								pointValue[i] = new PointValue();
								((PointValue)pointValue[i]).SetLocation = 0;
								pointValue[i].CreateFlowStream();
								pointValue[i].CreateInsulation();
							}
							// Need to define a new location definition
							SetLocation();

							// Assign first point
							if(OldFlowStreams[0] != null)
							{
								pointValue[0].FlowStream.NumberOfPhases = OldFlowStreams[0].NumberOfPhases;
								pointValue[0].FlowStream.UpdateStreamByValue(OldFlowStreams[0]as IFlowStream);
								for(int i = 0;i < OldFlowStreams[0].NumberOfPhases + 1;i++)
								{
									pointValue[0].FlowStream.GetPhaseByID(i).UpdatePhaseByValue(OldFlowStreams[0].GetPhaseByID(i));
								}
							}

							// Assign last point								
							if(OldFlowStreams[OldNumPoints - 1] != null)
							{
								pointValue[value - 1].FlowStream.NumberOfPhases = OldFlowStreams[OldNumPoints - 1].NumberOfPhases;
								pointValue[value - 1].FlowStream.UpdateStreamByValue(OldFlowStreams[OldNumPoints - 1]as IFlowStream);
								for(int i = 0;i < OldFlowStreams[OldNumPoints - 1].NumberOfPhases + 1;i++)
								{
									pointValue[value - 1].FlowStream.GetPhaseByID(i).UpdatePhaseByValue(OldFlowStreams[OldNumPoints - 1].GetPhaseByID(i));
								}
							}
						
							// Need to estimate the proper flowstreams for the intermediate points using the previous flowstreams
							HydraulicFlowStream UpperFlowStreamToUse = null;
							HydraulicFlowStream LowerFlowStreamToUse = null;

							double offset = 0.0;
							double test = 0.0;

							// Each new interior point is placed between the old points j-1 and j
							// that bracket its location. The stream is averaged using offset (the
							// distance from j-1) over test (the spacing). Example: old points at 0
							// and 10 with a new point at 4 give offset 4 and test 10. The last
							// point is recomputed here as well.
							for(int i = 1; i < value;i++)
							{
								for(int j = 1;j < OldNumPoints;j++)
								{
									// need boundaries in and the percent that each side should be used
									if(OldLocations[j - 1] <= pointValue[i].Location && pointValue[i].Location <= OldLocations[j])
									{
										offset = pointValue[i].Location - OldLocations[j-1];
										test = OldLocations[j] - OldLocations[j-1];
										UpperFlowStreamToUse = OldFlowStreams[j-1]as HydraulicFlowStream;
										LowerFlowStreamToUse = OldFlowStreams[j]as HydraulicFlowStream;
										// Setting j past the bound ends the inner search at the
										// first bracket found.
										j = OldNumPoints + 1;
									}
								}
								// Estimate the values
								if(UpperFlowStreamToUse != null ||LowerFlowStreamToUse != null)
								{
									pointValue[i].FlowStream.NumberOfPhases = UpperFlowStreamToUse.NumberOfPhases;
									pointValue[i].FlowStream.UpdateStreamByValue(UpperFlowStreamToUse as IFlowStream);
									for(int j = 0;j < UpperFlowStreamToUse.NumberOfPhases + 1;j++)
									{
										pointValue[i].FlowStream.GetPhaseByID(j).UpdatePhaseByValue(UpperFlowStreamToUse.GetPhaseByID(j));
									}

									pointValue[i].FlowStream.AvarageFlowStream(UpperFlowStreamToUse as IFlowStream,LowerFlowStreamToUse as IFlowStream,offset,test,true);
								}
							}
						}
					}
					// now assign Locations in the pipe that these calculation points pertain to using length and height
					if(!Length.IsUnknown && !Height.IsUnknown && NumberOfPointsStored != RealValue.FEMPTY)
						SetLocation();
				}
				catch(Exception exc)
				{
					throw new Exception(string.Format(Resources.MethodFailed,"Set_NumberOfPointsStored"),exc);
				}
			}
		}
		private void SetLocation()
		{
		
			// This is the spacing between adjacent points, not a total. Example: a length of 100
			// with 5 points gives a spacing of 25, so the locations are 0, 25, 50, 75 and 100. It
			// needs at least 2 points, since 1 point divides by zero.
			double TotalLength = Length.Value / (NumberOfPointsStored - 1);
			
			((PointValue)pointValue[0]).SetLocation = 0.0;
			for(int i = 1; i < (pointValue.GetUpperBound(0) + 1);i++)
			{
				((PointValue)pointValue[i]).SetLocation = pointValue[i - 1].Location + TotalLength;
			}
		}
		/// <summary>
		/// Location of the points stored in the object
		/// </summary>
		public override double[] LocationOfPointsStored
		{
			get
			{
				int i;
				int n = NumberOfPointsStored;
				double[] locations = new double[n];

				for (i = 0; i < n; i++)
				{
					locations[i] = pointValue[i].Location;
				}
				return locations;
			}
		}

		/// <summary>
		/// Checks to see if the object has all the required input information
		/// </summary>
		/// <returns></returns>
		public override bool IsValid()
		{
			// All four geometry values must be known for the segment to be calculated.
			if(height.IsUnknown || internalDiameter.IsUnknown || length.IsUnknown || roughness.IsUnknown)
				return false;
			return true;
		}
		
		/// <summary>
		/// Saves the object and the inforamtion it contains in an Xml format 
		/// </summary>
		/// <param name="tw"></param>
		public override void SaveAsXML(XmlTextWriter tw)
		{
			tw.WriteStartElement("PipeSegment");

			tw.WriteAttributeString("Name", Name);

			tw.WriteStartElement("PipeConnection");
            // The neighbours are written by name, and a missing neighbour gets a placeholder name.
            IUnitOp leftUnitOp = null;
            IUnitOp rightUnitOp = null;
            GetConnectedUnitOp(0, ref leftUnitOp);
            GetConnectedUnitOp(1, ref rightUnitOp);
            if (leftUnitOp != null)
            {
                tw.WriteElementString("LeftElement", leftUnitOp.Name);
            }
            else
            {
                tw.WriteElementString("LeftElement", "NoLeftElement");
            }

            if (rightUnitOp != null)
            {
                tw.WriteElementString("RightElement", rightUnitOp.Name);
            }
            else
            {
                tw.WriteElementString("RightElement", "NoRightElement");
            }

			tw.WriteEndElement();

			// write all data
			tw.WriteElementString("Height",Height.ToString());
			tw.WriteElementString("Length",length.ToString());
			tw.WriteElementString("Roughness",Roughness.ToString());
			tw.WriteElementString("InternalDiameter",InternalDiameter.ToString());

			// The base data is written inside the PipeSegment element, before it is closed.
			base.SaveAsXML(tw);

			tw.WriteEndElement();
		}		
		#endregion

		#region Public Propeties
		/// <summary>
		/// Length of the pipe without any multipliers
		/// </summary>
		public IRealValue OriginLength
		{
			get{ return  originLength;}
		}

		/// <summary>
		/// Height of the pipe without any multipliers
		/// </summary>
		public IRealValue Originheight
		{
			get{ return  originHeight;}
		}

		
		/// <summary>
		/// Height of the pipe
		/// </summary>
		public IRealValue Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
				//now assign Locations in the pipe that these calculation points pertain to using length and height
				if(!Length.IsUnknown && !Height.IsUnknown && NumberOfPointsStored != RealValue.FEMPTY)
					SetLocation();
			}
		}
		/// <summary>
		/// Total (Literal)length of the pipe
		/// </summary>
		public IRealValue TotalLenght
		{
			get
			{
				// The result is a new value holding the length, so changing it does not change the
				// segment.
				RealValue lclVal = new RealValue();
				lclVal.Value = length.Value; 
				return lclVal;
			}
		}

		/// <summary>
		/// Roughness of the internal surface of the pipe
		/// </summary>
		public IRealValue Roughness
		{
			get
			{
				return roughness;
			}
			set
			{	
				roughness = value;
			}
		}
		internal double InternalDiameterInternal 
		{
			set 
			{   
				// The bore and both port diameters are set together so they always agree.
				internalDiameter.Value = value; 
				IPort port1 = null;
                port1 = PortCollection.Item(0);

                IPort port2 = PortCollection.Item(1);
				
				port1.Diameter.Value = value;
				port2.Diameter.Value = value;
			}
			get { return internalDiameter.Value; }
		}

		/// <summary>
		/// Internal diameter of the pipe
		/// </summary>
		public IRealValue InternalDiameter
		{
			get { return internalDiameter;}
			set
			{				
				// These have to be set
				InternalDiameterInternal = value.Value;
				AssignUnitOpDiameters();
			}
		}
		
		/// <summary>
		/// Length of the pipe. Uses pipe inclination to correct for the pipe plan length
		/// </summary>
		public IRealValue Length
		{
			get
			{
				return length;
			}
			set
			{	
				length = value;
				//now assign Locations in the pipe that these calculation points pertain to using length and height
				if(!Length.IsUnknown && !Height.IsUnknown && NumberOfPointsStored != RealValue.FEMPTY)
					SetLocation();
			}
		}

		/// <summary>
		/// Angle of inclination
		/// </summary>
		public IRealValue Inclination
		{
			get
			{
				IRealValue lcInclination = new RealValue();
				// The inclination is asin(height/length): a height of 50 over a length of 100
				// gives pi/6. A zero length is taken as vertical, pi/2.
				if(Length.Value != 0)
				{
					lcInclination.Value = Math.Asin(Height.Value / Length.Value);
				}
                else
                {
                    lcInclination.Value = Math.PI/2;
                }
				return lcInclination;
			}
		}
		
		//for fitting calculation
		/// <summary>
		/// Fitting loss coefficient
		/// </summary>
		public IRealValue FittingCoeffA
		{
			get{return mFittingCoeffA;}
			set{mFittingCoeffA=value;}
		}
		/// <summary>
		/// Fitting loss coefficient
		/// </summary>
		public IRealValue FittingCoeffB
		{
			get{return mFittingCoeffB;}
			set{mFittingCoeffB=value;}
		}
		/// <summary>
		/// Fitting roughness
		/// </summary>
		public IRealValue FittingRougness
		{
			get{return mFittingRoughness;}
			set{mFittingRoughness=value;}
		}
		/// <summary>
		/// Length multiplier for the pipe
		/// </summary>
		public IRealValue LengthMultiplier
		{
			get{return mLengthMultiplier ;}
			set{mLengthMultiplier =value;}
		}
		/// <summary>
		/// Outlet temperature of the pipe
		/// </summary>
		public IRealValue OutletTemperature
		{
			get{return mOutletTemp ;}
			set{mOutletTemp=value;}
		}
		/// <summary>
		/// Duty used for heat transfer across the pipe
		/// </summary>
		public IRealValue Duty
		{
			get{return mDuty;}
			set{mDuty=value;}
		}
		#endregion
	
		
	}
}
