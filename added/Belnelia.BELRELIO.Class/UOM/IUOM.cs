using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.UOM
{
	public interface IUOM : IDisplayedItem
	{
		int PureQuantityTypeID { get; }
		IQuantityType PureQuantityType { get; }
		double Factor { get; }
		double Offset { get; }
		int ConversionType { get; }
		double ConvertToBaseUOM(double value);
		double ConvertFromBaseUOM(double baseValue);
	}
}
