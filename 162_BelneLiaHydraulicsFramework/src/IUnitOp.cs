/*
 * Declares the contract shared by every unit operation: name, message log, ports, connections to
 * other unit operations by port index, point values, persistence to a file or XML, a solver, a
 * property package and an ID.
 */
using System.Xml;
using BelneLia.Components.Utilities;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Runtime.InteropServices;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("370ED5BF-22D6-4B05-B1FE-9AEF04B162A0")]
	public interface IUnitOp // all unit operations have this interface
	{	
		string Name{get;set;}
		IMessageLog MessageLog{get;set;}
		IPortCollection PortCollection{get;}
		int ConnectUnitOp(int index, IUnitOp UnitToConnect);
		/// <summary>
		/// Links port IIndex on this unit operation to port JIndex on the other one, while the
		/// overload above takes only the local index.
		/// </summary>
		int ConnectUnitOp(int IIndex,  IUnitOp UnitOpToConnect, int JIndex);
		void DisconnectUnitOp(int index);
		IPointValue[] PointValues {get;}
		void GetConnectedUnitOp(int index, ref IUnitOp UnitToConnect);
		void WhatTypeUnitOp(TypeUnitOp lclType);
		void WhatTypeUnitOp(ref string lclType);
		void Save(string filePath);
		void SaveAsXML(XmlTextWriter tw);
		void Open(string filePath);
		void OpenAsXML(XmlTextReader reader);
		bool IsValid();
		double[] LocationOfPointsStored {get;}
		UnitOpSolver SolverUnitOp {get;set;}
		IPhysicalPropertyPackage PropertyPackage {get;set;}
		int ID {get;}
		void AvaragePointValueData(bool overrideExistingData);
		bool Ignore {get;set;}
		bool ExcludedBySolver {get;}
	}
}
