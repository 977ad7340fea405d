using System;

namespace BelneLia.EDR.Components.UtilityForms.Base
{
    /// <summary>
    /// The utility forms' command: runs a delegate, asking the optional predicate first.
    /// </summary>
    public class RelayCommand : BelneLia.EDR.Infrastructure.CommonViewModel.RelayCommand
    {
        public RelayCommand(Action<object> execute) : base(execute)
        {
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute) : base(execute, canExecute)
        {
        }
    }
}
