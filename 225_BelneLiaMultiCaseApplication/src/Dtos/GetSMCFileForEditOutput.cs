/*
 * Pairs the editable SMC file data with its project's display name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetSMCFileForEditOutput
    {
        public CreateOrEditSMCFileDto SMCFile { get; set; }

        public string ProjectName { get; set; }

    }
}
