/*
 * Lists the ways child axes can be laid out; None is zero.
 */
namespace BelneLia.IntegratedUI.Controls.Plot
{
    public enum ChildAxisLayout
    {
        None = 0,
        Overlayed,		
        SideBySide,
        TitledSideBySide,
        Stacked,        
    }
}
