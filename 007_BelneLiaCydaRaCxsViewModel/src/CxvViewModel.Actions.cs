namespace BelneLia.CydaRa.CxsViewModel
{
	public partial class CxvViewModel
	{
		/// <summary>
		/// Invokes action on the specified object without refreshing, with no arguments.
		/// </summary>
		public CxvActionResult InvokeAction(string path, string action)
		{
			return InvokeAction(path, action, false);
		}
	}
}
