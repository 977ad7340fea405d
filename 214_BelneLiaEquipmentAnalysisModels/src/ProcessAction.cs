/*
 * Abstract base for process actions: each subclass reports a SpecifierType and reacts when an
 * input variable changes.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class ProcessAction : IProcessAction
    {
        protected ProcessAction()
        {
        }

        public abstract SpecifierType SpecifierType { get; }

        public abstract void InputChanged(IProcessVariable variable);
    }
}
