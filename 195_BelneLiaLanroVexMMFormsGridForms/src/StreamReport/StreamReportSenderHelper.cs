/*
 * Returns a cell tag's CxsPath, or an empty string for null or non-ICellTag objects.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public class StreamReportSenderHelper
	{
		public static string GetCxsDataPath(object objCellTag)
		{
			if (objCellTag == null)
				return string.Empty;
			var cellTag = objCellTag as ICellTag;
			if (cellTag != null)
				return cellTag.CxsPath;
			return string.Empty;
		}
	}
}
