/*
 * Wraps the editable result page setting for an edit form.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetResultPageSettingForEditOutput
    {
        public CreateOrEditResultPageSettingDto PageSetting { get; set; }
    }
}
