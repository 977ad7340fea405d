/*
 * Declares the solver plug-in contract. A solver is given a network, checked, solved, and reports
 * status, trace and messages through handlers it holds. Steady-state and dynamic variants extend
 * it. A separate collection pairs solvers with XML file names by index.
 */
using System;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.Data;
using System.Collections;
using System.Runtime.InteropServices;
using BelneLia.Components.Utilities;

namespace BelneLia.Hydraulics.Framework
{
    [Guid("0E5971CA-8D24-44AB-83F5-716897E2E97A")]
	public interface ISolver
	{
		IMessageLog  IMessages {get;set;}
		INetwork Network{get;set;}
		void Solve() ;
		void SetSolverUnitOpLocally(string XMLName);
		/// <summary>
		/// Both checks return a bool and can hand text back through the ref string.
		/// </summary>
		bool IsValid(ref string message);
		bool IsSolvable(ref string message);
		/// <summary>
		/// Both fill an array passed by ref, so the solver may replace it with one of a different
		/// length.
		/// </summary>
		void InletOptions(ref PortDirectionEnum[] inlets);
		void OutletOptions(ref PortDirectionEnum[] inlets);
		Properties SolverSpecificProperties{get;}
		Properties SolverStatus {get;}
		string SolverName{get;}
		object Thermo{get;set;}
		IProperties SolverSpecificResults{get;}
		bool IsCompositionalSupported{get;}
		bool IsBlackOilSupported{get;}
		int PhasesSupported{get;}
		bool IsPVTTableSupported{get;}		
		/// <summary>
		/// The handlers are settable delegate properties rather than events, so callers assign them
		/// directly.
		/// </summary>
		SolverStatusHandler SolverStatusUpdate{get;set;}
		TraceUpdateHandler TraceUpdate {get;set;}
		MessageUpdateHandler MessageUpdate {get;set;}

	}

	public interface ISolverStatus
	{
		string Message {get;}
	}

	// Steady State COM CallBack Model
	[Guid("558F0ECA-77A5-49F7-A4A7-5B3092F3D0A4")]
	public interface ISolverSS: ISolver
	{
		void Initialise(System.Collections.ArrayList Estimates);
		/// <summary>
		/// Receives two raw pointers rather than a managed delegate.
		/// </summary>
		void SetupCallBack(IntPtr PtrThis,IntPtr PtrFunc);
	}

	// Dynamic COM CallBack Model
	[Guid("70A3CB1F-9133-479B-A0F3-EE71CDBAA867")]
	public interface ISolverDynamic: ISolver
	{		
		bool IsInitialised{get;set;}
	}

    [Guid("BA5A8EFA-4EC9-438E-BB8E-48A21240383D")]
	public interface ISolverCollectionClass
	{
		int StoreSolver(CSolver solver, string XMLFile);
		CSolver ReturnSolver(int i);
		string ReturnXMLFile(int i);
		void Clear();
		int Count{get;}
	}

	// Used for messages coming out of the solver plugin.
    [Guid("A98F122B-B4C9-4209-8E6A-A6612884E7E6")]
    public enum SolverMessageTypeEnum
	{
		/// <summary>
		/// These numbers are set explicitly, so reordering the members does not change them.
		/// </summary>
		Error = 0,
		Warning = 1,
		Note = 2,
	}

	public delegate void SolverStatusHandler(ISolverStatus sStatus);
	public delegate void TraceUpdateHandler(string traceMsg);
	public delegate void MessageUpdateHandler(SolverMessageTypeEnum MsgType, string MsgCategory, string MsgText); 
};
