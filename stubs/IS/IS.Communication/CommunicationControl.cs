// Stand-in for IS.Communication's CommunicationControl (outside library IS.Communication): the view of a communication.
namespace IS.Communication
{
    using System.Windows.Controls;

    public class CommunicationControl : UserControl
    {
        private CommunicationViewModel viewModel;

        public CommunicationViewModel ViewModel
        {
            get { return this.viewModel; }
            set { this.viewModel = value; this.DataContext = value; }
        }
    }
}
