/*
 * Declares a command-button property whose value is a data object built from the container and
 * this definition.
 */
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
    /// <summary>
    /// command buttons
    /// </summary>
	public class CxvCmdButtonProperty : CxvStatePropertyBase
	{
		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvCmdButtonPropertyData(dataContainer, this);
		}
	}
}
