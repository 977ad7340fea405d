using System;
using System.Runtime.InteropServices;

using System.Collections;

using BelneLia.Hydraulics.Data;

using BelneLia.Hydraulics.PropertyUtilities;



namespace BelneLia.Hydraulics.Framework
{
#region IPointValue


	/// <summary>
	/// One stored point with an optional flow stream and optional insulation. Both may be null
	/// until their Create method is called.
	/// </summary>
	[Guid("E8502FFF-D5F1-4A5F-B579-573EC1651EB3")]
	public interface IPointValue
	{

		void CreateFlowStream ();

		/// <summary>
		/// NPhases sets how many phases the new stream holds.
		/// </summary>
		void CreateFlowStream (int NPhases);

		void CreateFlowStream(HydraulicFlowStream flowStream);

		void DeleteFlowStream ();

		void CreateInsulation ();

		void CreateInsulation (int NLayers);

		void DeleteInsulation ();



		/// <summary>
		/// Null until one of the CreateFlowStream overloads has run.
		/// </summary>
		IHydraulicFlowStream FlowStream { get; }

		/// <summary>
		/// Null until CreateInsulation has run. Source.IsValidDyn checks this before use.
		/// </summary>
		IInsulation Insulation { get; }

		double Location { get;  }

		IRealValue LocationRealValue { get; }

	}

	#endregion

	#region IPointValueGet

	/// <summary>
	/// Read and write of the point count are split into separate interfaces, so a class can expose
	/// only one of them.
	/// </summary>
	[Guid("CC637BF0-98E5-4577-9D9A-6CC83129A6CC")]
	public interface IPointValueGet
	{
		int NumberOfPointsStored { get; }
	}

	#endregion

	#region IPointValueSet

	[Guid("63976AE2-68FB-4171-AC6E-14EF112CDA37")]
	public interface IPointValueSet
	{
		int NumberOfPointsStored { set; }
	}

	#endregion	

	#region IPipeSegment

	/// <summary>
	/// The Origin values and TotalLenght are read only because they follow from earlier segments.
	/// The misspelled names are part of the COM contract.
	/// </summary>
	[Guid("FC29AD32-2AE8-4D9A-978E-38732C0D73C7")]
	public interface IPipeSegment 
	{
		/// <summary>
		/// OriginLenght is read only length at the start of the segment.
		/// </summary>
		IRealValue OriginLength {get; }


		/// <summary>
		/// Originheight is read only elevation at the start of the segment.
		/// </summary>
		IRealValue Originheight {get; }


		/// <summary>
		/// Totallenght is read only length at the end of the segment.
		/// </summary>
		IRealValue TotalLenght  {get;}

		/// <summary>
		/// Height of the segment from the start of the segment.
		/// </summary>
		IRealValue Height {get; set; }

		/// <summary>
		/// Pipe roughness
		/// </summary>
		IRealValue Roughness {get; set; }

		/// <summary>
		/// Pipe diameter.
		/// </summary>
		IRealValue InternalDiameter {get; set; }


		/// <summary>
		/// Pipe segment length.
		/// </summary>
		IRealValue Length {get; set; }

		/// <summary>
		/// Length inclination from horizontal.
		/// </summary>
		IRealValue Inclination {get; }

		/// <summary>
		/// Heat transfer status.
		/// </summary>
		bool HeatTransferOnOff {get; set; }

		#region Fitting Coefficients

		/// <summary>
		/// Coefficient "A" of Pedley equation me =A(1+B/ReD)
		/// </summary>
		IRealValue FittingCoeffA {get; set;}

		/// <summary>
		/// Coefficient "B" of Pedley equation me =A(1+B/ReD)
		/// </summary>
		IRealValue FittingCoeffB {get; set;}

		/// <summary>
		/// Roughness (ft) of pipe for fittings k/d.
		/// </summary>
		IRealValue FittingRougness {get; set;}

		/// <summary>
		/// Value that multiplies the length of the pipe to allow 
		/// for fittings. Roughness correction factor Magic number.
		/// </summary>
		 IRealValue LengthMultiplier {get; set;}

		#endregion	

		#region Heat Transfer function 

		/// <summary>
		/// The outlet temperature of the current segment.
		/// </summary>
		IRealValue OutletTemperature {get; set;}


