/*
 * Wraps one AppConfigurationDto as the view result.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAppConfigForViewDto
    {
		public AppConfigurationDto AppConfiguration { get; set; }


    }
}
