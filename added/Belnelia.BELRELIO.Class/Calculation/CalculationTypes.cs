using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Calculation.Engine;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.Calculation
{
	// A calculation is either C# code compiled into its group (the default) or a step run by an
	// external calculation engine; the builder shows code only for the first, and the code
	// generator emits it for CSharpCode, so the two names are one kind.
	public enum CalculationTypes
	{
		InLine,
		External,
		CSharpCode = InLine,
		CSharp = InLine,
		Code = InLine,
		EngineCalcStep = External
	}
}
