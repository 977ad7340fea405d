/*
 * Wraps the editable display matrix, including its nested constraints.
 */
namespace BelneLia.MultiCase.Application.Dtos
{
    public class GetDisplayMatrixForEditOutput
    {
        public CreateOrEditDisplayMatrixDto Matrix { get; set; }
    }
}
