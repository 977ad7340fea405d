/*
 * Code-behind for a baffle-details tab page: once its controls are built, it shows the
 * unsupported-span frame only if at least one of three scalars read from the application holds a
 * value.
 */
using ATVInterfacesVB;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for BaffleDetailsView.xaml
    /// </summary>
    public partial class BaffleDetailsView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        private readonly IATVApp _App;
        public BaffleDetailsView(IATVApp App)
        {
            _App = App;
            InitializeComponent();
            CheckTransfer();
        }

        private void CheckTransfer()
        {
            // Hidden is the starting state, and the loop can only switch it to Visible, so one
            // non-empty scalar is enough and later empty ones never hide it again.
            fraTubeUnsupSpans.Visibility = Visibility.Hidden;

            List<IATVScalar> scalars = new List<IATVScalar>();
            scalars.Add(_App.Scalars["MaxUnsuppLenBafBaf"]);
            scalars.Add(_App.Scalars["MaxUnsupplenBafEnd"]);
            scalars.Add(_App.Scalars["MaxUnsuppLenUbend"]);

            foreach (IATVScalar s in scalars)
            {
                if (s.IsEmpty() == false)
                {
                    fraTubeUnsupSpans.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
