/*
 * Pairs a read-only SMC file DTO with its project's name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetSMCFileForViewDto
    {
        public SMCFileDto SMCFile { get; set; }

        public string ProjectName { get; set; }

    }
}
