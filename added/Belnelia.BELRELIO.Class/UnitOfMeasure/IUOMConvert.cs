namespace Belnelia.BELRELIO.UnitOfMeasure
{
	/// <summary>
	/// Converts a value between two units of measure, given by their IDs.
	/// </summary>
	public interface IUOMConvert
	{
		double ConvertUOM(double value, int fromUOM, int toUOM);
	}
}
