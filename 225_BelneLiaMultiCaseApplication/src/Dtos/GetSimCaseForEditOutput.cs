/*
 * Returns an editable simulation case with its project's name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetSimCaseForEditOutput
    {
        public CreateOrEditSimCaseDto SimCase { get; set; }

        public string ProjectName { get; set; }
    }
}
