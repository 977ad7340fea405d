/*
 * Holds one unit-of-measure result: the identifiers as used and as originally given, the transform
 * and quantity type, a list of input and converted value pairs each with its own error text, and
 * item-level errors. Nothing is validated or locked. List-backed properties return fresh array
 * copies, so changing a returned array does not change the item.
 */
using System.Collections.Generic;
using System.Text;

namespace Belnelia.BELRELIO.Services
{
	public class UnitOfMeasureItem
	{
		private string requestTransform;
		private string identifier;
		private string identifierType;
		private string originalIdentifier;
		private string originalIdentifierType;
		private List<UnitOfMeasureValue> uomValues = new List<UnitOfMeasureValue>();
		private string quantityType;
		private List<string> errors = new List<string>();

		public UnitOfMeasureItem()
		{
		}

		public string RequestTransform
		{
			set
			{
				this.requestTransform = value;
			}
			get
			{
				return this.requestTransform;
			}
		}

		public string Identifier
		{
			set
			{
				this.identifier = value;
			}
			get
			{
				return this.identifier;
			}
		}

		public string IdentifierType
		{
			set
			{
				this.identifierType = value;
			}
			get
			{
				return this.identifierType;
			}
		}

		public string OriginalIdentifier
		{
			set
			{
				this.originalIdentifier = value;
			}
			get
			{
				return this.originalIdentifier;
			}
		}

		public string OriginalIdentifierType
		{
			set
			{
				this.originalIdentifierType = value;
			}
			get
			{
				return this.originalIdentifierType;
			}
		}

		public UnitOfMeasureValue[] UomValues
		{
			get
			{
				return this.uomValues.ToArray();
			}
		}

		public void AddUomValue(double inputValue, double value, string error)
		{
			// Each call appends one pair. The error text belongs to that value only and does not
			// affect AnyErrors.
			UnitOfMeasureValue uomValue = new UnitOfMeasureValue();
			uomValue.InputValue = inputValue;
			uomValue.Value = value;
			uomValue.Error = error;
			this.uomValues.Add(uomValue);
		}

		public string QuantityType
		{
			set
			{
				this.quantityType = value;
			}
			get
			{
				return this.quantityType;
			}
		}

		public bool AnyErrors
		{
			get
			{
				return (this.errors.Count > 0);
			}
		}

		public void AddError(string error)
		{
			this.errors.Add(error);
		}

		public string[] ErrorList
		{
			get
			{
				return this.errors.ToArray();
			}
		}

		public string Errors
		{
			get
			{
				// The separator is empty for the first entry and a newline afterwards. Errors "a"
				// and "b" give "a\nb" with no trailing newline, and no errors give an empty
				// string.
				string prefix = "";
				StringBuilder s = new StringBuilder();
				foreach (string error in this.errors)
				{
					s.AppendFormat("{0}{1}", prefix, error);
					prefix = "\n";
				}
				return s.ToString();
			}
		}
	}
}
