namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// An interface for classes that need to trigger actions when a process variable has
    /// taken on a new value.
    /// </summary>
    public interface IProcessAction:IVariableSpecifier
    {
        /// <summary>
        /// Receives the process variable whose value changed, so an implementation handling several
        /// inputs can tell which one moved.
        /// </summary>
        void InputChanged(IProcessVariable variable);
    }
}
