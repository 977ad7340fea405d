/*
 * Declares a COM-visible port contract made up of diameter, flow streams, direction, choke state
 * and index-based links to connected unit operations.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Xml;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("B6E6B516-F294-42D2-8AE9-CAC3D2D9ECBD")]
	public interface IPort
	{
		IRealValue Diameter{get;set;}
		IFlowStream FlowStream{get;set;}
        IHydraulicFlowStream HydraulicFlowStream { get; set; }
        PortDirectionEnum PortType{get;set;}
		PortInOutEnum PortInOut{get;}
		/// <summary>
		/// The connection calls take the slot index i and pass the unit operation by ref.
		/// </summary>
		void ConnectUnitOp(int i, ref IUnitOp ConnectedUnitOp);
		void GetUnitOpConnected(int i, ref IUnitOp ConnectedUnitOp);
		void DisconnectUnitOp(int i);
		void NullifyConnectivity();
		void PortXMLStore(XmlTextWriter tw, int i);
        bool IsPortChoked { get; set; }
        IRealValue ChokePressure { get; }
	}
}
