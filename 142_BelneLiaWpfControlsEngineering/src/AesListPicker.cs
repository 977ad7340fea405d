using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Picks a list of options of a variable: the options offered and the chosen ones (the selection).
    /// </summary>
    public class AesListPicker : AesValueControlBase
    {
        public static readonly DependencyProperty OptionsProperty =
            DependencyProperty.Register("Options", typeof(IEnumerable), typeof(AesListPicker));

        static AesListPicker()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesListPicker), new FrameworkPropertyMetadata(typeof(AesListPicker)));
        }

        public IEnumerable Options
        {
            get { return (IEnumerable)GetValue(OptionsProperty); }
            set { SetValue(OptionsProperty, value); }
        }

        public ObservableCollection<object> Selection { get; } = new ObservableCollection<object>();

        protected virtual void AddOptionIntoSelection(object option)
        {
            if (!Selection.Contains(option))
                Selection.Add(option);
        }

        protected virtual void RemoveOptionFromSelection(object option)
        {
            Selection.Remove(option);
        }

        /// <summary>The chosen item that the move up and move down commands act on.</summary>
        public object CurrentSelectionItem { get; set; }

        /// <summary>Moves every option into the selection.</summary>
        protected virtual void ExecuteMoveAllRight()
        {
            if (Options != null)
                foreach (object option in Options)
                    AddOptionIntoSelection(option);
        }

        protected virtual void ExecuteMoveUp()
        {
            int index = Selection.IndexOf(CurrentSelectionItem);
            if (index > 0)
                Selection.Move(index, index - 1);
        }

        protected virtual void ExecuteMoveDown()
        {
            int index = Selection.IndexOf(CurrentSelectionItem);
            if (index >= 0 && index < Selection.Count - 1)
                Selection.Move(index, index + 1);
        }

        /// <summary>Defines a new option; the picker itself has none to offer, derived pickers do.</summary>
        public virtual void ExecuteDefineNew()
        {
        }
    }
}
