namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Project view together with its simulation cases.
    /// </summary>
    public class GetProjectForViewDto
    {
		public ProjectDto Project { get; set; }

        public SimCaseDto[] SimCase { get; set; }
    }
}
