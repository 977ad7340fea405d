/*
 * Wraps the read form of one simulation object, which includes its layout fields.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetSimulationObjectForViewDto
    {
		public SimulationObjectDto SimulationObject { get; set; }


    }
}
