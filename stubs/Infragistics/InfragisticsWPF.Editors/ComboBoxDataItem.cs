// Stand-in for Infragistics.Windows.Editors.ComboBoxDataItem: an item of a combo editor, a value with its display text.
namespace Infragistics.Windows.Editors
{
    public class ComboBoxDataItem
    {
        public ComboBoxDataItem(object dataValue, string displayText)
        {
            Value = dataValue;
            DisplayText = displayText;
        }

        public object Value { get; set; }

        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }
}
