/*
 * Wraps the read form of one display constraint for viewing.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDisplayConstraintForViewDto
    {
		public DisplayConstraintDto Constraint { get; set; }


    }
}
