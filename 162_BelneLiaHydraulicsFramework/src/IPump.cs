/*
 * Declares pump settings: a curve flow basis value, and pump coefficients that are set and read by
 * integer index.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("17EDD374-152C-4622-9C33-BDEAC15BD1F8")]
	public interface IPump
	{
		IRealValue PolyCurveFlowBasis{get;set;}
		void SetPumpCoeff(int coeffIndex,double coeffValue);
		double GetPumpCoeff(int coeffIndex);
	}
}
