// Stand-in for IS.OpcServer's OpcServerControl (outside library IS.OpcServer): the OPC server view with its communication part.
namespace IS.OpcServer
{
    using System;
    using System.Windows.Controls;
    using IS.Communication;

    public class OpcServerControl : UserControl, IDisposable
    {
        private OpcServerViewModel viewModel;

        public OpcServerControl()
        {
            this.PART_Communication = new CommunicationControl();
            this.Content = this.PART_Communication;
        }

        public CommunicationControl PART_Communication { get; private set; }

        public OpcServerViewModel ViewModel
        {
            get { return this.viewModel; }
            set { this.viewModel = value; this.DataContext = value; }
        }

        public void LoadCommunication(ICommunication communication, bool startAutomatically)
        {
            this.PART_Communication.ViewModel.Communication = communication;
            this.ViewModel.LoadCommunication(communication, startAutomatically);
        }

        public void Dispose()
        {
            this.ViewModel.Stop();
        }
    }
}
