/*
 * Declares relief valve options: a flag for isentropic flash and an isentropic efficiency value.
 */
using System;
using BelneLia.Hydraulics.PropertyUtilities;
using System.Runtime.InteropServices;
 

namespace BelneLia.Hydraulics.Framework
{
    [Guid("51AECD23-8834-4D4A-AB49-3A58EAC7D514")]
	public interface IReliefValve
	{
		bool IsentropicFlash{get;set;}
		IRealValue IsentropicEfficiency{get;set;}
	}
}