		/// <summary>
		/// The heat duty of the segment, paired with OutletTemperature.
		/// </summary>
		IRealValue Duty{get; set;}
		#endregion
	}

	#endregion

	#region IMultiSegPipe

	/// <summary>
	/// A pipe made of ordered segments. Positions passed to the segment methods index into that
	/// order.
	/// </summary>
	[Guid("47F9D38C-E902-4A09-974E-0A40D9B8A9BE")]
	public interface IMultiSegPipe 
	{
		int NumberOfSegments {get;}

		double TotalLength{get; }

		double TotalHeight{get; }

		IRealValue OriginLength {get; set; }

		IRealValue OriginHeight {get; set; }

		IRealValue InternalDiameter {get; set;}

		bool HeatTransferOnOff {get; set;}

		void InsertPipeSegment(int pos);
		void DeletePipeSegment(int pos);

		/// <summary>
		/// Copies the given attribute to every segment.
		/// </summary>
		void ChangeInAll(SegmentAttrib Attrib);

		/// <summary>
		/// The typed setters address one segment by position. The attribute must fit the value type
		/// of the setter used.
		/// </summary>
		void SetSegRealAttribute(int SegmentPos, SegmentAttrib Attribute, double aValue);
		void SetSegBoolAttribute(int SegmentPos, SegmentAttrib Attribute, bool abool);
		void SetSegIntAttribute(int SegmentPos, SegmentAttrib Attribute, int aValue);			
		void SetSegStringAttribute(int SegmentPos, SegmentAttrib Attribute, string aString);						
	}

	#endregion	

	#region IUnitOpSolver

	/// <summary>
	/// Not exposed to COM. Solver unit ops are inserted and deleted by position.
	/// </summary>
	[ComVisible(false)]
	public interface IMultiUnitOpSolver
	{
		void InsertSolverUnitOp(int pos);
		void DeleteSolverUnitOp(int pos);
	}
	#endregion	
	
	#region IHydraulicFlowStream

	[Guid("62E3E00B-EA27-4827-AD84-EB7C7E886EDF")]
	public interface IHydraulicFlowStream : IFlowStream, ICloneable
	{
		void SetMassFlowRateCallBack();

		/// <summary>
		/// The Property arguments are from BelneLia.Hydraulics.Data and carry the values used to
		/// split flow between phases.
		/// </summary>
		void SetTwoPhaseFlowRates (double tDiameter, double tAngle, bool PressurePort, bool VelocityPort,
			BelneLia.Hydraulics.Data.Property prop,
			BelneLia.Hydraulics.Data.Property cspres, BelneLia.Hydraulics.Data.Property cstemp,
			BelneLia.Hydraulics.Data.Property fxalpha);

		/// <summary>
		/// Holdups set the area share of each phase.
		/// </summary>
		void SetPhaseAreasForHoldup(double liquidHoldup, double waterHoldup);
	}

#endregion

	#region IHydraulicPhase

	[Guid("F1EBB73E-72B0-490C-80C8-B577EFAE83EA")]
	public interface IHydraulicPhase : IPhase, ICloneable
	{
		IRealValue MassFlowRate{get; set; }

		IRealValue Velocity {get; set; }

		IRealValue PerCentAreaOccupied {get; set; }

		/// <summary>
		/// Derivatives of flow against pressure and the reverse. The array forms hold cross terms
		/// between points i and j.
		/// </summary>
		IRealValue DF_DP {get; set; }

		IRealValue DP_DF {get; set; }

		IRealValue[,] DFi_DPj {get; set;}

		IRealValue[,] DPi_DFj {get; set;}
	}

	#endregion

	#region IInsulation

	/// <summary>
	/// One insulation layer. The pipe wall is exposed as a layer too.
	/// </summary>
	[Guid("BB62A304-C502-4982-87C0-996E7AE4BC77"), ComVisible(true)]
	public interface IInsulationLayer : ICloneable
	{	
		IRealValue Density{get; set; }

		IRealValue InternalTemperature{get; set;}

		IRealValue ExternalTemperature{get; set;}

		IRealValue Thickness{get; set;}

		IRealValue Conductivity{get; set;}

		IRealValue HeatSource{get; set;}

		IRealValue SpecificHeat{get; set;}
		
