/*
 * Holds string keys that name screens, plus enumerations for create, duplicate and delete
 * operations, tree navigator updates and kinds of invalid value error.
 */
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// These keys are const, so their text is compiled into each caller, and changing one needs the
    /// callers rebuilt.
    /// </summary>
    public static class PSVScreenFactoryKeys
    {
        public const string PsvMessageScreenKey = "PsvMessageScreen";
        public const string ValveScreenKey = "Valve";
        public const string MainScreenKey = "Main";
        public const string DBScreenKey = "Database";
    }
}
namespace BelneLia.EquipmentAnalysis.Infrastructure.Events
{
    public enum UpdateOperation
    {
        Create,
        Duplicate,
        Delete
    }
    public enum UpdatePSVTreeNavigatorViewOption
    {
        AddPSV,
        AddScenario,
        AddTank,
        DeletePSV,
        DeleteScenario,
        DeleteTank, AddScenarioPlaceHolderNode, AddSizingPlaceHolderNode, AddTankPlaceHolderNode, DeleteScenarioNode, DeleteSizingNode, DeleteTankNode
    }
    /// <summary>
    /// Format, InvalidCast and InvalidValueType alias TypeError (0).
    /// </summary>
    public enum InvalidValueErrorType { TypeError, RangeError, OtherError, NullOrEmpty, InvalidValueType = TypeError, InvalidCast = TypeError, RuleValidation = RangeError, UnknownError = OtherError, Format = TypeError };
}
