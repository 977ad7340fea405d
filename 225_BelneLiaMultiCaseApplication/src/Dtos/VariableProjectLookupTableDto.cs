/*
 * Project choice for a variable lookup list, with a string id.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class VariableProjectLookupTableDto
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

    }
}
