/*
 * Keeps a hydraulic network as an ordered list of unit ops plus two lists of plugin solvers, one
 * steady-state and one dynamic, with one solver held as the current one. Each solver carries
 * per-unit-op entries matched to the unit ops by position. Creating a unit op asks every stored
 * solver to build its entry, and deleting one removes the entry at the same index from every
 * solver. Each such change marks all solvers' topology dirty. Solvers are built from an XML file
 * naming a plugin interface, loaded by reflection and filed by the interface they implement.
 * Solving fills missing property packages from the current solver, restores callbacks on every
 * stored solver and runs only the current one.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using BelneLia.Hydraulics.PluginsSupport;
using BelneLia.Hydraulics.PropertyUtilities;

namespace BelneLia.Hydraulics.Framework
{
	#region Network Class
	/// <summary>
	/// Summary description for Network.
	/// </summary>
	[Guid("D71B2E4A-8662-4B1B-B2DF-31F634570721")]
	[ProgId("BelneLia.Hydraulics.Framework.Network")]
	[ClassInterface(ClassInterfaceType.None)]
	public class Network : INetwork, IDisposable, IErase
	{
		/// <summary>
		/// Ordered unit ops; a unit op's position here is the index used into each solver's
		/// UnitOpSolvers list.
		/// </summary>
		IUnitOpCollection			collection;
		/// <summary>
		/// The current solver: the one Solve runs and whose entries are attached to the unit ops.
		/// It is null until a solver is created, set or restored, and is set back to null when the
		/// last solver of its kind is removed.
		/// </summary>
		CSolver						solver;
		ISolverCollectionClass		steadySolverCollection;  //controls the steady State Solver Collection
		ISolverCollectionClass		dynamicSolverCollection; //controls the Dynamic Solver Collection
		/// <summary>
		/// Object passed to SetHSI; SetSolverInternally casts it to one of the two security
		/// interfaces below.
		/// </summary>
		object						hsi;
		#region Updated new interface of IHTFS
		/// <summary>
		/// Set by SetSolverInternally for the IDynamicSolver class; Dispose releases its reference
		/// when it is non-null.
		/// </summary>
		IHYSYSHydraulicsSecurityInterface	dynamicSecurity;
		/// <summary>
		/// Set by SetSolverInternally for the ISSNetworkSolver class; Dispose releases its upstream
		/// reference when it is non-null.
		/// </summary>
		IHYSYSSecurityInterface				steadyStateSecurity;
		#endregion
		/// <summary>
		/// Holds the SolverClass attribute last read by CreateSolverInternally, which is also the
		/// interface name used to query plugins.
		/// </summary>
		string InterfaceSolver;  // we may have to get Solver class by UnitOp if there are Mutiple Solvers




		#region Constructor
		/// <summary>
		/// Starts with empty unit-op and solver lists and no current solver, so Solve and AddUnitOp
		/// need a solver to be set first.
		/// </summary>
		public Network()
		{
			collection = new UnitOpCollection();
			steadySolverCollection = new SolverCollectionClass();
			dynamicSolverCollection = new SolverCollectionClass();
			solver = null;


		}
		#endregion


		public IUnitOpCollection UnitOps
		{
			get{return collection;}
		}

		// this function should be use got restoring the current solver
		public void RestoreSolver(string SSOrDynamic, int Index)
		{
			// SSOrDynamic must be exactly "SteadyState" or "Dynamic", compared case-sensitively.
			// The chosen solver becomes current, and its entries are then attached to the unit
			// ops.
			try
			{
				ISolverCollectionClass SolverClass = null;
				if (SSOrDynamic == "SteadyState")
					SolverClass = SteadySolverCollection;
				else if (SSOrDynamic == "Dynamic")
					SolverClass = DynamicSolverCollection;
				else 
					throw new Exception(AHResources.Resources.InvalidSolverClass);

				solver = SolverClass.ReturnSolver(Index);	
				RestoreUnitOpSolvers(solver);
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "RestoreSolver"), ex);
			}
		}

		/// <summary>
		/// Attaches entries by position: unit op 0 gets UnitOpSolvers[0], and so on. The solver's
		/// list needs at least as many entries as there are unit ops. An entry that is not a
		/// UnitOpSolver is attached as null because of the as cast.
		/// </summary>
		private void RestoreUnitOpSolvers(CSolver Solver)
		{
			try
			{
				int Idx		= -1;
				int TotalOp = 0;

				TotalOp = UnitOps.Count;
				for(Idx = 0; Idx < TotalOp;Idx++)
				{
					UnitOps[Idx].SolverUnitOp	= Solver.UnitOpSolvers[Idx] as UnitOpSolver;
				}
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "RestoreUnitOpSolvers"), ex);
			}
		}


		/// <summary>
		/// Write-only: assigning a file name creates a solver from it, unless a solver from the
		/// same name is already in either list. In that case the SolverAlreadyExists exception
		/// thrown inside the try is itself wrapped with this property's name.
		/// </summary>
		public string XMLFile
		{
			set
			{
				try
				{
					int i				= -1;
					bool foundSolver	= false;

					for(i = 0; i < SteadySolverCollection.Count; i++)
					{
						if(SteadySolverCollection.ReturnXMLFile(i) == value)
						{
							foundSolver = true;
							break;
						}
					}
					if(!foundSolver)
					{
						for(i = 0; i < DynamicSolverCollection.Count; i++)
						{
							if(DynamicSolverCollection.ReturnXMLFile(i) == value)
							{
								foundSolver = true;
								break;
							}
						}
					}
				
					if(!foundSolver)
					{
						CreateSolverInternally(value);	
					}
					else
						throw new Exception(AHResources.Resources.SolverAlreadyExists);
				}
				catch(Exception ex)
				{
					throw new Exception(String.Format(AHResources.Resources.MethodFailed, "XMLFile"), ex);
				}
			}
		}

		/// <summary>
		/// Clears the occupied-area percentage and mass flow rate on each unit op in list order;
		/// the first failure stops the loop and is rethrown with this method's name.
		/// </summary>
		public void ErasePerCentAreaAndMassFlowRate()
		{
		try
			{
			//loops through and erases area occupied and mass flow rate
			for (int opIndex = 0; opIndex < this.Count; opIndex++)
			{
					this.UnitOps[opIndex].ErasePerCentAreaOccupiedAndMassFlowRate();
			}
			
			}
			catch (Exception ex)
			{
			throw new Exception(String.Format(AHResources.Resources.MethodFailed, "ErasePerCentAreaAndMassFlowRate"), ex);
			}
		}


		/// <summary>
		/// The path is the folder holding this assembly plus the bare file name, so XmlFile is a
		/// name relative to that folder.
		/// </summary>
		private void CreateSolverInternally(string XmlFile)
		{
			Assembly			asm			= null;
			XmlElement			SolverNode	= null;
			IPlugins			plugins		= null;
			
			try
			{

				string executionPath = System.IO.Path.GetDirectoryName(Assembly.GetAssembly(this.GetType()).Location);

				//get solver node in the xmlfile
				SolverNode = (XmlElement) this.getNetworkNode(executionPath + @"\" + XmlFile);

				// If the file has no Solver element, getNetworkNode returns null and this line
				// fails; the error is wrapped with this method's name.
				InterfaceSolver	= SolverNode.GetAttribute("SolverClass");

			
				//Get the list of all devices
				IPluginManager pluginMgr = new PluginManager();			
				// Plugins are looked up by the interface name taken from the SolverClass
				// attribute.
				plugins = pluginMgr.QueryInterface(InterfaceSolver);
				
				
				//V7.1                                         
				int i = 0;
				// j starts at 0, so when no plugin class name matches, the first plugin returned
				// by the query is loaded.
				int j = 0;

				for (i = 0; i < (plugins as System.Collections.CollectionBase).Count; i++)
				{
					string File = plugins.Item(i).ClassName + ".xml";

					// A match means the plugin class name plus ".xml" equals one of these prefixed
					// names, e.g. class "BelneLia.Hydraulics.Dynamic.Foo" for file "Foo.xml".
					string File1 = "BelneLia.Hydraulics.Dynamic." + XmlFile;
					string File2 = "BelneLia.Hydraulics.Dynamic3p." + XmlFile;
					if (String.Compare(File, File1) == 0 || 
						String.Compare(File, File2) == 0)
					{
						j = i;
						break; // found dynamic
					}
				}
				asm	= Assembly.LoadFrom(plugins.Item(j).AssemblyName);
				solver		= (CSolver) asm.CreateInstance(plugins.Item(j).ClassName);
				
				solver.Network = this;  // should be done inside the constructor is solver

				//get the XML file name from the XMLFile property.
				//get UnitOp Collection from UnitOp property
				//create each solver unit op according to this
				solver.CreateSolverUnitOpsLocally(XmlFile);

				// A solver implementing ISolverSS is filed as steady-state even if it also
				// implements ISolverDynamic. One implementing neither is still made current but is
				// stored in no list, so later lookups by file name will not find it.
				if	 (solver is ISolverSS)
					SteadySolverCollection.StoreSolver(solver, XmlFile);
				else if (solver is ISolverDynamic)
					DynamicSolverCollection.StoreSolver(solver, XmlFile);

			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "CreateSolverInternally"), ex);
			}
		}


		/// <summary>
		/// If the removed solver was current, the first remaining solver of the same kind becomes
		/// current, or none if that list is now empty; a solver of the other kind is never picked.
		/// For example, removing the current steady solver 1 of 3 makes steady solver 0 current.
		/// </summary>
		public void RemoveSolver(string SSOrDynamic, int Index)
		{
			try
			{
				bool	LookForAnother	= false;
				CSolver	RemoveSolver	= null;
				ISolverCollectionClass solverClass = null;
				
				if (SSOrDynamic == "SteadyState")
					solverClass = SteadySolverCollection;
				else if (SSOrDynamic == "Dynamic")
					solverClass = DynamicSolverCollection;
				else 
					throw new Exception(AHResources.Resources.InvalidSolverClass);

				RemoveSolver	= solverClass.ReturnSolver(Index);
				if(solver == RemoveSolver)
					LookForAnother = true;

				(solverClass as SolverCollectionClass).Remove(Index);

				if(LookForAnother)
				{
					if(solverClass.Count > 0)
						RestoreSolver(SSOrDynamic, 0);
					else
						solver = null;
				}

			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "RemoveSolver_1"), ex);
			}
		}

		/// <summary>
		/// Finds the solver by file name, searching the steady list first and then the dynamic
		/// list. It is removed with the same fallback for the current solver as in the index
		/// overload. A name in neither list throws SolverNotFound.
		/// </summary>
		public void RemoveSolver(string XmlFile)
		{
			try
			{
				int		i				= -1;
				int		j				= -1;
				int		NumSolver		= 0;
				bool	LookForAnother	= false;
				CSolver	RemoveSolver	= null;
				string	SSOrDynamic		= "";
				ISolverCollectionClass solverClass = null;

				solverClass = SteadySolverCollection;
				NumSolver	= solverClass.Count;
				for(i = 0; i < NumSolver; i++)
				{
					if(solverClass.ReturnXMLFile(i) == XmlFile)
					{
						RemoveSolver	= solverClass.ReturnSolver(i);
						j				= i;
						SSOrDynamic		= "SteadyState";
						break;
					}
				}
				if(j == -1)
				{
					// solverClass switches to the dynamic list here, so after the search it refers
					// to the list where j was found.
					solverClass = DynamicSolverCollection;
					NumSolver	= solverClass.Count;
					for(i = 0; i < NumSolver; i++)
					{
						if(solverClass.ReturnXMLFile(i) == XmlFile)
						{
							RemoveSolver	= solverClass.ReturnSolver(i);
							j				= i;
							SSOrDynamic		= "Dynamic";
							break;
						}
					}
				}

				if(j == -1)
					throw new Exception(AHResources.Resources.SolverNotFound);

				RemoveSolver	= solverClass.ReturnSolver(j);
				if(solver == RemoveSolver)
					LookForAnother = true;

				(solverClass as SolverCollectionClass).Remove(j);
				if(LookForAnother)
				{
					if(solverClass.Count > 0)
						RestoreSolver(SSOrDynamic, 0);
					else
						solver = null;
				}
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "RemoveSolver_2"), ex);
			}
		}

		/// <summary>
		/// Returns the first Solver element anywhere in the document, or null if there is none.
		/// Malformed XML is rethrown as an XmlException with the XmlFileSolverSupportNotValid
		/// message and the parser error as inner exception.
		/// </summary>
		private XmlNode getNetworkNode(string XmlFile)
		{
			//restore the solver from the xmlfile
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(XmlFile);
				XmlNodeList			NodeList;

				NodeList = doc.GetElementsByTagName("Solver");
				return NodeList.Item(0);
			}
			catch(System.Xml.XmlException Ex)
			{
				throw new XmlException(AHResources.Resources.XmlFileSolverSupportNotValid, Ex);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Unlike CreateSolverInternally, this reads the given path as is and takes a licence
		/// reference through the SetHSI object before loading the plugin. It also adds the
		/// executing assembly's folder to the plugin search. The new solver becomes current with an
		/// empty UnitOpSolvers list, but it is stored in neither list and its Network is not set
		/// here.
		/// </summary>
		private void SetSolverInternally(string xMLFile)
		{
			Assembly	    asm				= null;		
			string			SolverClass		= null;
			IPlugins		plugins			= null;
			try
			{	
				SolverClass = ((XmlElement) this.getNetworkNode(xMLFile)).GetAttribute("SolverClass");
				
				#region Updated new interface of IHTFS
				if(SolverClass == "ISSNetworkSolver")
				{	
					try
					{
						
						// The as cast yields null when hsi lacks this interface, so the call below
						// throws and is reported as SSLicenseValidationFailed. The dynamic branch
						// reaches the same kind of report through a direct cast.
						steadyStateSecurity = hsi as IHYSYSSecurityInterface;
						steadyStateSecurity.AddUpstreamRef();
					}
					catch(Exception er)
					{
						throw new Exception(AHResources.Resources.SSLicenseValidationFailed,er);
					}
				}
	
				else if(SolverClass == "IDynamicSolver")
				{
					try
					{
						dynamicSecurity = (IHYSYSHydraulicsSecurityInterface)hsi;
						dynamicSecurity.AddHydraulicsRef();
					}
					catch(Exception ex)
					{
						throw new Exception(AHResources.Resources.DynLicenseValidationFailed, ex);
					}
				}	
				#endregion
			
				//Get the list of all devices
				IPluginManager m_pluginMgr = new PluginManager();
				Assembly updatedAssembly = Assembly.GetExecutingAssembly();
				m_pluginMgr.Locations.Add(Path.GetDirectoryName(updatedAssembly.Location));
				plugins     = m_pluginMgr.QueryInterface(SolverClass);
				
				
				//V7.1
				int i = 0;
				// This is the same match as in CreateSolverInternally: with no match, j stays 0
				// and the first plugin is used.
				int j = 0;
				for (i = 0; i < (plugins as System.Collections.CollectionBase).Count; i++)
				{
					string File = plugins.Item(i).ClassName + ".xml";

					string File1 = "BelneLia.Hydraulics.Dynamic." + xMLFile;
					string File2 = "BelneLia.Hydraulics.Dynamic3p." + xMLFile;
					if (String.Compare(File, File1) == 0 ||
						String.Compare(File, File2) == 0)
					{
						j = i;
						break; // found dynamic
					}
				}
				asm	= Assembly.LoadFrom(plugins.Item(j).AssemblyName);
				solver		= (CSolver) asm.CreateInstance(plugins.Item(j).ClassName);

				solver.UnitOpSolvers = new ArrayList();

			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "SetSolverInternally"), ex);
			}
		}

		public int Count
		{
			get { return collection.Count;}
		}

		/// <summary>
		/// Counts unit ops whose runtime type's short name equals UnitOpName; a subclass does not
		/// count toward its base. With no match it returns -32767 instead of 0. For two
		/// PipeSegments the count goes -32767, then 0, 1, 2, giving 2.
		/// </summary>
		public int CountUnitOP( string UnitOpName)
		{
			int i = 0;
			int Count = -32767;
			for(i = 0; i < this.Count; i++)
			{
				Type OpType = this.collection[i].GetType();
				if (UnitOpName == OpType.Name)
				{
					if(Count == -32767)
						Count = 0;
					Count = Count + 1;
				}
			}
			return Count;
		}

		/// <summary>
		/// Sums NumberOfSegments over unit ops whose exact type name is MultiSegPipe; the result is
		/// 0 when there are none.
		/// </summary>
		public int CountInternalPipeSegments()
		{
			int Total = 0;
			for (int i = 0; i < Count; i++)
			{
				if (collection[i].GetType().Name == "MultiSegPipe")
				{
						MultiSegPipe x = (MultiSegPipe)collection[i] as MultiSegPipe;
						Total = Total + x.NumberOfSegments;
				}
			}
			return Total;
		}
		
		/// <summary>
		/// Adds plain PipeSegment ops, with the sentinel turned into 0, to the segments inside
		/// MultiSegPipes. For example, 3 PipeSegments and one MultiSegPipe of 5 segments give 8. A
		/// total of 0 is reported as -32767.
		/// </summary>
		public int CountTotalPipeSegments() 
		{
			int Total = 0;

			int Temp;
			Temp  = CountUnitOP("PipeSegment");
			if (Temp == -32767) Temp = 0;
			Total = Temp + CountInternalPipeSegments();
			if(Total > 0)
				return Total;
			else
				return -32767;
		}

		/// <summary>
		/// Counts positions: a MultiSegPipe, or any subclass since this uses is, counts as its
		/// NumberOfSegments, and every other unit op counts as 1. One pipe of 4 segments plus 2
		/// other ops gives 6.
		/// </summary>
		public int PlacUnitOpCount() 
		{
			int Total = 0;

			for (int i = 0; i < Count; i++)
			{
				if (collection[i] is MultiSegPipe)
					Total = Total + (this.collection[i] as MultiSegPipe).NumberOfSegments;
				else
					Total = Total + 1;
			}

			return Total;
		}

		/// <summary>
		/// True when at least one unit op has this exact type name, relying on the -32767 sentinel
		/// from CountUnitOP.
		/// </summary>
		public bool IsUnitOp(string name)
		{
			if(CountUnitOP(name) == -32767)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Linear search by ID; setting i to numOpts ends the loop at the first match.
		/// </summary>
		public bool IsUnitOpID(int ID)
		{
			bool found = false;

			int numOpts = this.Count;
			IUnitOp unitOp;
			for(int i = 0; i < numOpts; i++)
			{
				unitOp = this.UnitOps[i];

				if(ID == unitOp.ID)
				{
					found = true;
					i = numOpts;
				}
			}

			return found;
		}

		/// <summary>
		/// Lists the short names of types in the framework assembly that derive from UnitOp. UnitOp
		/// itself is excluded because IsSubclassOf is false for the same type, and the BaseType
		/// check skips interfaces and System.Object. GetUpperBound(0) + 1 is the array length.
		/// </summary>
		public string[] UnitOpAvailable()
		{
			ArrayList Unitarr = new ArrayList();;
	
			Type[] types = Assembly.Load("BelneLia.Hydraulics.Framework").GetTypes();
			for(int i = 0;i < types.GetUpperBound(0) + 1;i++)
			{
				if(types[i].BaseType != null && types[i].IsSubclassOf(typeof(UnitOp)))
				{
					Unitarr.Add(types[i].Name);
				}
			}
			string[] StrUnitarr = new string[Unitarr.Count];
			for(int i = 0; i < Unitarr.Count; i++)
			{
				StrUnitarr[i] = Unitarr[i].ToString();
			}
			return(StrUnitarr);
		}

		/// <summary>
		/// Works like the overload above, but for any assembly loadable by name; a name that cannot
		/// be loaded throws from Assembly.Load and is not caught here.
		/// </summary>
		public string[] UnitOpAvailable(string AssemblyName)
		{
			ArrayList Unitarr = new ArrayList();;
           
			Type[] types = Assembly.Load(AssemblyName).GetTypes();
			for(int i = 0;i < types.GetUpperBound(0) + 1;i++)
			{
				if(types[i].BaseType != null && types[i].IsSubclassOf(typeof(UnitOp)))
				{
					Unitarr.Add(types[i].Name);
				}
			}
			string[] StrUnitarr = new string[Unitarr.Count];
			for(int i = 0; i < Unitarr.Count; i++)
			{
				StrUnitarr[i] = Unitarr[i].ToString();
			}
			return(StrUnitarr);
		}
		
		/// <summary>
		/// Returns the new unit op by taking the last item of the list, which is correct only if
		/// collection.add appends. Failures carry both this overload's wrapping and the
		/// CreateUnitOp_2 wrapping.
		/// </summary>
		public void CreateUnitOp(string TypeUnitOp, ref IUnitOp CreatedUnitOp)
		{
			try
			{		
				int				Idx = -1;

				CreateUnitOp(TypeUnitOp);
				Idx					= this.Count;
				CreatedUnitOp		= collection[Idx-1];
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "CreateUnitOp_1"), ex);
			}
		}

		/// <summary>
		/// TypeUnitOp is a short class name that must live in the BelneLia.Hydraulics.Framework
		/// namespace of that assembly.
		/// </summary>
		public void CreateUnitOp(string TypeUnitOp)
		{
			try
			{
				Assembly	asm				= null;
				int			i				= -1;
				int			idx				= -1;
				int			TotalSolver		= 0;
				Type		PluginType		= null;
				IUnitOp		UnitOp			= null;
				String		XmlFile			= "";

				asm						= Assembly.Load("BelneLia.Hydraulics.Framework");
				if(asm != null)
				{
					PluginType			= asm.GetType("BelneLia.Hydraulics.Framework." + TypeUnitOp);

				}
					
				if(PluginType != null)
				{
					UnitOp			= (IUnitOp)Activator.CreateInstance(PluginType);
					collection.add(UnitOp);
					idx				= Count - 1;
					// Names come from the position at creation, so the third unit op becomes
					// "UnitOp2". Names are not unique: with UnitOp0 to UnitOp2, deleting UnitOp0
					// and then creating one gives a second "UnitOp2". DeleteUnitOpWithName picks
					// among such duplicates by occurrence.
					UnitOp.Name		= "UnitOp" + idx.ToString();
					
					// Every stored solver, steady ones first and then dynamic ones, is asked to
					// build its own entry for the new unit op from the file it was created from.
					TotalSolver		= SteadySolverCollection.Count;
					for(i = 0; i < TotalSolver; i++)
					{
						CSolver Sover = SteadySolverCollection.ReturnSolver(i);
						XmlFile = SteadySolverCollection.ReturnXMLFile(i);
						Sover.CreateNewSolverUnitOpLocally(UnitOp, XmlFile);
					}

					TotalSolver		= DynamicSolverCollection.Count;
					for(i = 0; i < TotalSolver; i++)
					{
						CSolver Sover = DynamicSolverCollection.ReturnSolver(i);
						XmlFile = DynamicSolverCollection.ReturnXMLFile(i);
						Sover.CreateNewSolverUnitOpLocally(UnitOp, XmlFile);
					}

					SetTopologyDirtySolvers();
				}
				else
				{
					throw new Exception(String.Format(AHResources.Resources.UnitOpTypeNotAvailable, TypeUnitOp));
				}
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "CreateUnitOp_2"), ex);
			}
		}

		/// <summary>
		/// Works like the overload above, but the full type name is AssemblyName + "." +
		/// TypeUnitOp, so the namespace must equal the assembly name.
		/// </summary>
		public void CreateUnitOp(string TypeUnitOp, string AssemblyName)
		{
			try
			{
				Assembly	asm				= null;
				int			i				= -1;
				int			idx				= -1;
				int			TotalSolver		= 0;
				Type		PluginType		= null;
				IUnitOp		UnitOp			= null;
                String      XmlFile         = "";
                
				asm						= Assembly.Load(AssemblyName);
				if(asm != null)
				{
					PluginType			= asm.GetType(AssemblyName + "." + TypeUnitOp);

				}
					
				if(PluginType != null)
				{
					UnitOp			= (IUnitOp)Activator.CreateInstance(PluginType);
					collection.add(UnitOp);
					idx				= Count - 1;
					UnitOp.Name		= "UnitOp" + idx.ToString();
					
					TotalSolver		= SteadySolverCollection.Count;
					for(i = 0; i < TotalSolver; i++)
					{
						CSolver Sover = SteadySolverCollection.ReturnSolver(i);
                        XmlFile       = SteadySolverCollection.ReturnXMLFile(i);
                        Sover.CreateNewSolverUnitOpLocally(UnitOp, XmlFile);
					}

					TotalSolver		= DynamicSolverCollection.Count;
					for(i = 0; i < TotalSolver; i++)
					{
						CSolver Sover = DynamicSolverCollection.ReturnSolver(i);
                        XmlFile       = DynamicSolverCollection.ReturnXMLFile(i);
                        Sover.CreateNewSolverUnitOpLocally(UnitOp, XmlFile);
					}

					SetTopologyDirtySolvers();
				}
				else
				{
					throw new Exception(String.Format(AHResources.Resources.UnitOpTypeNotAvailable, TypeUnitOp));
				}
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "CreateUnitOp_3"), ex);
			}
		}


		/// <summary>
		/// Appends the unit op and its solver entry directly. The entry goes into the current
		/// solver held in the field, and the other stored solvers' lists are not touched. A current
		/// solver must exist.
		/// </summary>
		public void AddUnitOp(IUnitOp UnitOp, IUnitOpSolver SolverUnitOp, CSolver Solver)
		{
			UnitOps.add(UnitOp);
			if (solver.UnitOpSolvers == null)
			solver.UnitOpSolvers = new ArrayList();
			solver.UnitOpSolvers.Add(SolverUnitOp);

			//V7.1
			SetTopologyDirtySolvers();
		}

		/// <summary>
		/// Reloads every stored solver from its file, then makes the original current solver
		/// current again. The current solver must be in one of the lists, or NoSolver is thrown.
		/// RestoreSolver has to run last because each SetSolver call below replaces the current
		/// solver.
		/// </summary>
		private void CheckXMLFile()
		{
			try
			{
				int	    Idx				= -1;
				int		i				= -1;
				string	SSOrDynamic		= "";

				for(i = 0; i < SteadySolverCollection.Count; i++)
				{
					if(SteadySolverCollection.ReturnSolver(i) == solver)
					{
						SSOrDynamic		= "SteadyState";
						Idx				= i;
						break;
					}
				}
				if(Idx == -1)
				{
					for(i = 0; i < DynamicSolverCollection.Count; i++)
					{
						if(DynamicSolverCollection.ReturnSolver(i) == solver)
						{
							SSOrDynamic		= "Dynamic";
							Idx				= i;
							break;
						}
					}
				}

				if(Idx == -1)
					throw new Exception(AHResources.Resources.NoSolver);
		

				for(i = 0; i < SteadySolverCollection.Count; i++)
				{
					SetSolver(SteadySolverCollection.ReturnSolver(i), SteadySolverCollection.ReturnXMLFile(i));
				}

				for(i = 0; i < DynamicSolverCollection.Count; i++)
				{
					SetSolver(DynamicSolverCollection.ReturnSolver(i), DynamicSolverCollection.ReturnXMLFile(i));
				}

				RestoreSolver(SSOrDynamic, Idx);
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "CheckXMLFile"), ex);
			}
		}

		/// <summary>
		/// Removes entry Idx from each stored solver's list first and then unit op Idx, so
		/// positions in all lists stay aligned.
		/// </summary>
		public void DeleteUnitOpWithIndex(int Idx)
		{
			try
			{
				int i			= -1;
				int TotalSolver	= 0;

				TotalSolver		= SteadySolverCollection.Count;
				for(i = 0; i < TotalSolver; i++)
				{
					SteadySolverCollection.ReturnSolver(i).UnitOpSolvers.RemoveAt(Idx);
				}

				TotalSolver		= DynamicSolverCollection.Count;
				for(i = 0; i < TotalSolver; i++)
				{
					DynamicSolverCollection.ReturnSolver(i).UnitOpSolvers.RemoveAt(Idx);
				}

				UnitOps.DeleteWithIndex(Idx);
				//V7.1
				SetTopologyDirtySolvers();

			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "DeleteUnitOpWithIndex"), ex);
			}
		}

		/// <summary>
		/// Deletes only the first unit op with this ID. With no match, Idx stays -1 and is passed
		/// on unchanged.
		/// </summary>
		public void DeleteUnitOpWithID(int ID)
		{
			try
			{
				int i		= -1;
				int Idx		= -1;
				int TotalA	= 0;

				TotalA		= UnitOps.Count;
				for(i = 0; i < TotalA; i++)
				{
					if(UnitOps[i].ID == ID)
					{
						Idx = i;
						break;
					}
				}
				DeleteUnitOpWithIndex(Idx);
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "DeleteUnitOpWithID"), ex);
			}
		}

		/// <summary>
		/// Idx picks among unit ops sharing Name, in list order. For names A, B, A at positions 0,
		/// 1, 2, IndexArr holds 0 and 2, so Idx 1 deletes position 2. Idx at or above the match
		/// count throws ArgumentOutOfRangeException, a negative Idx fails on the array access, and
		/// either error is wrapped with this method's name.
		/// </summary>
		public void DeleteUnitOpWithName(string Name, int Idx)
		{
			try
			{
				int i		= -1;
				int j		= -1;
				int Total	= 0;
				int[] IndexArr;


				Total			= Count;
				IndexArr		= new int[Total];
				j				= 0;
			
				for(i = 0; i < Total; i++)
				{
					if(UnitOps[i].Name == Name)
					{
						IndexArr[j] = i;
						j++;
					}

				}
				if(Idx >= j)
					throw new ArgumentOutOfRangeException("Idx");
				DeleteUnitOpWithIndex(IndexArr[Idx]);
				
			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "DeleteUnitOpWithName"), ex);
			}
		}

		/// <summary>
		/// An empty path throws FilePathEmpty; otherwise the writer uses Encoding.Default and is
		/// closed after SaveAsXML returns.
		/// </summary>
		public void Save(string FilePath)
		{
			if(FilePath != "")
			{
				XmlTextWriter tw = new XmlTextWriter(FilePath, System.Text.Encoding.Default);
				this.SaveAsXML(tw);
				tw.Close();
			}
			else
			{
				throw new Exception(AHResources.Resources.FilePathEmpty);
			}
		}


		/// <summary>
		/// Writes one PipeLine element holding each unit op's own XML in list order, with no XML
		/// declaration. Every item must be a UnitOp for the as cast to yield a usable object.
		/// </summary>
		public void SaveAsXML(XmlTextWriter tw)
		{
			int TotalOp		= 0;
			int i			= 0;
			

			tw.WriteStartElement("PipeLine");
			TotalOp			= Count;
			for(i = 0; i < TotalOp;i++)
			{
				(collection[i] as UnitOp).SaveAsXML(tw);
			}
			tw.WriteEndElement();
		}

		/// <summary>
		/// An empty path throws FilePathEmpty; otherwise a reader on the file is handed to
		/// OpenAsXML and closed afterwards.
		/// </summary>
		public void Open(string FilePath)
		{
			if(FilePath != "")
			{
				XmlTextReader pReader = new XmlTextReader(FilePath);
				this.OpenAsXML(pReader);
				pReader.Close();
			}
			else
			{
				throw new Exception(AHResources.Resources.FilePathEmpty);
			}
		}

		public void OpenAsXML(XmlTextReader reader)
		{
		}

		/// <summary>
		/// Takes the component list from the first inlet port found by CheckBoundaryComponent and
		/// has every unit op validate its point values against it. No inlet port gives
		/// CheckBoundaryComponentsFailed, and every failure, that one included, is reported as
		/// SolveFailed.
		/// </summary>
		public void InitialiseComponentList()
		{
			try
			{
                IComponent[] components = null;
				int		TotalOp	= 0;
				int		k		= 0;
				
				if( this.CheckBoundaryComponent(ref components))
				{

                    TotalOp	= this.Count;

	
					for(k = 0; k < TotalOp; k++)
					{
						UnitOps[k].ValidatePointValuesComponents(components);
						
					}
				}
				else
				{
					throw new Exception(AHResources.Resources.CheckBoundaryComponentsFailed);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(AHResources.Resources.SolveFailed, ex);
			}
		}

		/// <summary>
		/// Requires a current solver. Unit ops without a property package get the current solver's
		/// Thermo, but only when Thermo is an IPhysicalPropertyPackage; packages already set are
		/// kept.
		/// </summary>
		public void Solve()
		{
			try
			{	
				int		Idx				= -1;
				int		TotalUnitOp		= 0;

				TotalUnitOp	 = UnitOps.Count;
			
				if(solver.Thermo is IPhysicalPropertyPackage)
				{
					for( Idx = 0; Idx < TotalUnitOp; Idx++)
					{
						if(UnitOps[Idx].PropertyPackage == null)//for which the propertypackage has been 
																	//instantiated in the solver 
						{
							UnitOps[Idx].PropertyPackage = solver.Thermo as IPhysicalPropertyPackage;
						}
					}
				}

				// All steady solvers are given the current solver's UnitOpSolvers list, while each
				// dynamic solver is given its own list. Only the current solver is then run.
				int TotalSolver = SteadySolverCollection.Count;
				for(Idx = 0; Idx < TotalSolver; Idx++)
				{
					SteadySolverCollection.ReturnSolver(Idx).RestoreCallBack(solver.UnitOpSolvers);
				}

				TotalSolver = DynamicSolverCollection.Count;
				for(Idx = 0; Idx < TotalSolver; Idx++)
				{
					CSolver Sover = DynamicSolverCollection.ReturnSolver(Idx);
					Sover.RestoreCallBack(Sover.UnitOpSolvers);
				}

				solver.Solve();
			}
			catch(Exception ex)
			{
				throw new Exception(AHResources.Resources.SolveFailed, ex);
			}
		}

		public ISolverCollectionClass SteadySolverCollection
		{
			get{return steadySolverCollection;}
		}

		public ISolverCollectionClass DynamicSolverCollection
		{
			get{return dynamicSolverCollection;}
		}

		/// <summary>
		/// Resets each unit op by recreating its ports while keeping each port's diameter, then
		/// marks every solver's topology dirty.
		/// </summary>
		public void DeleteAllConnections()
		{
			try
			{
				int Idx1		= -1;
				int Idx2		= -1;
				int TotalOp		= 0;
				int PortTotal	= 0;
				UnitOp UnitOp	= null;
				// Recreating ports drops their diameters, so each port diameter is kept
				// here and written back afterwards.
				double[] DiameterArray	= new double[3];

				TotalOp = Count;
				for(Idx1 = 0; Idx1 < TotalOp; Idx1++)
				{
					UnitOp = UnitOps[Idx1];
					PortTotal = UnitOp.PortCollection.Count;
					// The array is resized for each unit op. The restore loop reuses the port
					// count read before CreatePorts, so the new port collection needs at least
					// that many ports, in the same order, for each diameter to land on the right
					// port.
					DiameterArray = new double[PortTotal];
					for(Idx2 = 0; Idx2 < PortTotal;Idx2++)
					{
						DiameterArray[Idx2] = UnitOp.PortCollection.Item(Idx2).Diameter.Value;
					}
					UnitOp.CreatePorts();
					for(Idx2 = 0; Idx2 < PortTotal;Idx2++)
					{
						UnitOp.PortCollection.Item(Idx2).Diameter.Value = DiameterArray[Idx2];
					}
				}

				//V7.1
				SetTopologyDirtySolvers();


			}
			catch(Exception ex)
			{
				throw new Exception(String.Format(AHResources.Resources.MethodFailed, "DeleteAllConnections"), ex);
			}
		}

		/// <summary>
		/// Stores the object that SetSolverInternally later casts to a security interface; it must
		/// be set before that runs.
		/// </summary>
		public void SetHSI(object HSI)
		{
			hsi = HSI;
		}

		/// <summary>
		/// Marks each solver in both lists, not only the current one, after unit ops or connections
		/// change.
		/// </summary>
		private void SetTopologyDirtySolvers()
		{
			int TotalSteadySolvers			= 0;
			int TotalDynSolvers				= 0;
			TotalSteadySolvers				= steadySolverCollection.Count;
			TotalDynSolvers					= dynamicSolverCollection.Count;
			
			for(int i = 0; i < TotalSteadySolvers; i++)
			{
				steadySolverCollection.ReturnSolver(i).setTopologyDirty();
			}
			for(int i = 0; i < TotalDynSolvers; i++)
			{
				dynamicSolverCollection.ReturnSolver(i).setTopologyDirty();
			}
			
		}



		/// <summary>
		/// Scans unit ops in order, and their ports in order, for the first inlet port of type
		/// Port, PortVelPres or PortPressure. It copies the compounds of that port's Mixture phase
		/// into components. Setting both loop counters to their limits stops both loops at that
		/// match. Returns false, with components null, when no such port exists.
		/// </summary>
		private bool CheckBoundaryComponent(ref IComponent[] components)
		{
			int				TotalOp		= this.Count;
			int				Idx3		= 0;
			int				PortCount	= 0;
			int				nCompounds	= 0;
			int				i1			= 0;
			int				TotalPorts	= 0;
			bool			IsFound		= false;
			
			components					= null;
			
			//V7.0 - Integration
			for (i1 = 0; i1 < TotalOp; i1++) 
			{
				PortCount = UnitOps[i1].PortCollection.Count;
				for (TotalPorts = 0; TotalPorts < PortCount; TotalPorts++)
				{
					if (UnitOps[i1].PortCollection.Item(TotalPorts).PortType == PortDirectionEnum.Port || UnitOps[i1].PortCollection.Item(TotalPorts).PortType == PortDirectionEnum.PortVelPres || UnitOps[i1].PortCollection.Item(TotalPorts).PortType == PortDirectionEnum.PortPressure)
					{
						if (UnitOps[i1].PortConnectionDirection(TotalPorts) == PortInOutEnum.PortIn) 
						{
							nCompounds = UnitOps[i1].PortCollection.Item(TotalPorts).FlowStream.GetPhaseByID((int)PhaseEnum.Mixture).NumberOfCompounds;
							components = new IComponent[nCompounds];

							for (Idx3 = 0; Idx3 < nCompounds ; Idx3++) 
							{
								components[Idx3] = UnitOps[i1].PortCollection.Item(TotalPorts).FlowStream.GetPhaseByID((int)PhaseEnum.Mixture).GetComponent(Idx3);
							}	
							TotalPorts = PortCount;
							i1         = TotalOp;
							IsFound    = true;
						}
					}
				}
			}

			return IsFound;
		}
	
		/// <summary>
		/// Makes RefSolver current, links it to this network and reloads its unit-op entries from
		/// Xmlfile. Solvers stored with a null or empty file name, as the public overload stores
		/// them, skip the reload.
		/// </summary>
		private void SetSolver(CSolver RefSolver, string Xmlfile)
		{
			solver			= RefSolver;
			solver.Network	= this;
		
			if (!string.IsNullOrEmpty(Xmlfile))
			{
				RefSolver.SetSolverUnitOpLocally(Xmlfile);
			}
		}

        /// <summary>
        /// Registers and activates an externally created solver; ISolverSS is checked first, so a
        /// solver implementing both interfaces goes to the steady list. A solver not yet stored can
        /// only be added while the network has no unit ops; an already stored one is just made
        /// current.
        /// </summary>
        public void SetSolver(CSolver solver)
        {
            ISolverCollectionClass collection = null;
            if (solver is ISolverSS)
            {
                collection = steadySolverCollection;
            }
            else if (solver is ISolverDynamic)
            {
                collection = dynamicSolverCollection;
            }
            else
            {
                throw new ArgumentException(AHResources.Resources.InvalidCallToSetSolver1, "solver");
            }

            bool found = false;
            for (int i = 0; i < collection.Count; i++)
            {
                if (collection.ReturnSolver(i) == solver)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                if (this.UnitOps.Count > 0)
                {
                    throw new InvalidOperationException(AHResources.Resources.InvalidCallToSetSolver2);
                }
                collection.StoreSolver(solver, null);
            }

            this.solver = solver;
            this.solver.Network  = this;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases the licence references taken in SetSolverInternally. Each release has its own
        /// try, so a failure in the first does not skip the second, and any failure is ignored.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (steadyStateSecurity != null)
                {
                    steadyStateSecurity.RemoveUpstreamRef();
                }
            }
            catch { }

           
            try
            {
                if (dynamicSecurity != null)
                {
                    dynamicSecurity.RemoveHydraulicsRef();
                }
            }
            catch { }
        }

        #endregion
    }
	#endregion Network Class
}
