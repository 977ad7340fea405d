/*
 * One project choice for an SMC file lookup, with a string id and a display name.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class SMCFileProjectLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

    }
}
