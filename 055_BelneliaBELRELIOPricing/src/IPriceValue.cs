/*
 * Defines a stored price value with raw, corrected and approved figures, a validity window, a
 * quality type and audit fields, plus a builder for it. The builder keeps the creator and modifier
 * fields read-only and can clear itself, copy from an existing value or clone itself.
 */
using System;

namespace Belnelia.BELRELIO.Pricing
{
	public interface IPriceValue
	{
		int UserIDCreated { get; }
		DateTime TimeCreated { get; }
		int UserIDModified { get; }
		DateTime TimeModified { get; }
		DateTime TimeValid { get; }
		DateTime TimeExpired { get; }
		double Corrected { get; }
		double Raw { get; }
		double Approved { get; }
		int QualityTypeID { get; }
		int PriceDefinitionID { get; }
	}

	public interface IPriceValueBuilder
	{
		IPriceValue CreatePriceValue();

		void Clear();

		void Copy(IPriceValue source);

		IPriceValueBuilder Clone();

		int UserIDCreated { get; }

		DateTime TimeCreated { get; }

		int UserIDModified { get; }

		DateTime TimeModified { get; }

		DateTime TimeValid { get; set; }

		DateTime TimeExpired { get; set; }

		double Corrected { get; set; }

		double Raw { get; set; }

		double Approved { get; set; }

		int QualityTypeID { get; set; }

		int PriceDefinitionID { get; set; }
	}
}
