using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    // The kinetics and solids pages have no XAML in the part: they hold no named elements, and their
    // content comes from their view models.
    public partial class MMLHHW_Input_Kineti
    {
        public void InitializeComponent()
        {
        }

        void IComponentConnector.Connect(int connectionId, object target)
        {
        }
    }

    public partial class MMLHHW_Input_Solids
    {
        public void InitializeComponent()
        {
        }

        void IComponentConnector.Connect(int connectionId, object target)
        {
        }
    }
}
