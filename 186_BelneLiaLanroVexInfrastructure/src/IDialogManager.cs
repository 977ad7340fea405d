/*
 * Contract that shows a dialog described by the given event arguments.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface IDialogManager
	{
		void ShowDialog(DriveDialogEventArgs args);
	}
}
