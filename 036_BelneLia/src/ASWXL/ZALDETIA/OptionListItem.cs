/*
 * Immutable record of one selectable option: the stored value, the text to display for it and a
 * longer description, all fixed at construction and read through get-only properties.
 */
using System;

namespace BelneLia.ASWXL.ZALDETIA
{
    [Serializable]
    internal class OptionListItem
    {
        private string _value;
        private string _display;
        private string _description;

        public OptionListItem(string value, string display, string description)
        {
            _value = value;
            _display = display;
            _description = description;
        }

        public string Value
        {
            get { return _value; }
        }

        public string Display
        {
            get { return _display; }
        }

        public string Description
        {
            get { return _description; }
        }
    }
}
