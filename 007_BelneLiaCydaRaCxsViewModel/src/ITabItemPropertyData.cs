/*
 * Adds nullable Entered, Complete and Accessible flags and completion messages to state property
 * data; the flags match CxvTabStateOperator's three values.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public interface ITabItemPropertyData : IStatePropertyData
    {
        bool? Entered { get; }

        bool? Complete { get; }

        bool? Accessible { get; }

        string CompletionMessages { get; }
    }
}
