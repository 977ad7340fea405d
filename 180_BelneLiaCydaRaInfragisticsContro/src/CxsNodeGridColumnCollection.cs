using System.ComponentModel;

namespace BelneLia.CydaRa.InfragisticsControls
{
    /// <summary>
    /// Collection of cxs grid columns
    /// </summary>
    public class CxsNodeGridColumnCollection : BindingList<CxsNodeGridColumn>
    {
    }
}
