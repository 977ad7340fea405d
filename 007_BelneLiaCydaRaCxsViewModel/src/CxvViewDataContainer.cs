namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// The plain view data container: a view model that hosts the view data of a row template
	/// and adds nothing to the view model's own services.
	/// </summary>
	public class CxvViewDataContainer : CxvViewModel
	{
	}
}
