using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    public partial class MMflubed_Input_OperCon
    {
    }
}
