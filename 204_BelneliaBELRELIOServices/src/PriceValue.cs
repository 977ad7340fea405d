namespace Belnelia.BELRELIO.Services
{
	using System;
	using Belnelia.BELRELIO.Pricing;

	/// <summary>
	///  This class wraps an IPriceValue instance.
	/// </summary>
	public class PriceValue : IPriceValue
	{
		private readonly IPriceValue refPriceValue;

		/// <summary>
		/// Creates a PriceValue based on an IPriceValue interface.
		/// </summary>
		public PriceValue(IPriceValue priceValue)
		{
			// A null priceValue throws ArgumentException.
			if (priceValue == null)
				throw new ArgumentException("priceValue");

			this.refPriceValue = priceValue;
		}

		/// <summary>
		/// Gets the PriceDefinitionId.
		/// </summary>
		public int PriceDefinitionID
		{
			get { return refPriceValue.PriceDefinitionID; }
		}

		/// <summary>
		/// Gets the UserIdCreated.
		/// </summary>
		public int UserIDCreated
		{
			get { return refPriceValue.UserIDCreated; }
		}

		/// <summary>
		/// Gets the TimeCreated.
		/// </summary>
		public DateTime TimeCreated
		{
			get { return refPriceValue.TimeCreated; }
		}

		/// <summary>
		/// Gets the QualityTypeId.
		/// </summary>
		public int QualityTypeID
		{
			get { return refPriceValue.QualityTypeID; }
		}

		/// <summary>
		/// Gets the TimeExpired.
		/// </summary>
		public DateTime TimeExpired
		{
			get { return refPriceValue.TimeExpired; }
		}

		/// <summary>
		/// Gets the Approved.
		/// </summary>
		public double Approved
		{
			get { return refPriceValue.Approved; }
		}

		/// <summary>
		/// Gets the UserIdModified.
		/// </summary>
		public int UserIDModified
		{
			get { return refPriceValue.UserIDModified; }
		}

		/// <summary>
		/// Gets the Raw.
		/// </summary>
		public double Raw
		{
			get { return refPriceValue.Raw; }
		}

		/// <summary>
		/// Gets the TimeModified.
		/// </summary>
		public DateTime TimeModified
		{
			get { return refPriceValue.TimeModified; }
		}

		/// <summary>
		/// Gets the Corrected.
		/// </summary>
		public double Corrected
		{
			get { return refPriceValue.Corrected; }
		}

		/// <summary>
		/// Gets the TimeValid.
		/// </summary>
		public DateTime TimeValid
		{
			get { return refPriceValue.TimeValid; }
		}
	}
}
