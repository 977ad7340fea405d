/*
 * Grid column tagged with its role in the batch report and, for stream columns, the stream it
 * shows; Stream is settable so the column can be rebound.
 */
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
	public class BrdtDataColumn : DataColumn
	{
		public BrdtColumnType ColumnType { get; }

		public BatchStreamInfo Stream { get; set; }

		public BrdtDataColumn(BrdtColumnType columnType, BatchStreamInfo stream = null)
		{
			ColumnType = columnType;
			Stream = stream;
		}
	}
}