		string MaterialType { get; set; }
	}

	#endregion

	#region ILayerCollection

	[Guid("26F7763E-8297-4837-9BBA-787296388236"), ComVisible(true)]
	public interface ILayerCollection
	{
		IInsulationLayer this [int index]{get; }
	}

	#endregion

	#region HTCHandler

	/// <summary>
	/// Not exposed to COM. Computes an external heat transfer value for an insulation, with obj as
	/// the extra argument.
	/// </summary>
	[ComVisible(false)]
	public delegate double HTCHandler(Insulation insulation, object obj);

	#endregion

	#region IInsulation

	[Guid("AE360A2A-B1FA-41F4-8A28-89C30D0CF7BB"), ComVisible(true)]
	public interface IInsulation :  ICloneable
	{
		int NLayers { get; }

		ILayerCollection InsulationLayers { get;  }

		/// <summary>
		/// Inner and outer layers are added and removed from either side of the stack. Remove takes
		/// a layer index.
		/// </summary>
		void AddInner ();
		void AddInner (IInsulationLayer insulationLayer);

		void AddOuter ();
		void AddOuter (IInsulationLayer insulationLayer);

		void ClearAll ();

		void RemoveInner ();

		void RemoveOuter ();

		void Remove (int iLayer);

		IHydraulicFlowStream ExternalFlowStream
		{
			get; set;
		}

		IHydraulicFlowStream InternalFlowStream
		{
			get; set;
		}

		IExternalMedia ExternalMedia { get; }
		
		/// <summary>
		/// Source sets this from its inlet port diameter before dynamics.
		/// </summary>
		IRealValue InternalDiameter { get; set; }		

		//the default calculation method has to be assigned so that the applictation read default values and
		//replace it with bespoke UserDLL function pointers
		//two external heat transfer function calculation routines are avirable 
		//RadiationHT(insulation, external=true, emissivity, temperature)
		//ConvectionHT(insulation, external=true)

		void AssignExternalHT(HTCHandler calcEXT);
		double ExternalHT { get;  }


		IRealValue ExternalTemperature { get;  }
		

		IRealValue InternalTemperature { get; }

		IInsulationLayer PipeWall { get; }

		IRealValue Emissivity{get; set;}

		bool IncludeRadiation{get; set;}
	}
	#endregion

	#region HydHydraulicException

	/// <summary>
	/// Internal and hidden from COM. ErrorNumber is unsigned.
	/// </summary>
	[ComVisible(false)]
	interface IHydraulicException
	{
		uint ErrorNumber {get;}
	}

	#endregion

	#region INetwork

	[Guid("A933F5FD-22EC-41DC-9D4C-F34E60BCC064")]
	public interface INetwork
	{
		// This function returns the Collection of UnitOps in a network
		IUnitOpCollection UnitOps  {get; }

		// This function returns the Collection of Steady State Solvers
		ISolverCollectionClass SteadySolverCollection {get; }

		// This function returns the Collection of Dynamic Solvers
		ISolverCollectionClass DynamicSolverCollection {get; }

		// To Restore the Solver from Index
		void RestoreSolver(string SSOrDynamics, int index);
		
		#region Network level

		/// <summary>
		/// Saves the network 
		/// </summary>
		/// <param name="FilePath">The filepath and name that it should have</param>
		void Save(string FilePath);

		/// <summary>
		/// Initialise ComponentList must be called when opening from file since 
		/// it replaces the componenst in the CpropertyPackage thhat resulted in
		/// only oil(if there was a C.PackageName.PropertyPackageName = "PenglRob" earlier)
		/// component might be present
		/// </summary>
		void InitialiseComponentList ();

		/// <summary>
		/// Saves the network as a string with XML
		/// </summary>
		/// <param name="tw">A writer that can be directed to a string or to a file.</param>
		void SaveAsXML (System.Xml.XmlTextWriter tw);

		/// <summary>
		/// Opens a network from a file.
		/// </summary>
		/// <param name="filePath">The file path</param>
		void Open (string filePath);

		/// <summary>
		/// Opens an XML formatted string. 
		/// </summary>
		/// <param name="reader">XML string to be opened.</param>
		void OpenAsXML (System.Xml.XmlTextReader reader);
		
