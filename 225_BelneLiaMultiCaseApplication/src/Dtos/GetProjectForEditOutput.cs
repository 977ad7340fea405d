/*
 * Returns an editable project with its simulation cases as an array.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetProjectForEditOutput
    {
        public CreateOrEditProjectDto Project { get; set; }
        public CreateOrEditSimCaseDto[] SimCase { get; set; }
    }
}
