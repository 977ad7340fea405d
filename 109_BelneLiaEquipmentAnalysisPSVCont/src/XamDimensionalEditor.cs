using Infragistics.Windows.Editors;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The editor a DimensionalCell edits with: the value as text; the cell carries its units.
    /// </summary>
    public class XamDimensionalEditor : XamTextEditor
    {
    }
}
