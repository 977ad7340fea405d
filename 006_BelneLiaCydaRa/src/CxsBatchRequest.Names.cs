using System;

namespace BelneLia.CydaRa
{
	// The names the RadFrac estimate forms give the attribute and the units of a request.
	public partial struct CxsBatchRequest
	{
		/// <summary>
		/// The attribute to get or set the value for (the same as <see cref="Attribute"/>).
		/// </summary>
		public String Property { get { return _Attribute; } set { _Attribute = value; } }
		/// <summary>
		/// The display units of the value (the same as <see cref="Units"/>).
		/// </summary>
		public String UOM { get { return _Units; } set { _Units = value; } }
	}
}
