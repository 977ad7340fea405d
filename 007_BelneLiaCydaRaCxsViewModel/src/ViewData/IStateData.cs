/*
 * Contract for nullable enabled and visible flags plus disabled and variable prompt strings.
 */
namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    public interface IStateData
    {
        bool? IsEnabled { get; }

        bool? IsVisible { get; }

        string DisabledPrompt { get; }

        string VariablePrompt { get; }
    }
}