		/// <summary>
		/// Will solve the network. 
		/// </summary>
		void Solve();

		/// <summary>
		/// Creation of UnitOp
		/// 
		/// This function will create a UnitOp (Fitting,Source,Sink,Control Valve, etc.)
		/// and automatically will create a default Solver unitOp, a HYFITModelUnitOp or 
		/// HYBMIModelUnitOp. For these default will be the arguments provided. 
		/// TypeUnitOp can take the following values (fitting, source, sink, pipe, 
		/// controlvalve, pump and compressor)
		/// The second function creates an UnitOp in the variable createdunitop. The UnitOp
		/// is not yet attached to the network, this has to be done manually.
		/// </summary>
		/// <param name="TypeUnitOp">Type of UnitOp</param>
		void CreateUnitOp(string TypeUnitOp);

		/// <summary>
		/// This function creates an instance of a unitop not yet connected to the network
		/// </summary>
		/// <param name="TypeUnitOp"></param>
		/// <param name="createdUnitOp"></param>
		void CreateUnitOp(string TypeUnitOp, ref IUnitOp createdUnitOp);

		/// <summary>
		/// Adds UnitOp to the network.
		/// </summary>
		/// <param name="UnitOp">For types of UnitOps. See setClass Property</param>
		/// <param name="AssemblyName">Dll containing the unit op.</param>
		void CreateUnitOp(string TypeUnitOp, string AssemblyName);

		/// <summary>
		/// Adds UnitOp to the network.
		/// </summary>
		/// <param name="UnitOp">For types of UnitOps. See setClass Property</param>
		/// <param name="SolverUnitOp">For types of UnitOps. See setClass Property</param>
		/// <param name="Solver"></param>
		void AddUnitOp(IUnitOp UnitOp, IUnitOpSolver SolverUnitOp, CSolver Solver);


		/// <summary>
		/// Deletes UnitOp.
		/// 
		/// This method handles the corresponding references and deletes also the unitOp from the Solver colleciton.
		/// </summary>
		/// <param name="i">the either the layer number, id or the name of the unitop</param>
		void DeleteUnitOpWithIndex(int i);
		/// <summary>
		/// The ID and name variants identify the unit op by another key than its position.
		/// </summary>
		void DeleteUnitOpWithID(int i);
		void DeleteUnitOpWithName(string UnitOpName, int i);

		bool IsUnitOpID(int ID);

		string[] UnitOpAvailable();

		string[] UnitOpAvailable(string AssemblyName);

		/// <summary>
		/// Counts the instances of a unit op returns an int.
		/// </summary>
		/// <param name="UnitOp">name of unit op class. The same used in the class id.</param>
		int CountUnitOP(string UnitOp);

		/// <summary>
		/// returns a boolean if a class is an unit operation.
		/// </summary>
		/// <param name="UnitOp">name of unit operation. The same used in the class id.</param>
		bool IsUnitOp (string UnitOp);

		/// <summary>
		/// The number of unit ops in the network.
		/// </summary>
		int Count
		{
			get; 
		}


		/// <summary>
		/// XMLFile.
		/// </summary>
		string XMLFile
		{
			set; 
		}

		/// <summary>
		///  DeleteAllConnections deletes all connections in the network
		/// </summary>
		void DeleteAllConnections();

		/// <summary>
		/// removes the solver 
		/// </summary>
		/// <param name="Type"> Type is either SS or Dynamics </param>
		/// <param name="Index">index for the TagList</param>
		void RemoveSolver(string Type, int Index);



		/// <summary>
		/// removes the solver
		/// </summary>
		/// <param name="XmlFile">The XMLfile needs to contain the Solver Tag</param>
		void RemoveSolver(string XmlFile);

		/// <summary>
		/// Populates the solver with control information
		/// </summary>
		/// <param name="solver"></param>

		void SetSolver(CSolver solver);
		/// <summary>
		/// Takes the handle as object, so any type passes the compiler.
		/// </summary>
		void SetHSI(object hsi);
		#endregion
	}
	#endregion

	#region INotifiable

	[Guid("F7902D40-CEFB-4FC4-86ED-0F411A26B320")]
	public interface INotifible
	{

		///<summary>Sets the flags of the notifyExincareas in the network to invalidate</summary>
		void setNetworkDirty();

