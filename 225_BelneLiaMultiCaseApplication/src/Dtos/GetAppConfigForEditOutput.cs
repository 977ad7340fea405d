/*
 * Wraps the editable app configuration that an edit form receives.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetAppConfigForEditOutput
    {
        public CreateOrEditAppConfigDto AppConfiguration { get; set; }

    }
}
