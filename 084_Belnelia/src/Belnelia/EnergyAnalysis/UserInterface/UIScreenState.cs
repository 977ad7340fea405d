/*
 * A screen state that also carries the hosted content's own saved state next to the base shell
 * state.
 */
using BelneLia.Visualisation.CommonShell;
using System.ComponentModel;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class UIScreenState: ScreenState
    {
        [DefaultValue(null)]
        public object ContentState { get; set; }

        public UIScreenState(): base()
        {

        }
    }
}
