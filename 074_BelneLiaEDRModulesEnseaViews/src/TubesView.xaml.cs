using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.EnseaViews
{
    /// <summary>
    /// Interaction logic for TubesView.xaml
    /// </summary>
    public partial class TubesView : EDRTabPage
    {
        /// <summary>
        /// InitializeComponent builds the XAML, creating imgTubePattern; nothing exists before it.
        /// </summary>
        public TubesView()
        {
            this.InitializeComponent();
        }
    }
}
