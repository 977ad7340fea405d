using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// The screens of the AVCA application, each with its own help topic.
    /// </summary>
    public enum UIScreens
    {
        GetStarted,
        FileComparison,
        VariablesAndTolerances,
        Results
    }

    public enum AvcaFileStatus
    {
        None,
        Error
    }

    public enum ComparisonStatus
    {
        None,
        NotCompared
    }

    public delegate void AcceptedChangedEventHandler(object sender, AcceptedChangedEventArgs e);

    /// <summary>
    /// Base of the bindable AVCA objects: Set changes a field and notifies when the value differs.
    /// </summary>
    public class NotifiableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Notify(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            Notify(propertyName);
            return true;
        }
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Predicate<T> _canExecute;

        public RelayCommand(Action<T> execute, Predicate<T> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute((T)parameter);
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }

    /// <summary>
    /// An object whose changes can be undone and redone with the arguments recorded for them.
    /// </summary>
    public interface IUndoable
    {
        void Undo(object[] args);
        void Redo(object[] args);
    }

    public class UndoAction
    {
        public UndoAction(IUndoable target)
        {
            Target = target;
        }

        public IUndoable Target { get; private set; }
        public object[] UndoArguments { get; set; }
        public object[] RedoArguments { get; set; }
    }

    public enum UndoManagerState
    {
        Idle,
        Undoing,
        Redoing
    }

    /// <summary>
    /// Records the undoable changes of the session, newest first.
    /// </summary>
    public static class UndoManager
    {
        private static readonly Stack<UndoAction> _undoActions = new Stack<UndoAction>();

        public static UndoManagerState State { get; set; }

        public static void AddUndoAction(UndoAction action)
        {
            _undoActions.Push(action);
        }
    }

    /// <summary>
    /// The tolerance chosen for a variable: a percentage of the base value, or an absolute amount in
    /// UnitsSelected.
    /// </summary>
    public class Tolerance
    {
        public bool PercentSelected { get; set; }
        public string UnitsSelected { get; set; }
        public double Value { get; set; }
    }

    /// <summary>
    /// A kind of variable (temperature, pressure...) and its units; a unit's value is A * x + B with x
    /// in the base unit.
    /// </summary>
    public class VariableType
    {
        public List<UnitConversion> Units { get; } = new List<UnitConversion>();

        /// <summary>
        /// Converts between two units; a difference ignores the offset B. Unknown units leave the value as it is.
        /// </summary>
        public double? Convert(double? value, string fromUnits, string toUnits, bool isDifference)
        {
            UnitConversion from = Units.FirstOrDefault(u => u.UnitName == fromUnits);
            UnitConversion to = Units.FirstOrDefault(u => u.UnitName == toUnits);
            if (value == null || from == null || to == null)
            {
                return value;
            }
            double baseValue = isDifference ? value.Value / from.A : (value.Value - from.B) / from.A;
            return isDifference ? baseValue * to.A : baseValue * to.A + to.B;
        }
    }

    public class Variable
    {
        public VariableType VariableType { get; set; }
    }

    /// <summary>
    /// A result variable the user chose to compare, with its tolerance and display format.
    /// </summary>
    public class UserVariableSelection
    {
        public string Path { get; set; }
        public bool IsSelected { get; set; }
        public string Format { get; set; }
        public Variable Variable { get; set; }
        public Tolerance SelectedTolerance { get; set; }

        /// <summary>
        /// Returns true when the two values agree within the tolerance. The difference is new minus
        /// base in the base value's units, or in percent of the base value.
        /// </summary>
        public bool CompareValues(ResultsValue baseValue, ResultsValue newValue, out ResultsValue difference)
        {
            difference = new ResultsValue { ValueNodeName = baseValue.ValueNodeName, UserVarSel = this, Units = baseValue.Units ?? newValue.Units };
            if (!baseValue.Value.HasValue || !newValue.Value.HasValue)
            {
                difference.Value = null;
                return baseValue.Value.HasValue == newValue.Value.HasValue;
            }

            double baseNumber = baseValue.Value.Value;
            double newNumber = Variable.VariableType.Convert(newValue.Value, newValue.Units, baseValue.Units, false).Value;
            double delta = newNumber - baseNumber;
            if (SelectedTolerance.PercentSelected)
            {
                difference.Value = baseNumber == 0 ? (delta == 0 ? 0 : double.PositiveInfinity) : delta / Math.Abs(baseNumber) * 100;
                return Math.Abs(difference.Value.Value) <= SelectedTolerance.Value;
            }

            difference.Value = delta;
            return Math.Abs(Variable.VariableType.Convert(delta, baseValue.Units, SelectedTolerance.UnitsSelected, true).Value) <= SelectedTolerance.Value;
        }
    }

    /// <summary>
    /// The root of the user's variable selection; Leaves finds a selection by its path.
    /// </summary>
    public class UserVariableSelectionTopNode
    {
        public Dictionary<string, UserVariableSelection> Leaves { get; } = new Dictionary<string, UserVariableSelection>();
    }
}
