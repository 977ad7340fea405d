/*
 * Groups several variable create-or-edit DTOs into one array for a batch request.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public partial class BatchCreateDto
    {
        public CreateOrEditVariableDto[] VariableDtos { get; set; }
    }
}
