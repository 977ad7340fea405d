/*
 * Holds an action's success flag, error text and result object.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
	public class CxvActionResult
	{
		public bool Succeeded { get; set; }
		public string Error { get; set; }
		public object Result { get; set; }
	}
}
