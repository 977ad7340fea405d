/*
 * Opens a fixed product web page through the inherited GotoWebPage helper once CanExecute allows
 * it.
 */
namespace BelneLia.ASWXL.Commands
{
	public class AswHomePageCommand : CommandBase
	{
		public override void Execute()
		{
			if (!this.CanExecute())
			{
				return;
			}
			base.Execute();
			this.GotoWebPage("https://www.vendor.example/products/simulation-workbook.aspx");
		}
	}
}
