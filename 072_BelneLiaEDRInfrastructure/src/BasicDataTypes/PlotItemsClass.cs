/*
 * Holds a named set of plot check items; the constructor passes isRadio on to a new item
 * collection and starts with an empty name.
 */
using BelneLia;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class PlotItemsClass
    {
        public PlotItemsClass(bool isRadio)
        {
            CheckItemsCollection = new PlotCheckItems(isRadio);
            Name = "";
        }

        public string Name { get; set; }
        public PlotCheckItems CheckItemsCollection { get; set; }

    }
}
