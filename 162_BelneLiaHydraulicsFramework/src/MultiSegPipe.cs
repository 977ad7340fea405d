using System;
using System.Xml;
using System.Collections;

namespace BelneLia.Hydraulics.Framework
{
	using System.Runtime.InteropServices;
	using BelneLia.Hydraulics.PropertyUtilities;
	using AHResources;

	/// <summary>
	/// A pipe made up of a collection of pipe segments.
	/// </summary>
	[Guid("79697295-E6AA-40E4-A398-5CDD49436F6E")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MultiSegPipe :UnitOp ,IUnitOp, IMultiSegPipe, IPointValueGet
    {
		private ArrayList pipeSegments;
		private IRealValue originLength;
		private IRealValue originHeight;

		private IRealValue internalDiameter;

		private bool heatTransferOnOff;

		private Network Network;

		private PipeSegment getpipesegment(int pos)
		{
			try
			{
				return pipeSegments[pos] as PipeSegment;
			}
			catch(Exception exc)
			{
				throw new Exception(string.Format(Resources.MethodFailed,"getpipesegment"),exc);
			}
		}
		// Method to return a pipesegment as IPipeSegment
		/// <summary>
		/// Gets the pipe segment at the specified pos and returns it as a IPipeSegment interfaced object
		/// </summary>
		/// <param name="pos"></param>
		/// <returns></returns>
		public IPipeSegment GetPipeSegment(int pos)
		{
			try
			{
				return (pipeSegments[pos] as IPipeSegment);
			}
			catch(Exception exc)
			{
				throw new Exception(string.Format(Resources.MethodFailed,"GetPipeSegment"),exc);
			}
		}

		private void ReInitialisePipeSegments()
		{
			SetUpPipeSegmentPorts();
		}

		/// <summary>
		/// Reassign all the ports so they are consistent and validate
		/// </summary>
		public void SetUpPipeSegmentPorts()
		{
			PipeSegment previousSegment = null;
			for(int i = 0; i < NumberOfSegments;i++)
			{
				// The first segment takes over the outer pipe's inlet port type and stream. Later
				// segments share the stream of the previous segment's outlet, so the segments form
				// one continuous flow path.
				PipeSegment curSegment = GetPipeSegment(i) as PipeSegment;
				if(i > 0)
				{
					curSegment.PortCollection.Item(0).PortType = PortDirectionEnum.PortUndefined;
					previousSegment = GetPipeSegment(i - 1) as PipeSegment;
					curSegment.PortCollection.Item(0).HydraulicFlowStream = previousSegment.PortCollection.Item(1).HydraulicFlowStream;
				}
				else
				{
					//Make port types the same
					curSegment.PortCollection.Item(0).PortType = PortCollection.Item(0).PortType;
					curSegment.PortCollection.Item(0).HydraulicFlowStream = PortCollection.Item(0).HydraulicFlowStream;
				}
				// Inner joints are left undefined in type. An outlet stream is created only when
				// the outer pipe's inlet has a stream and the outlet has none yet, so existing
				// streams are kept.
				if(i < (NumberOfSegments - 1))
				{
					curSegment.PortCollection.Item(1).PortType = PortDirectionEnum.PortUndefined;
					if(this.PortCollection.Item(0).HydraulicFlowStream != null && curSegment.PortCollection.Item(1).HydraulicFlowStream == null)
						curSegment.PortCollection.Item(1).HydraulicFlowStream = new HydraulicFlowStream();
				}
				else
				{
					//Make port types the same
					curSegment.PortCollection.Item(1).PortType = PortCollection.Item(1).PortType;
					curSegment.PortCollection.Item(1).HydraulicFlowStream = PortCollection.Item(1).HydraulicFlowStream;
				}
				
				// Each port diameter follows its own segment's bore.
				curSegment.PortCollection.Item(0).Diameter.Value = curSegment.InternalDiameter.Value;
				curSegment.PortCollection.Item(1).Diameter.Value = curSegment.InternalDiameter.Value;
				IUnitOp curSegmentAsUnitOp = curSegment as IUnitOp;
				IUnitOp connectedUnitOp = null;
				// Port 0 links the upstream item to this segment, and port 1 links this segment to
				// the downstream item. The connection order (0 = upstream, 1 = downstream) matches
				// the constructor's layout.
				GetUnitOpConnectedToPipeSeg(i,0,ref connectedUnitOp);
				if(connectedUnitOp != null)
				{
					curSegment.PortCollection.Item(0).ConnectUnitOp(0,ref connectedUnitOp);
					curSegment.PortCollection.Item(0).ConnectUnitOp(1,ref curSegmentAsUnitOp);
				}

				GetUnitOpConnectedToPipeSeg(i,1,ref connectedUnitOp);
				if(connectedUnitOp != null)
				{
					curSegment.PortCollection.Item(1).ConnectUnitOp(0,ref curSegmentAsUnitOp);
					curSegment.PortCollection.Item(1).ConnectUnitOp(1,ref connectedUnitOp);
				}	
			}
		}

		protected override void PostConnectSetUp()
		{
			base.PostConnectSetUp();
			// The ports are rebuilt after the outer connections change, so the end segments pick
			// up the new neighbours.
			SetUpPipeSegmentPorts();
		}

		/// <summary>
		/// Constructor to be used. Creates a new MultiSegPipe Object 
		/// </summary>
		public MultiSegPipe()
		{
			pipeSegments = new ArrayList();
			// The pipe always starts with one segment; DeletePipeSegment never removes the last
			// one.
			PipeSegment item = new PipeSegment();
			pipeSegments.Insert( 0, item ); 

			this.Network = null;

			originLength = new RealValueWithEvent();
			originHeight = new RealValueWithEvent();

			internalDiameter = new RealValueWithEvent();
			CreatePorts();

			originHeight.Value = 0.0;
			originLength.Value = 0.0;


		}

		#region Private Methods

		/// <summary>
		/// Sets the network this pipe belongs to
		/// </summary>
		public void SetNetwork(ref Network aNetwork)
		{
			Network = aNetwork;
		}
		/// <summary>
		/// Assig the pipe segments diameters to the connecting unit operations
		/// </summary>
		public void AssignUnitOpDiameters()
		{
            IPort port1 = null;
            port1 = PortCollection.Item(0);

            IPort port2 = null;
            port2 = PortCollection.Item(1);

			port1.Diameter.Value = InternalDiameter.Value;
			port2.Diameter.Value = InternalDiameter.Value;

			for(int i = 0;i < NumberOfSegments;i++)
			{
				UnitOp segUnitOp = GetPipeSegment(i) as UnitOp;

                port1 = segUnitOp.PortCollection.Item(0);
                port2 = segUnitOp.PortCollection.Item(1);

				port1.Diameter.Value = InternalDiameter.Value;
				port2.Diameter.Value = InternalDiameter.Value;
			}
		}

		#endregion

		#region Overrided Public Methods

		/// <summary>
		/// Gets all the calculation points stored in all the PipeSegments in its collection
		/// </summary>
		public override IPointValue[] PointValues
		{
			get	
			{
				// I have no values right now so build them up
				int counter = 0;
				// The points are rebuilt on every read. Adjacent segments share a joint point:
				// each later segment's point 0 is replaced by the previous segment's last point
				// and is not added again, which matches the count in NumberOfPointsStored.
				pointValue = new PointValue[NumberOfPointsStored];
				if (NumberOfPointsStored == 0)
					return pointValue;

                PipeSegment segment = pipeSegments[0] as PipeSegment;
                IPointValueGet segPointValueGet = (IPointValueGet)segment;
                for (int j = 0; j < segPointValueGet.NumberOfPointsStored; j++)
                {
					pointValue[counter] = segment.PointValues[j];
					counter += 1;
				}
				    
	            for (int i = 1; i < pipeSegments.Count; i++)
                {
                    segment = pipeSegments[i] as PipeSegment;
                    segment.PointValues[0] = (IPointValue)pointValue[counter - 1];
                    segPointValueGet = (IPointValueGet)segment;
                    for (int j = 1; j < segPointValueGet.NumberOfPointsStored; j++)
                    {
						pointValue[counter] = segment.PointValues[j];
						counter += 1;
                    }
				} 
				return pointValue;
			}
		}

		/// <summary>
		/// Gets the total number of calculation points in all the PipeSegments
		/// </summary>
		public int NumberOfPointsStored
		{
			get
			{
                if (NumberOfSegments == 0)
                {
					return 0; 
				}
                
                IPointValueGet segPoint = null;
				int Points = 0;
                	// Each joint is counted once. Example: segments with 5, 4 and 3 points give 5
                	// + 3 + 2 = 10.
                	segPoint = getpipesegment(0);
					Points = segPoint.NumberOfPointsStored;
				for (int i = 1; i < pipeSegments.Count; i ++)
				{
				    segPoint = getpipesegment(i);
                    Points += segPoint.NumberOfPointsStored-1;
				}				
				return Points ;
			}
		}

		/// <summary>
		/// Gets the total number of Pipe Segments in the collection
		/// </summary>
		public int NumberOfSegments
		{
			get{return pipeSegments.Count ;}
		}

		/// <summary>
		/// Gets the overall Plan Length of all the PipeSegments in the collection 
		/// </summary>
		public double TotalLength
		{
			get
			{
				double TotalLength = 0.0;
				for(int i = 0; i < (pipeSegments.Count ); i++)
				{
					TotalLength += getpipesegment(i).Length.Value;
				}
				return TotalLength;
			}
		}
		/// <summary>
		/// Gets the overall Height of all the PipeSegments in the collection 
		/// </summary>
		public double TotalHeight
		{
			get
			{
				double TotalHeight = 0.0;
				for(int i = 0; i < (pipeSegments.Count); i++)
				{
					TotalHeight += getpipesegment(i).Height.Value;
				}
				return TotalHeight;
			}
		}
		/// <summary>
		/// Determines the overall Elevation difference across the MultiSegPipe object
		/// </summary>
		/// <returns></returns>
		public override double ElevationChange()
		{
			return TotalHeight;
		}
		#endregion

		#region IPipeSegment Implementation
		/// <summary>
		/// Gets or sets the total length of the collection of PipeSegments before any corrections are added
		/// </summary>
		public IRealValue OriginLength
		{
			get{ return  originLength ;}
			set{ originLength = value;}
		}
		/// <summary>
		/// Gets or sets the total height of the collection of PipeSegments before any corrections are added
		/// </summary>
		public IRealValue OriginHeight
		{
			get{ return  originHeight ;}
			set{ originHeight = value;}
		}

		/// <summary>
		/// Gets or sets the Internal diameter of the collection of PipeSegments
		/// </summary>
		public IRealValue InternalDiameter
		{
			get{return internalDiameter;}
			set{ internalDiameter = value;}

		}

		/// <summary>
		/// Heat transfer toggle for the multi pipesegments
		/// </summary>
		public bool HeatTransferOnOff
		{
			get
			{
				// The pipe reports heat transfer as on when any segment has it on. The setter below
				// passes its value to every segment.
				for(int i = 0 ; i < NumberOfSegments;i++)
				{
					if(GetPipeSegment(i).HeatTransferOnOff == true)
						return true;
				}
				return false;
			}
			set
			{
				heatTransferOnOff = value;
				for(int i = 0 ; i < NumberOfSegments;i++)
				{
					getpipesegment(i).HeatTransferOnOff = value;
				}
			}
		}

		/// <summary>
		/// Insert a pipe segment into the multipipe segment at location pos
		/// </summary>
		/// <param name="pos"></param>
		public void InsertPipeSegment(int pos)
		{
			// If trying to insert at a silly place then just set up the ports
			if(pos > NumberOfSegments || pos < 0)
			{
				ReInitialisePipeSegments();
				return;
			}
			PipeSegment NewSegment = null;
			NewSegment = new PipeSegment();

			// A new segment copies the first segment's bore, so all segments keep the same
			// diameter.
			if(NumberOfSegments > 0)
				NewSegment.InternalDiameter.Value = getpipesegment(0).InternalDiameter.Value;
			pipeSegments.Insert(pos, NewSegment);

			this.ReInitialisePipeSegments();

			(this.SolverUnitOp as IMultiUnitOpSolver).InsertSolverUnitOp (pos );
		}

		/// <summary>
		/// Deletes a Pipe Segment from the multipipe segment at location pos
		/// </summary>
		/// <param name="pos"></param>
		public void DeletePipeSegment(int pos)
		{
			// Reject an invalid position
			if(pos > NumberOfSegments || pos < 0)
				throw new Exception(Resources.NotValidSegPos);
			// A single remaining segment is never deleted.
			if(NumberOfSegments < 2)
				return;						

       		pipeSegments.RemoveAt(pos);
			this.ReInitialisePipeSegments();
			(this.SolverUnitOp as IMultiUnitOpSolver).DeleteSolverUnitOp (pos );
        
			return; 
		}

		/// <summary>
		/// Changes an attribute in all PipeSegments ot a certain value.
		/// </summary>
		/// <param name="Attrib"></param>
		public void ChangeInAll(SegmentAttrib Attrib)
		{
		
		
		}
		
		/// <summary>
		/// Sets an attribute in a PipeSegment that is part of the multipipesegment at pondrtion pos
		/// </summary>
		/// <param name="SegmentPos"></param>
		/// <param name="Attribute"></param>
		/// <param name="aValue"></param>
		public void SetSegRealAttribute
			(
			int SegmentPos,
			SegmentAttrib Attribute,
			double aValue
			)
		{
		   // check passed index to see if valid.
			if(SegmentPos > (NumberOfSegments - 1) || SegmentPos < 0)
				throw new Exception(Resources.NotValidSegPos);
			
			switch(Attribute)
			{
				case SegmentAttrib.SegLength:
					getpipesegment(SegmentPos).Length.Value=aValue;
					break;
				case SegmentAttrib.SegHeight:
					getpipesegment(SegmentPos).Height.Value=aValue;
					break;
				case SegmentAttrib.SegRoughness:
					getpipesegment(SegmentPos).Roughness.Value=aValue;
					break;
				case SegmentAttrib.SegDiameter:
					// A diameter change applies to every segment and to the pipe, whatever the
					// SegmentPos, so the bore stays uniform.
					for(int i=0; i < this.NumberOfSegments; i++)
					{
						getpipesegment(i).InternalDiameter.Value=aValue;
					}
					InternalDiameter.Value = aValue;
					break;
				default:
					throw new Exception(Resources.AttribNotSupportedReal);
			}
		}

		/// <summary>
		/// Sets an attribute in a PipeSegment that is part of the multipipesegment at pondrtion pos
		/// </summary>
		/// <param name="SegmentPos"></param>
		/// <param name="Attribute"></param>
		/// <param name="aBool"></param>
		public void SetSegBoolAttribute
			(
			int SegmentPos,
			SegmentAttrib Attribute,
			bool aBool
			)
		{
			 // check passed index to see if valid.
			if(SegmentPos >(NumberOfSegments - 1) || SegmentPos < 0)
				throw new Exception(Resources.NotValidSegPos);

			if(Attribute == SegmentAttrib.SegHeatTransferOnOff)
				getpipesegment(SegmentPos).HeatTransferOnOff = aBool;
			else
				throw new Exception(Resources.AttribNotSupportedBoolean);
		}

		/// <summary>
		/// Sets an attribute in a PipeSegment that is part of the multipipesegment at pondrtion pos
		/// </summary>
		/// <param name="SegmentPos"></param>
		/// <param name="Attribute"></param>
		/// <param name="aValue"></param>
		public void SetSegIntAttribute
			(
			int SegmentPos,
			SegmentAttrib Attribute,
			int aValue
			)
		{
             // check passed index to see if valid.
			if(SegmentPos > (NumberOfSegments - 1) || SegmentPos < 0)
				throw new Exception(Resources.NotValidSegPos);

			if(Attribute==SegmentAttrib.SegNoPoints)
				getpipesegment(SegmentPos).NumberOfPointsStored = aValue;
			else
				throw new Exception(Resources.AttribNotSupportedInteger);
		}

		/// <summary>
		/// Sets an attribute in a PipeSegment that is part of the multipipesegment at pondrtion pos
		/// </summary>
		/// <param name="SegmentPos"></param>
		/// <param name="Attribute"></param>
		/// <param name="aString"></param>
		public void SetSegStringAttribute
			(
			int SegmentPos,
			SegmentAttrib Attribute,
			string aString
			)
		{
            // check passed index to see if valid.
			if(SegmentPos > (NumberOfSegments-1) || SegmentPos < 0)
				throw new Exception(Resources.NotValidSegPos);
			
			if(Attribute == SegmentAttrib.SegName)
				getpipesegment(SegmentPos).Name = aString;
			else
				throw new Exception(Resources.AttribNotSupportedString);
		}

		/// <summary>
		/// Determines the type of the object as a string
		/// </summary>
		/// <param name="lclType"></param>
		public override void WhatTypeUnitOp(ref string lclType) { lclType="MultiSegPipe"; }

		/// <summary>
		/// Determines the type of the object as a TypeUnitOp enum type
		/// </summary>
		/// <param name="lclType"></param>
		public override void WhatTypeUnitOp(TypeUnitOp lclType) { lclType=TypeUnitOp.MultiSegPipe; }

		/// <summary>
		/// SAves the object and the PipeSegments it contains as an Xml
		/// </summary>
		/// <param name="tw"></param>
		public override void SaveAsXML(XmlTextWriter tw)
		{                                                                               
		}
		
		/// <summary>
		/// Checks the object to see if it has all the required input information passed to it
		/// </summary>
		/// <returns></returns>
		public override bool IsValid()
		{
			bool valid = true;
			for(int i = 0;i < pipeSegments.Count;i++)
			{
				if(!getpipesegment(i).IsValid())
					valid = false;
			}
			return valid;
		}

		// Need to return all the points in the Pipe plus the start and end points which means points
		// matches the temperature profiles etc
		/// <summary>
		/// Gets the location of all the points stored in each of the PipeSegments
		/// </summary>
		public override double[] LocationOfPointsStored
		{
			get
			{
				int index = 0;
				int TotalNumberOfPoints = 0;
				double[] toReturn;
				
				// As in PointValues, each joint is kept once, and each later segment's locations
				// continue from the end of the previous segment.
				for(int i = 0; i < pipeSegments.Count;i++)
				{
					TotalNumberOfPoints += getpipesegment(i).NumberOfPointsStored - (i > 0 ? 1 : 0);
				}
				
				toReturn= new double[TotalNumberOfPoints];

				for(int i = 0; i < pipeSegments.Count;i++)
				{
					double[] segLocations = getpipesegment(i).LocationOfPointsStored;
					int segPoints = getpipesegment(i).NumberOfPointsStored;
					if(i == 0)
					{
						Array.Copy(segLocations,0,toReturn,index,segPoints);
						index += segPoints;
					}
					else
					{
						double offset = toReturn[index - 1] - segLocations[0];
						for(int j = 1; j < segPoints; j++)
						{
							toReturn[index] = segLocations[j] + offset;
							index += 1;
						}
					}
				}
				return toReturn;
			}
		}
		#endregion
		/// <summary>
		/// Gets or sets the Property package for all the PipeSegments in the collection
		/// </summary>
		public override IPhysicalPropertyPackage PropertyPackage
		{
			get
			{

				return propertyPackage;
			}
			set
			{
				propertyPackage = value;

				// Every segment gets the same property package as the pipe.
				for(int i = 0;i < NumberOfSegments;i++)
				{
					(GetPipeSegment(i) as UnitOp).PropertyPackage = value;
				}
			}
		}


		/// <summary>
		/// Changes an attribute in a given PipeSegment to a given value
		/// </summary>
		/// <param name="Segment"></param>
		/// <param name="Attrib"></param>
		/// <param name="NewValue"></param>
		public void ChangeSegmentAttrib(int Segment, SegmentAttrib Attrib, double NewValue)
		{
		}

		/// <summary>
		/// Gets the unit operation that is located at a certain end pos in a specific multipipesegment
		/// </summary>
		/// <param name="Pos">Location of the multipipesegment</param>
		/// <param name="index">Left end or right end of multipipesegment</param>
		/// <param name="aUnitOp">Unit operation at Pos,index</param>
		public void GetUnitOpConnectedToPipeSeg(int Pos, int index, ref IUnitOp aUnitOp)
		{
			aUnitOp = null;
			// left item
			if(Pos == 0 && index == 0)
			{
				this.GetConnectedUnitOp(index,ref aUnitOp);
				// often people want the last pipe connected to be the last segment
				if(aUnitOp is MultiSegPipe)
				{
					int ItemPos = (aUnitOp as MultiSegPipe).NumberOfSegments;
					aUnitOp = (aUnitOp as MultiSegPipe).GetPipeSegment(ItemPos - 1) as IUnitOp;
				}
			}
			else
				// right item
				if(Pos == NumberOfSegments - 1 && index == 1)
			{
				GetConnectedUnitOp(index,ref aUnitOp);

				// a following multi segment pipe connects through its first segment
				if(aUnitOp is MultiSegPipe)
				{
					int ItemPos = (aUnitOp as MultiSegPipe).NumberOfSegments;
					aUnitOp = (aUnitOp as MultiSegPipe).GetPipeSegment(0) as IUnitOp;
				}
			}
			else
				aUnitOp = GetPipeSegment(Pos - 1 + (2 * index)) as IUnitOp;
		}
	}
}
