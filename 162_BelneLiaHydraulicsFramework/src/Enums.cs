/*
 * Shared enums for unit-operation kinds, flow and port directions, and port in/out roles; the Guid
 * attributes give the COM-visible ones fixed identities.
 */
using System;
using System.Runtime.InteropServices;

#region TypeUnitOp Enum

[Guid("43AC4C2F-C5BA-41AF-8E89-9E2F363EF8C2")]
public enum TypeUnitOp 
{
	Pipe,
	Valve,
	TJunction,
	Swage,
	MultiSegPipe,
	UserDefined,
	Bend,
	Orifice,
	Bleed,
	Separator,
	FlareTip,
	ControlValve,
	ReliefValve,
	Pump,
	Compressor
}
#endregion


#region FlowDirectionEnum
[ComVisible(false)]
public enum FlowDirectionEnum 
{
	FlowIn,
	FlowOut,
	FlowUnknown
}
#endregion

#region PortDirectionEnum

[Guid("E67791A6-2D0E-48E0-92A5-600FBC961E41")]
public enum PortDirectionEnum 
{
	PortVelocity,
	PortPressure,
	PortVelPres,
	PortDefined,
	PortUndefined,
	/// <summary>
	/// These are aliases: Port equals PortDefined (3) and PortFlow equals PortVelocity (0), so each
	/// pair compares equal.
	/// </summary>
	Port = PortDefined,
	PortFlow = PortVelocity,
        /// <summary>
        /// Numbering continues after PortUndefined (4): DestinationPort is 5, Inlet 6 and so on up
        /// to SourcePort at 11.
        /// </summary>
        DestinationPort = PortUndefined + 1,
        Inlet,
        InternalPort,
        NONE,
        Outlet,
        RIGHT,
        SourcePort
}
#endregion	

#region PortInOutEnum

[Guid("55B260C5-AD4C-4C4C-BD8D-D231CAE18706")]
public enum PortInOutEnum 
{
	PortIn,
	PortOut,
	PortUndefined
}

#endregion
