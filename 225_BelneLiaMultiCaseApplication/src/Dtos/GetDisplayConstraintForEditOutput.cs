/*
 * Wraps the editable form of one display constraint for editing.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDisplayConstraintForEditOutput
    {
        public CreateOrEditDisplayConstraintDto Constraint { get; set; }

    }
}
