using System;
using System.Runtime.InteropServices;

namespace Belnelia.EnterpriseConnect.MelneLio.PIMS.CommonComponents
{
	/// <summary>
	/// The calls Aspen PIMS makes on its adapter (through COM). Each takes the request as XML and
	/// returns 0 on success, -1 on failure.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAtPIMSAdapter
	{
		int Init(string inputXML);
		int Shutdown(string inputXML);
		int PublishPlan(string inputXML);
		Int32 ImportOpeningInventories(string inputXML);
		int ImportInventories(string inputXML);
		int ImportReconciledInventories(string inputXML);
		int ImportQualities(string inputXML);
		int ImportOpeningInventoriesProductionPlan(string inputXML);
		int GetPlanTypes(string inputXML, out string outputXML);
		int GetLocations(string inputXML, out string outputXML);
		Int32 ImportLatestPublishPlan(string ServiceName, string Message, ref string LatestPublishPlanData);
	}
}
