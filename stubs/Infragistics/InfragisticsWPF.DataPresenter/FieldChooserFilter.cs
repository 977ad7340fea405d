// Stand-in for Infragistics.Windows.DataPresenter.FieldChooserFilter: a named predicate on the fields a chooser lists.
using System;

namespace Infragistics.Windows.DataPresenter
{
    public class FieldChooserFilter
    {
        public FieldChooserFilter(string name, Predicate<FieldItem> filter, string description)
        {
            Name = name;
            Filter = filter;
            Description = description;
        }

        public string Name { get; private set; }
        public Predicate<FieldItem> Filter { get; private set; }
        public string Description { get; private set; }
    }
}
