using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Freeradical
{
    /// <summary>
    /// Interaction logic for  MMFreerad_React_React.xaml
    /// </summary>
    [ProgId("MMFreerad.MMFreerad_React_React")]
    public partial class MMFreerad_React_React
    {
        /// <summary>
        /// Initializes a new instance of the <see cref=" MMFreerad_React_React"/> class.
        /// </summary>
        public MMFreerad_React_React()
        {
            // ViewModelType is assigned before InitializeComponent so the view model is known when
            // the XAML content is built.
            this.ViewModelType = typeof(MMFreerad_React_React_ViewModel);
            this.InitializeComponent();
        }
    }
}
