// Stand-in for Oracle.DataAccess.Types (ODP.NET): the NUMBER value type as far as the suite reads it.
using System;

namespace Oracle.DataAccess.Types
{
	public struct OracleDecimal
	{
		private readonly decimal value;

		public OracleDecimal(decimal value) { this.value = value; }

		public bool IsInt { get { return decimal.Truncate(value) == value; } }

		public double ToDouble() { return (double)value; }

		public static explicit operator decimal(OracleDecimal d) { return d.value; }
	}
}
