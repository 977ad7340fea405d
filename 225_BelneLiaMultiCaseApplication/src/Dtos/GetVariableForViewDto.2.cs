namespace BelneLia.MultiCase.Application.Dtos
{
    /// <summary>
    /// Read-only view that pairs a variable with its scenario and project names.
    /// </summary>
    public class GetVariableForViewDto
    {
        public VariableDto Variable { get; set; }

        public string ScenarioName { get; set; }

        public string ProjectName { get; set; }
    }
}
