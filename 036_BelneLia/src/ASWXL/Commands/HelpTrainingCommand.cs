/*
 * After the base Execute, opens training through an AESTraining object that the using block
 * disposes, passing a product name and version.
 */
using BelneLia.ASWXL;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.Commands
{
	public class HelpTrainingCommand : BaseButtonCommand
	{
		#region Command methods
		public override void Execute()
		{
			base.Execute();
			using (AESTraining aesCore = new AESTraining())
			{
				aesCore.OpenTraining("Aspen Simulation Workbook", CxsConstants.CxsExternalVersion);
			}
		}
		#endregion
	}
}
