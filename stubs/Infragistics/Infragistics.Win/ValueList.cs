// Stand-in for Infragistics.Win.ValueListItem and its collection: items with a data value and a display text.
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }

        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? string.Empty : DataValue.ToString());
        }
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, dataValue == null ? string.Empty : dataValue.ToString());
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            base.Add(item);
            return item;
        }
    }
}
