/*
 * Returns a read form simulation case with its project's name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetSimCaseForViewDto
    {
		public SimCaseDto SimCase { get; set; }

		public string ProjectName { get; set; }


    }
}
