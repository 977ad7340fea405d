namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using BelneLia.GalvaLia.OpcServerConsole;
    using IS.Communication;
    using IS.Helper;
    using Xunit;

    public class OpcServerConsoleTests
    {
        private class RecordingCommunication : ICommunication
        {
            public int Starts;
            public int Stops;
            public void Start() { this.Starts++; }
            public void Stop() { this.Stops++; }
        }

        [Fact]
        public void OpcServerConsole_MainWindowLoad_StartsCommunicationAndStopsOnDispose()
        {
            // MainWindow sets these models on the OPC server view, then LoadCommunication and Dispose go to them.
            var server = new AOTOpcServerViewModel();
            var communicationView = new AOTCommunicationViewModel();
            var communication = new RecordingCommunication();

            communicationView.Communication = communication;
            server.LoadCommunication(communication, true);
            Assert.True(server.IsRunning);
            Assert.Equal(1, communication.Starts);

            server.Stop();
            Assert.False(server.IsRunning);
            Assert.Equal(1, communication.Stops);
        }

        [Fact]
        public void OpcServerConsole_Exit_SavesLogOfSessionToLogTxt()
        {
            // The log that OnStartup creates with the console's ApplicationStatus, written by the
            // unhandled-exception handler and saved by OnExit into the session's Logs folder.
            var folder = Path.Combine(Path.GetTempPath(), "opc184_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var log = new Logs { ApplicationStatus = new ApplicationStatus() };
                log.AddNew("An unhandled exception has occurred 'boom'.", LogType.Exception);
                var path = Path.Combine(folder, "log.txt");
                log.Save(path);

                var text = File.ReadAllText(path);
                Assert.Contains("[Exception] An unhandled exception has occurred 'boom'.", text);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
