/*
 * Wraps a list of SimulationContexts from the simulation service namespace.
 */
using System.Collections.Generic;
using BelneLia.MultiCase.SimulationService;
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetProjectContextDto
    {
        public List<SimulationContexts> contexts { get; set; }
    }
}
