/*
 * Wraps the read form of one result page setting.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetResultPageSettingForViewDto
    {
		public ResultPageSettingDto PageSetting { get; set; }
    }
}
