namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Read-only view that pairs a variable with its scenario and project names.
    /// </summary>
    public partial class GetVariableForViewDto
    {


    }
}
