/*
 * Prefixes a relative path with @main.Input and reads its value with the extra "F" argument, for
 * the naming preview below.
 */
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    public partial class MMPCCalc_Gen_Naming_ViewModel
    {
        private object GetValueInF(string path)
        {
            return ExpandDataPathAndGet("@main.Input." + path, "value", "F");
        }
    }
}
