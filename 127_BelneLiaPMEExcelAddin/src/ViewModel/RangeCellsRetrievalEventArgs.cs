using System;
using System.Collections.Generic;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
	/// <summary>
	/// Event arguments for the range cells retrieval event handler
	/// </summary>
	public class RangeCellsRetrievalEventArgs : EventArgs
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rangeAddress">A string with the range address information</param>
		public RangeCellsRetrievalEventArgs(string rangeAddress)
		{
			// Only the address is fixed at construction; the handler fills RangeCells.
			RangeAddress = rangeAddress;
		}

		/// <summary>
		/// The range address given in the constructor
		/// </summary>
		public string RangeAddress { get; private set; }

		/// <summary>
		/// The range cells addresses, retrieved for the range address given in the constructor
		/// </summary>
		public List<string> RangeCells { get; set; }
	}
}
