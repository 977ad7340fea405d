using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.Polymers
{
    [ProgId("MMPolymers.MMPolymers_Charact_Segment")]
    public partial class MMPolymers_Charact_Segment : MMTabPage
    {

    }
}
