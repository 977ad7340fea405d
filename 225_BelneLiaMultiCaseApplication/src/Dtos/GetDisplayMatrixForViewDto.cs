/*
 * Wraps the read form display matrix, which carries no constraints.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDisplayMatrixForViewDto
    {
		public DisplayMatrixDto Matrix { get; set; }
    }
}
