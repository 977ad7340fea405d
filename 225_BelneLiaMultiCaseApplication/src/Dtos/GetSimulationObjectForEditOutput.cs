/*
 * Wraps the editable form of one simulation object.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetSimulationObjectForEditOutput
    {
        public CreateOrEditSimulationObjectDto SimulationObject { get; set; }

    }
}
