// Stand-in for Infragistics.Windows.DataPresenter.FilterDropDownItem and RecordFilter: an entry of a field's filter
// drop-down (text, image, and the command run with the field's RecordFilter when it is chosen).
using System.Windows.Input;
using System.Windows.Media;

namespace Infragistics.Windows.DataPresenter
{
    public class FilterDropDownItem
    {
        public FilterDropDownItem(ICommand command, string displayText)
        {
            Command = command;
            DisplayText = displayText;
        }

        public ICommand Command { get; private set; }
        public string DisplayText { get; private set; }
        public ImageSource Image { get; set; }

        /// <summary>Runs the item's command for the filter of the field the drop-down belongs to.</summary>
        public void Choose(RecordFilter filter)
        {
            if (Command != null && Command.CanExecute(filter))
                Command.Execute(filter);
        }
    }

    public class RecordFilter
    {
        public RecordFilter(Field field) { Field = field; }
        public Field Field { get; private set; }
    }
}
