/*
 * Describes one unit-of-measure transform request: the source identifier and type, the values to
 * convert, the requested and original transform types, the target identifier and type, and errors
 * found while building it. Values and errors only accumulate, and the Values property returns a
 * copy.
 */
using System.Collections.Generic;
using System.Text;

namespace Belnelia.BELRELIO.Services
{
	public class UnitOfMeasureTransformRequest
	{
		private string identifier;
		private string identifierType;
		private List<double> values = new List<double>();
		private string originalTransformType;
		private string transformType;
		private string targetIdentifier;
		private string targetIdentifierType;
		private List<string> errors = new List<string>();

		public UnitOfMeasureTransformRequest()
		{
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

		public string Errors
		{
			get
			{
				StringBuilder s = new StringBuilder();
				foreach (string error in this.errors)
				{
					// Every error is followed by a newline, so "a" and "b" give "a\nb\n", unlike
					// the separator-only join in UnitOfMeasureItem.
					s.AppendFormat("{0}\n", error);
				}
				return s.ToString();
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

		public double[] Values
		{
			get
			{
				return this.values.ToArray();
			}
		}

		/// <summary>
		/// Values keep their insertion order, which the Values property returns unchanged.
		/// </summary>
		public void AddValue(double uomValue)
		{
			this.values.Add(uomValue);
		}

		public string OriginalTransformType
		{
			set
			{
				this.originalTransformType = value;
			}
			get
			{
				return this.originalTransformType;
			}
		}

		public string TransformType
		{
			set
			{
				this.transformType = value;
			}
			get
			{
				return this.transformType;
			}
		}

		public string TargetIdentifier
		{
			set
			{
				this.targetIdentifier = value;
			}
			get
			{
				return this.targetIdentifier;
			}
		}

		public string TargetIdentifierType
		{
			get
			{
				return this.targetIdentifierType;
			}
			set
			{
				this.targetIdentifierType = value;
			}
		}
	}
}
