/*
 * Window that hosts the OPC server control PART_OpcServer. The constructor gives it and its
 * communication panel their view models, LoadCommunication hands a connection to it, and closing
 * the window disposes it.
 */
namespace BelneLia.GalvaLia.OpcServerConsole
{
    using System;
    using System.ComponentModel;
    using IS.Communication;
    using IS.OpcServer;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : IDisposable
    {
        public MainWindow()
        {
            // Must run first, since the PART_ elements exist only after the XAML is loaded.
            this.InitializeComponent();
            this.PART_OpcServer.ViewModel = new AOTOpcServerViewModel();
            this.PART_OpcServer.PART_Communication.ViewModel = new AOTCommunicationViewModel();
        }

        public void LoadCommunication(ICommunication communication, bool startAutomatically)
        {
            // Pure pass-through; the control decides what startAutomatically does.
            PART_OpcServer.LoadCommunication(communication, startAutomatically);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            Dispose();
        }

        public void Dispose()
        {
            PART_OpcServer.Dispose();
        }
    }
}