		///<summary>Sets the flags of the notifyExincareas in the network to invalidate</summary>
		void setCompositionDirty();

		///<summary>Sets the flags of the notifyExincareas in the network to invalidate</summary>
		void setTopologyDirty ();

		/// <summary>
		/// Reattaches callbacks to the given solver unit ops.
		/// </summary>
		void RestoreCallBack(ArrayList UnitOpsolvers);
	}

#endregion

	#region ICOMDelegateHelper
	[Guid("28B7F978-F784-492B-BFE3-390AF9D87928")]
	public interface ICOMDelegateHelper
	{
		/// <summary>
		/// Each call gives a native object pointer and a function pointer for one callback kind.
		/// The bool reports success.
		/// </summary>
		bool SetMessageUpdateCallback(ISolver theSolver, IntPtr classPtr, IntPtr theMsgFunctPtr);
		bool SetTraceUpdateCallback(ISolver theSolver, IntPtr classPtr, IntPtr theTraceFuncPtr);
		bool SetStatusUpdateCallback(ISolver theSolver, IntPtr classPtr, IntPtr theStatusFuncPtr);
	} 
	#endregion	
	
	#region FortranMDO
	/// <summary>
	/// Passed to native code. Sequential layout with Pack 8 fixes the field order and padding, so
	/// the field order must not change.
	/// </summary>
	[ComVisible(false)]
	[StructLayout(LayoutKind.Sequential, Pack=8 )]
	public struct FortranMDO
	{
		public IntPtr ModelAddress;
		public Int32 ModelIndex;

		public IntPtr IntegrationAddress;
		public Int32 status;
	}
	#endregion
	
	#region IFlareTip

	[Guid("41FD7CE1-1191-4EEE-8D96-156EF93E61EF")]
	public interface IFlareTip : IUnitOp
	{
		IRealValue Diameter
		{
			get;
			set;
		}

		IPressureDropCurveCollection PressureDropCurves
		{
			get;
			set;
		}

		/// <summary>
		/// Turns on pressure correction of the pressure drop curves.
		/// </summary>
		bool CurvePressureCorrection
		{
			get;
			set;
		}
	}
	#endregion
	
	#region IErase
	[Guid("5031C847-ECC2-438A-A1AB-9196B489E933"),
	ComVisible(true)]
	public interface IErase
	{
		void ErasePerCentAreaAndMassFlowRate();
	}

	#endregion	

	#region IMDO

	[ComVisible(false)]
	public interface IMDO
	{
		void Solve(UnitOp[] MyCUnitOp);
	}
	#endregion	
	
	#region Hyprop Interface

