/*
 * After the base Execute, opens support through a disposable AESTraining object, passing a product
 * name and external version.
 */
using BelneLia.ASWXL;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.Commands
{
	public class HelpSupportCommand : BaseButtonCommand
	{
		#region Command methods
		public override void Execute()
		{
			base.Execute();
			using (AESTraining aesCore = new AESTraining())
			{
				aesCore.OpenSupport("Aspen Simulation Workbook", CxsConstants.CxsExternalVersion);
			}
		}
		#endregion
	}
}
