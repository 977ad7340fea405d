using System;

namespace Belnelia.BELRELIO.Calculation
{
	/// <summary>
	/// Implemented by an external calculation engine class; the generated calculation code calls it.
	/// </summary>
	public interface ICalculationEngineAdapter
	{
		object Execute(string identifier, object[] args);
	}
}
