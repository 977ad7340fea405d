using System;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Command whose action takes the command parameter as a T.
    /// </summary>
    public class RelayCommand<T> : Command
    {
        public RelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
            : base(p => execute((T)p), canExecute == null ? (Predicate<object>)null : p => canExecute((T)p))
        {
        }
    }

    /// <summary>
    /// Command whose action takes no parameter.
    /// </summary>
    public class RelayCommand : Command
    {
        public RelayCommand(Action execute, Func<bool> canExecute = null)
            : base(p => execute(), canExecute == null ? (Predicate<object>)null : p => canExecute())
        {
        }
    }
}
