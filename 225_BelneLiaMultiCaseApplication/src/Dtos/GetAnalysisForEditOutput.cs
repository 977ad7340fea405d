/*
 * Pairs the editable analysis data with its project's name for an edit form.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAnalysisForEditOutput
    {
        public CreateOrEditAnalysisDto Analysis { get; set; }

        public string ProjectName { get; set; }

    }
}