	/// <summary>
	/// IUnknown-based COM interfaces. The method order is the vtable order, so it must not be
	/// changed.
	/// </summary>
	[Guid("FBACBE45-B81A-4DAB-8A6F-4E92D48F3790")]
	[InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
	interface IHYSYSHydraulicsSecurityInterface  
	{
		int AddHydraulicsRef();
		int RemoveHydraulicsRef();
		int ValidateHydraulics();
	}

	[Guid("22CBCB40-D1FA-4A8C-AD04-5CB46C01C570")]
	[InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
	interface IHYSYSSecurityInterface
	{
		int AddUpstreamRef();
		int RemoveUpstreamRef();
		int ValidateUpstream();
	}

	#endregion	
	
	#region IExternalMedia

	[Guid("56C54496-D5FD-4507-8038-CEE4C6A81C5C")]
	public interface IExternalMedia : ICloneable 
	{
		/// <summary>
		/// Chooses which media OuterMedia describes.
		/// </summary>
		ExternalMediaType WhatExternalMedia {get; set; }

		/// <summary>
		/// Access properties of the external media air, sea or buried surface
		/// </summary>
		BasicMedia OuterMedia  { get; }

		double ExternalTemperature  {get; set;}
	}
	#endregion
	
	#region IExternalFluid
	/// <summary>
	/// Properties of a fluid surrounding the pipe. They are plain doubles, not IRealValue.
	/// </summary>
	[Guid("6BB3884F-B7D0-4DA9-8D85-5180F1444234")]
	public interface IExternalFluid 
	{
		double Density{
			get; set;}


		double Viscosity{
			get; set;}


		double Conductivity{
			get; set;}


		double Cp
		{
			get; set;
		}

		double Velocity
		{
			get; set;}

		double ExtTemperature
		{
			get;	set;
		}
	}

	#endregion
	
	#region IBuried
	/// <summary>
	/// Values for a buried pipe.
	/// </summary>
	[Guid("D192D341-2C9A-46AB-8E87-6883C9252240")]
	public interface IBuried	
	{
		double BurialDepth { get; set; }
		double Conductivity { get; set; }
		double ExtTemperature { get; set; }
	}
	#endregion

	#region IBleed
    /// <summary>
    /// Fixed uses the PressureDrop value. AsTee treats the bleed as a tee.
    /// </summary>
    [Guid("D983DC41-2FAE-4A7D-9088-C8DF195B3674")]
    public enum BleedPressureDrop
    {
        Fixed,
        AsTee,
        UserSpecified = AsTee + 1
    }

	[Guid("84127D01-03D1-4C25-A035-AB602C0B0EBB")]
	public interface IBleed : IUnitOp
	{
		/// <summary>
		/// Offtake multiplier, offset, minimum and maximum bound the flow taken by the bleed.
		/// </summary>
		IRealValue OfftakeMultiplier {get; set;}


		IRealValue OfftakeOffset{get; set;}


		IRealValue OfftakeMinimum{get; set;}


		IRealValue OfftakeMaximum{get; set;}


		BleedPressureDrop PressureDropMethod {get; set;}

		IRealValue PressureDrop{get; set; }

		/// <summary>
		/// The geometry values are read only.
		/// </summary>
		IRealValue SideArmAngleToMain{get; }

		IRealValue SideArmAngleToVertical{get; }

		IRealValue MainArmAngleToVertical {get;}


		IRealValue MainInternalDiameter{get;}

		IRealValue SideInternalDiameter{get;}


		IRealValue BodyDiameter{get; }

		
		//reverse, forward, iterate.
		TeeFlowDirection FlowDirection{get; set; }
	}
	#endregion

	#region IBend

	[Guid("74DD9EA5-CB04-4A95-BD9D-3BCC2D3E3351")]
	public interface IBend
	{
		IRealValue Radius {get; set;}

		IRealValue Angle {get; set;}
	}

	#endregion

	#region IOrifice

	[Guid("B62567DD-747C-4440-AD3A-7D9E81577867")]
	public interface IOrifice
	{
		IRealValue PlateThickness {get; set;}

		IRealValue ThroatDiameter {get; set;}
	}

	#endregion

	#region IPig

	[Guid("4EB26A80-03C2-4F15-B3C0-F7BB7A2D4D47")]
	public interface IPig
	{
		/// <summary>
		/// Name is the key used by the string overloads of IPigging.
		/// </summary>
		IStringProperty Name {get; set;}

		IUnitOp EntryPipe {get; set;}

		IRealProperty EntryLocation {get; set;}

		IUnitOp ExitPipe {get; set;}

		IRealProperty ExitLocation {get; set;}

		IEnumProperty Model {get;}

		IRealProperty Leakage {get; set;}

		IRealProperty Velocity {get; set;}

		IEnumProperty Status {get;}

		IRealProperty TransitTime {get;}

		/// <summary>
		/// Results are read by index, from 0 to ResultsCount minus 1.
		/// </summary>
		IProperty Result(int index);

		int ResultsCount {get;}
	}

	#endregion

	#region IPigging

	[Guid("D46336BA-CC99-41BB-8813-BF452B621F82")]
	public interface IPigging
	{
		/// <summary>
		/// Each action can address a pig by index or by name.
		/// </summary>
		void Launch(int index);
		void Launch(string name);

		void Insert(int position);

		void Remove(int position);
		void Remove(string name);

		int Count();

		CPig Item(int index);
		CPig Item(string name);

		void Sort(PigSortEnum sortType);

		void Reset(int position);
		void Reset(string name);
	}

	#endregion

	#region IFaceFitting

	[Guid("6B02EA9C-74AC-43FB-8950-DD38B2691EF3")]
	public interface IFaceFitting
	{
		bool ModelAreaChangeInDynamics{get; set; }

		bool ModelFormLossInDynamics{get; set; }
	}

	#endregion IFaceFitting
}
