/*
 * Holds one input value, its converted value and an error text. Both numbers start as NaN until
 * set; test them with double.IsNaN, since NaN never equals itself.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	public class UnitOfMeasureValue
	{
		private double inputValue = ((Double)Double.NaN);
		private double uomValue = ((Double)Double.NaN);
		private string error;

		public UnitOfMeasureValue()
		{
		}

		public double InputValue
		{
			get
			{
				return this.inputValue;
			}
			set
			{
				this.inputValue = value;
			}
		}
		public double Value
		{
			set
			{
				this.uomValue = value;
			}
			get
			{
				return this.uomValue;
			}
		}

		public string Error
		{
			get
			{
				return this.error;
			}
			set
			{
				this.error = value;
			}
		}
	}
}
