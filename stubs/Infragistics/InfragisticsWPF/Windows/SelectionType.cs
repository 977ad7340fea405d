// Stand-in for Infragistics.Windows.Controls.SelectionType (InfragisticsWPF): how items of a kind may be selected.
namespace Infragistics.Windows.Controls
{
    public enum SelectionType
    {
        Default,
        None,
        Single,
        Extended,
        ExtendedAutoDrag,
        Range
    }
}
