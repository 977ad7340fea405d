/*
 * Short-backed choice of what text a drag-and-drop carries: value, value with unit, caption with
 * value and unit, or unit alone.
 */
using System.Windows;
using System.Windows.Forms;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    public enum DragDropFormatOption : short
    {
        Value = 0,
        ValueUnit = 1,
        CaptionValueUnit = 2,
        Unit = 3
    }
}
